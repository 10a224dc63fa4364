using Localization;

namespace VoiceChanger
{
    partial class FormSettings
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージおよびアンマネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkDebugMode = new System.Windows.Forms.CheckBox();
            this.checkIsSaveWav = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkDebugMode);
            this.groupBox1.Controls.Add(this.checkIsSaveWav);
            resources.ApplyResources(this.groupBox1, StringPool.GetString549());
            this.groupBox1.Name = StringPool.GetString549();
            this.groupBox1.TabStop = false;
            // 
            // checkDebugMode
            // 
            resources.ApplyResources(this.checkDebugMode, StringPool.GetString550());
            this.checkDebugMode.Name = StringPool.GetString550();
            this.checkDebugMode.UseVisualStyleBackColor = true;
            // 
            // checkIsSaveWav
            // 
            resources.ApplyResources(this.checkIsSaveWav, StringPool.GetString551());
            this.checkIsSaveWav.Checked = true;
            this.checkIsSaveWav.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsSaveWav.Name = StringPool.GetString551();
            this.checkIsSaveWav.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, StringPool.GetString552());
            this.buttonOK.Name = StringPool.GetString552();
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnButtonOKClicked);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, StringPool.GetString15());
            this.buttonCancel.Name = StringPool.GetString15();
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnButtonCancelClicked);
            // 
            // FormSettings
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, StringPool.GetString16());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringPool.GetString553();
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkIsSaveWav;
        private System.Windows.Forms.CheckBox checkDebugMode;
    }
}
