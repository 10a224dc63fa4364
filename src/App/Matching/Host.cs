using System;
using System.IO;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Localization;
using VoiceChanger;

namespace App.Matching
{
    /// <summary>
    /// The program's shared state: stored settings, messages, the last recording session and the ID.
    /// </summary>
    public class Host
    {
        static readonly Host instance = new Host();
        static readonly ResourceManager messages = new ResourceManager( typeof(Host) );
        string _saveFolder;
        bool _isSaveWav;
        bool _isDebugMode;
        int _recordSec;
        int _recordDeviceIndex;

        public static Host GetInstance()
        {
            return instance;
        }

        //[ Settings ]
        // One small file in the user's application-data folder: save folder, save-WAV flag, debug-mode flag.
        static string SettingsPath
        {
            get { return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "VoiceChanger", "settings.txt" ); }
        }

        /// <summary>
        /// Reads the stored settings; without a file, no folder, WAV saving on and debug mode off.
        /// </summary>
        public void LoadSettings()
        {
            string[] lines = File.Exists( SettingsPath ) ? File.ReadAllLines( SettingsPath ) : new[] { string.Empty, "True", "False" };
            _saveFolder = lines[0];
            _isSaveWav = bool.Parse( lines[1] );
            _isDebugMode = bool.Parse( lines[2] );
        }

        void SaveSettings()
        {
            Directory.CreateDirectory( Path.GetDirectoryName( SettingsPath ) );
            File.WriteAllLines( SettingsPath, new[] { _saveFolder, _isSaveWav.ToString(), _isDebugMode.ToString() } );
        }

        public string GetSaveFolder()
        {
            return _saveFolder;
        }

        public void SetSaveFolder( string path )
        {
            _saveFolder = path;
            SaveSettings();
        }

        public bool IsSaveWav()
        {
            return _isSaveWav;
        }

        public void SetSaveWav( bool isSaveWav )
        {
            _isSaveWav = isSaveWav;
            SaveSettings();
        }

        public bool IsDebugMode()
        {
            return _isDebugMode;
        }

        public void SetDebugMode( bool isDebugMode )
        {
            _isDebugMode = isDebugMode;
            SaveSettings();
        }

        //[ Messages ]
        public string GetMessage( string key )
        {
            return messages.GetString( key );
        }

        public string GetTitle()
        {
            return Application.ProductName;
        }

        public void ShowMessage( string text )
        {
            MessageBox.Show( text, GetTitle() );
        }

        //[ Last recording session ]
        public int GetRecordSeconds()
        {
            return _recordSec;
        }

        public void SetRecordSeconds( int seconds )
        {
            _recordSec = seconds;
        }

        public int GetRecordDeviceIndex()
        {
            return _recordDeviceIndex;
        }

        public void SetRecordDeviceIndex( int index )
        {
            _recordDeviceIndex = index;
        }

        /// <summary>
        /// Friendly name of a capture endpoint, null when it fails.
        /// </summary>
        public string GetDeviceName( int index )
        {
            string name;
            string friendly;
            DeviceEnumerator.GetInstance().GetDevice( 1, index, out name, out friendly );
            return friendly;
        }

        //[ ID ]
        /// <summary>
        /// A stable code of length characters (A-Z, 0-9) from the text and this machine's name.
        /// </summary>
        public string MakeCode( string text, int length = 16 )
        {
            const string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            byte[] hash;
            using (var sha = SHA256.Create())
            {
                hash = sha.ComputeHash( Encoding.UTF8.GetBytes( text + "\n" + Environment.MachineName ) );
            }
            var code = new StringBuilder();
            for (int i = 0; i < length; ++i)
            {
                code.Append( letters[hash[i % hash.Length] % letters.Length] );
            }
            return code.ToString();
        }

        /// <summary>
        /// Opens the share dialog for the ID that the recorder's link shows.
        /// </summary>
        public void ShowShareDialog()
        {
            using (var form = new FormShareMusic())
            {
                form.ShareText = MakeCode( StringPool.GetString234() );
                form.ShowDialog();
            }
        }
    }
}
