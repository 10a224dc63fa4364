/*
 * A dialog that shows two Host flags, save-wav and debug mode, as check boxes. On load it copies
 * both flags from the Host singleton into the boxes. OK writes both back and closes, and Cancel
 * closes without writing.
 */
using App.Matching;

using System;
using System.Windows.Forms;

namespace VoiceChanger
{
    /// <summary>
    /// 設定ダイアログ
    /// </summary>
    public partial class FormSettings : Form
    {

        //[ Constructor ]
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSettings()
        {
            InitializeComponent();
        }

        //[ Event method ]
     
        void OnFormLoad( object sender, EventArgs e )
        {
            LoadSettings();
        }

        void OnButtonOKClicked( object sender, EventArgs e )
        {
          
            SaveSettings();

            Close();
        }

        void OnButtonCancelClicked( object sender, EventArgs e )
        {
            Close();
        }

        //[ Private method ]
      
        void LoadSettings()
        {
            checkIsSaveWav.Checked = Host.GetInstance().IsSaveWav();
            checkDebugMode.Checked = Host.GetInstance().IsDebugMode();
        }

        void SaveSettings()
        {
            // Both flags are always written together, so a box the user left alone still rewrites
            // its current value.
            Host.GetInstance().SetSaveWav( checkIsSaveWav.Checked );
            Host.GetInstance().SetDebugMode( checkDebugMode.Checked );
        }
    }
}
