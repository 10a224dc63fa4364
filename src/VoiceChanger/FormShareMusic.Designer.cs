using Localization;

namespace VoiceChanger
{
    partial class FormShareMusic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShareMusic));
            this.textBoxDestText = new System.Windows.Forms.TextBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxDestText
            // 
            resources.ApplyResources(this.textBoxDestText, StringPool.GetString555());
            this.textBoxDestText.Name = StringPool.GetString555();
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, StringPool.GetString556());
            this.buttonCopy.Name = StringPool.GetString556();
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.OnButtonCopyClicked);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, StringPool.GetString557());
            this.label1.Name = StringPool.GetString557();
            // 
            // FormShareMusic
            // 
            resources.ApplyResources(this, StringPool.GetString16());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.textBoxDestText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringPool.GetString558();
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxDestText;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Label label1;
    }
}
