/*
 * A dialog that builds a share message from ShareText and shows it in a text box that the user can
 * copy. On load it asks Host for a code made from ShareText and formats the code into a localized
 * template. The copy button puts the whole text on the clipboard.
 */
using App.Matching;
using Localization;

using System;
using System.Windows.Forms;

namespace VoiceChanger
{
    /// <summary>
    /// 音楽共有ダイアログ
    /// </summary>
    public partial class FormShareMusic : Form
    {
        //[ variable ]
        public string ShareText = StringPool.GetString0();

        //[ Constructor ]
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormShareMusic()
        {
            InitializeComponent();
        }
        //[ Event method ]
        /// <summary>
        /// ロード
        /// </summary>
        void OnFormLoad( object sender, EventArgs e )
        {
            LoadData();
        }

        // 剪贴板
        void OnButtonCopyClicked( object sender, EventArgs e )
        {
            // SelectAll must come first because TextBox.Copy copies only the current selection.
            textBoxDestText.SelectAll();
            textBoxDestText.Copy();
        }

        //[ Private method ]
        //==========================================
        // データ読込
        //==========================================
        void LoadData()
        {
            // データを取得
            string id = ShareText;
            int length = 10;
            // ShareText is read only here, during Load, so callers must set it before the form is
            // shown.
            string code = Host.GetInstance().MakeCode( id, length );
            // Each occurrence of the pooled marker string in the template becomes
            // Environment.NewLine before string.Format inserts the code.
            string text = string.Format(Host.GetInstance().GetMessage( StringPool.GetString554() ).Replace( StringPool.GetString255(), Environment.NewLine ), code);
            // テキストボックスに表示
            textBoxDestText.Text = text;
        }

    
    }
}
