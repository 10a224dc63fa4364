using System;
using System.Windows.Forms;

namespace VoiceChanger
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class FormMain : Form
    {
        //[ Constructor ]
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        //[ Event method ]

        void OnButtonRecorderClicked( object sender, EventArgs e )
        {
            using (var form = new FormVoiceRecorder())
            {
                form.ShowDialog( this );
                // Stops the session, if any, and reports it once the dialog has closed.
                form.ReportSession();
            }
        }

        void OnButtonSettingsClicked( object sender, EventArgs e )
        {
            using (var form = new FormSettings())
            {
                form.ShowDialog( this );
            }
        }
    }
}
