namespace VoiceChanger
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は、false です。</param>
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
            this.buttonRecorder = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonRecorder
            // 
            this.buttonRecorder.Location = new System.Drawing.Point(12, 12);
            this.buttonRecorder.Name = "buttonRecorder";
            this.buttonRecorder.Size = new System.Drawing.Size(200, 30);
            this.buttonRecorder.TabIndex = 0;
            this.buttonRecorder.Text = "Voice recorder...";
            this.buttonRecorder.UseVisualStyleBackColor = true;
            this.buttonRecorder.Click += new System.EventHandler(this.OnButtonRecorderClicked);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Location = new System.Drawing.Point(12, 48);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(200, 30);
            this.buttonSettings.TabIndex = 1;
            this.buttonSettings.Text = "Settings...";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.OnButtonSettingsClicked);
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 90);
            this.Controls.Add(this.buttonRecorder);
            this.Controls.Add(this.buttonSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Voice Changer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonRecorder;
        private System.Windows.Forms.Button buttonSettings;
    }
}
