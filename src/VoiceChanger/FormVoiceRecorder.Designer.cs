using Localization;

namespace VoiceChanger
{
    partial class FormVoiceRecorder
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVoiceRecorder));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDebug1 = new System.Windows.Forms.Label();
            this.labelDebug2 = new System.Windows.Forms.Label();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSaveFolder = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelAudioDeviceInfo1 = new System.Windows.Forms.Label();
            this.labelAudioDeviceInfo2 = new System.Windows.Forms.Label();
            this.buttonSTOP = new System.Windows.Forms.Button();
            this.buttonPAUSE = new System.Windows.Forms.Button();
            this.buttonSTART = new System.Windows.Forms.Button();
            this.comboBoxInputDevice = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timerRec = new System.Windows.Forms.Timer(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDebug1);
            this.groupBox1.Controls.Add(this.labelDebug2);
            this.groupBox1.Controls.Add(this.buttonRefresh);
            this.groupBox1.Controls.Add(this.buttonSelectFolder);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxSaveFolder);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelAudioDeviceInfo1);
            this.groupBox1.Controls.Add(this.labelAudioDeviceInfo2);
            this.groupBox1.Controls.Add(this.buttonSTOP);
            this.groupBox1.Controls.Add(this.buttonPAUSE);
            this.groupBox1.Controls.Add(this.buttonSTART);
            this.groupBox1.Controls.Add(this.comboBoxInputDevice);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, StringPool.GetString567());
            this.groupBox1.Name = StringPool.GetString567();
            this.groupBox1.TabStop = false;
            // 
            // labelDebug1
            // 
            resources.ApplyResources(this.labelDebug1, StringPool.GetString568());
            this.labelDebug1.Name = StringPool.GetString568();
            // 
            // labelDebug2
            // 
            resources.ApplyResources(this.labelDebug2, StringPool.GetString569());
            this.labelDebug2.Name = StringPool.GetString569();
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, StringPool.GetString570());
            this.buttonRefresh.Name = StringPool.GetString570();
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.OnButtonRefreshClicked);
            // 
            // buttonSelectFolder
            // 
            resources.ApplyResources(this.buttonSelectFolder, StringPool.GetString571());
            this.buttonSelectFolder.Name = StringPool.GetString571();
            this.buttonSelectFolder.UseVisualStyleBackColor = true;
            this.buttonSelectFolder.Click += new System.EventHandler(this.OnButtonSelectFolderClicked);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, StringPool.GetString572());
            this.label4.Name = StringPool.GetString572();
            // 
            // textBoxSaveFolder
            // 
            resources.ApplyResources(this.textBoxSaveFolder, StringPool.GetString573());
            this.textBoxSaveFolder.Name = StringPool.GetString573();
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, StringPool.GetString138());
            this.label3.Name = StringPool.GetString138();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, StringPool.GetString574());
            this.label2.Name = StringPool.GetString574();
            // 
            // labelAudioDeviceInfo1
            // 
            resources.ApplyResources(this.labelAudioDeviceInfo1, StringPool.GetString575());
            this.labelAudioDeviceInfo1.Name = StringPool.GetString575();
            // 
            // labelAudioDeviceInfo2
            // 
            resources.ApplyResources(this.labelAudioDeviceInfo2, StringPool.GetString576());
            this.labelAudioDeviceInfo2.Name = StringPool.GetString576();
            // 
            // buttonSTOP
            // 
            resources.ApplyResources(this.buttonSTOP, StringPool.GetString577());
            this.buttonSTOP.Name = StringPool.GetString577();
            this.buttonSTOP.UseVisualStyleBackColor = true;
            this.buttonSTOP.Click += new System.EventHandler(this.OnButtonStopClicked);
            // 
            // buttonPAUSE
            // 
            resources.ApplyResources(this.buttonPAUSE, StringPool.GetString578());
            this.buttonPAUSE.Name = StringPool.GetString578();
            this.buttonPAUSE.UseVisualStyleBackColor = true;
            this.buttonPAUSE.Click += new System.EventHandler(this.OnButtonPauseClicked);
            // 
            // buttonSTART
            // 
            resources.ApplyResources(this.buttonSTART, StringPool.GetString579());
            this.buttonSTART.Name = StringPool.GetString579();
            this.buttonSTART.UseVisualStyleBackColor = true;
            this.buttonSTART.Click += new System.EventHandler(this.OnButtonStartClicked);
            // 
            // comboBoxInputDevice
            // 
            this.comboBoxInputDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInputDevice.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxInputDevice, StringPool.GetString580());
            this.comboBoxInputDevice.Name = StringPool.GetString580();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, StringPool.GetString581());
            this.label1.Name = StringPool.GetString581();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, StringPool.GetString582());
            this.buttonOK.Name = StringPool.GetString582();
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnButtonOKClicked);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, StringPool.GetString15());
            this.buttonCancel.Name = StringPool.GetString15();
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // timerRec
            // 
            this.timerRec.Interval = 1000;
            this.timerRec.Tick += new System.EventHandler(this.OnTimerRecTick);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, StringPool.GetString583());
            this.linkLabel1.Name = StringPool.GetString583();
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabel1LinkClicked);
            // 
            // imageList4
            // 
            this.imageList4.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringPool.GetString207())));
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4.Images.SetKeyName(0, StringPool.GetString584());
            this.imageList4.Images.SetKeyName(1, StringPool.GetString585());
            this.imageList4.Images.SetKeyName(2, StringPool.GetString586());
            // 
            // imageList3
            // 
            this.imageList3.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringPool.GetString225())));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, StringPool.GetString587());
            this.imageList3.Images.SetKeyName(1, StringPool.GetString588());
            this.imageList3.Images.SetKeyName(2, StringPool.GetString589());
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringPool.GetString221())));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, StringPool.GetString590());
            this.imageList1.Images.SetKeyName(1, StringPool.GetString591());
            this.imageList1.Images.SetKeyName(2, StringPool.GetString592());
            // 
            // FormVoiceRecorder
            // 
            resources.ApplyResources(this, StringPool.GetString16());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = StringPool.GetString593();
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.DpiChanged += new System.Windows.Forms.DpiChangedEventHandler(this.OnFormDpiChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxInputDevice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSTOP;
        private System.Windows.Forms.Button buttonPAUSE;
        private System.Windows.Forms.Button buttonSTART;
        private System.Windows.Forms.TextBox textBoxSaveFolder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelAudioDeviceInfo1;
        private System.Windows.Forms.Label labelAudioDeviceInfo2;
        private System.Windows.Forms.Button buttonSelectFolder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Timer timerRec;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label labelDebug1;
        private System.Windows.Forms.Label labelDebug2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList4;
    }
}
