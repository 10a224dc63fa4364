/*
 * A dialog that records from a chosen input device into a chosen folder through a Recorder object.
 * It keeps its buttons, a per-second counter and values stored in Host in step. Load reads the
 * save folder from Host, lists capture devices from DeviceEnumerator in the combo box and shows an
 * ID link. Start creates a Recorder for the selected device's name, or resumes one that reports
 * status 3. Pause and Stop act according to the recorder's status and return an error code. Each
 * timer tick pushes the counter to Host, so ReportSession can stop the session and then show the
 * device and duration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Matching;
using Localization;

namespace VoiceChanger
{
    /// <summary>
    /// 音声録音ダイアログ
    /// </summary>
    public partial class FormVoiceRecorder : Form
    {
        /// <summary>
        /// This is null when no session exists. InternalInitializeREC creates it, and Stop drops it
        /// after teardown. While it is null, Stop, Pause and Resume return 0 and do nothing.
        /// </summary>
        private Recorder _audioRecorder;
        //[ Variables ]
        public string DefaultFolder = StringPool.GetString0();
        /// <summary>
        /// Rises by one on each 1000 ms timer tick. Only a Stop that returns 0 resets it, so a
        /// pause keeps the count and resuming continues from it.
        /// </summary>
        private int _totalRecordSec;
        /// <summary>
        /// Set on the first ReportSession call and never cleared in this class, so the report runs
        /// at most once per form.
        /// </summary>
        private bool _inExitHandle;
        /// <summary>
        /// Each pair holds a device name as Key and its friendly name as Value. The pairs are in
        /// the same order as the combo box items, so SelectedIndex indexes both.
        /// </summary>
        private List<KeyValuePair<string, string>> mDeviceInfoItems = new List<KeyValuePair<string, string>>();
        //[ Constructor ]
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormVoiceRecorder()
        {
            InitializeComponent();
        }
        //[ Event method ]
     
        void OnFormLoad( object sender, EventArgs e )
        {
            // 保存フォルダをセット
            var saveFolderPath = Host.GetInstance().GetSaveFolder();
            textBoxSaveFolder.Text = saveFolderPath;
            ButtonControl_OnStop();
            // デバイス情報を表示
            SetInputDevice();
            AdjustLayout();
            SetDeviceInfo();
        }

        void SetDeviceInfo()
        {
            // Formats a code from Host into the localized link text. Clicking the link opens
            // Host's share dialog.
            var id = Host.GetInstance().MakeCode( StringPool.GetString234() ); // IDを求める
            var textFormat = Host.GetInstance().GetMessage(StringPool.GetString559());
            string text = string.Format( textFormat, id );
            linkLabel1.Text = text;
        }

        void SetInputDevice()
        {
            // The list is rebuilt from scratch, so Refresh leaves no stale or duplicate entries.
            mDeviceInfoItems.Clear();
            // 入力デバイスを表示
            int dataFlow = 1; // 録音
            int max = DeviceEnumerator.GetInstance().GetCount( dataFlow );
            for(int i = 0; i < max; ++i)
            {
                string tmpName;
                string tmpFriendly;
                // An entry is added only when the lookup returns 0 and yields both names. List
                // positions can therefore differ from enumerator positions: if device 1 of 3
                // fails, device 2 lands at index 1.
                if (DeviceEnumerator.GetInstance().GetDevice( dataFlow, i, out tmpName, out tmpFriendly ) == 0)
                {
                    if (tmpName != null && tmpFriendly != null)
                    {
                        KeyValuePair<string, string> info = new KeyValuePair<string, string>(tmpName, tmpFriendly);
                        mDeviceInfoItems.Add(info);
                    }
                }
            }
            // コンボボックスに表示
            comboBoxInputDevice.Items.Clear();
            foreach(KeyValuePair<string, string> item in mDeviceInfoItems)
            {
                comboBoxInputDevice.Items.Add( item.Value );
            }
            // With no usable device the selection stays at -1, which Start rejects with an error
            // message.
            if(comboBoxInputDevice.Items.Count > 0)
            {
                comboBoxInputDevice.SelectedIndex = 0;
            }
        }

        // 録音停止
        public int Stop()
        {
            if (_audioRecorder == null) return 0;

            int err = 0;

            int status = _audioRecorder.GetStatus();
            // Teardown happens for status 1, 2 or 3 (paused sessions stop too).
            if (status == 1 || status == 2 || status == 3)
            {
                // All three teardown calls run even if one fails. err keeps the first nonzero
                // code, and the reference is dropped either way.
                err = _audioRecorder.StopCapture();
                int next = _audioRecorder.CloseFile();
                if (err == 0) err = next;
                next = _audioRecorder.Release();
                if (err == 0) err = next;
                _audioRecorder = null;
            }

            // Buttons, counter and timer reset only when err is 0. A status outside 1 to 3 keeps
            // the recorder but still resets them.
            if(err == 0)
            {
                ButtonControl_OnStop();
                _totalRecordSec = 0;
                timerRec.Enabled = false;
            }

            return err;
        }

        // 録音一時停止
        public int Pause()
        {
            if (_audioRecorder == null) return 0;

            int err = 0;

            // Only status 2 is paused. For any other status err stays 0, so the buttons still
            // switch to the paused layout and the timer stops.
            if (_audioRecorder.GetStatus() == 2)
            {
                err = _audioRecorder.Pause();
            }

            if(err == 0)
            {
                ButtonControl_OnPause();
                timerRec.Enabled = false;
            }

            return err;
        }

        // 録音再開
        public int Resume()
        {
            if (_audioRecorder == null) return 0;

            int err = 0;

            // Only status 3 is resumed. The timer restarts without resetting _totalRecordSec, so
            // the count continues from where Pause left it.
            if (_audioRecorder.GetStatus() == 3)
            {
                err = _audioRecorder.Resume();
            }

            if (err == 0)
            {
                ButtonControl_OnREC();
                timerRec.Enabled = true;
            }

            return err;
        }

        public void ReportSession()
        {
            if (!_inExitHandle)
            {
                // The flag is set before stopping, so a second call made while this one runs does
                // nothing.
                _inExitHandle = true;
                // Stops through the same handler buttonSTOP's Click runs, before the recording time
                // is read.
                OnButtonStopClicked(buttonSTOP, new EventArgs());
                // Stop has reset _totalRecordSec to 0 but never writes to Host. This therefore
                // reads the last value a tick stored, e.g. 42 after 42 ticks.
                int recTime = Host.GetInstance().GetRecordSeconds();
                int deviceIndex = Host.GetInstance().GetRecordDeviceIndex();
                // The stored value is the combo box index saved by InternalInitializeREC. It is
                // mapped through Resolver before Host looks up the friendly name.
                int endpointIndex = Resolver.GetInstance().ToEndpointIndex( deviceIndex );
                string deviceFriendlyName = Host.GetInstance().GetDeviceName( endpointIndex );

                var textFormat = Host.GetInstance().GetMessage(StringPool.GetString564());
                string text = string.Format( textFormat, deviceFriendlyName, recTime );
                Host.GetInstance().ShowMessage( text );
            }
        }

        void OnButtonSelectFolderClicked( object sender, EventArgs e )
        {
            var result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string folderPath = folderBrowserDialog1.SelectedPath;
                textBoxSaveFolder.Text = folderPath;
                Host.GetInstance().SetSaveFolder( folderPath );
            }
        }

        void OnButtonStartClicked( object sender, EventArgs e )
        {
            // Start stays enabled while paused, so pressing it then resumes the existing session
            // instead of creating a new Recorder.
            if (_audioRecorder != null && _audioRecorder.GetStatus() == 3) // 一時停止中
            {
                Resume();
                return;
            }

            int index = comboBoxInputDevice.SelectedIndex;
            if (index < 0)
            {
                string title = Host.GetInstance().GetTitle();
                MessageBox.Show( Host.GetInstance().GetMessage(StringPool.GetString565()), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBoxInputDevice.Focus();
                return;
            }
            string deviceName = StringPool.GetString0();
            // Guards the parallel list: if the index is past its end, the pooled default string is
            // used as the device name.
            if (index < mDeviceInfoItems.Count)
            {
                deviceName = mDeviceInfoItems[index].Key;
            }
            string folderPath = textBoxSaveFolder.Text;
            // A folder text equal to the pooled default string is refused before any recorder is
            // created.
            if (folderPath == StringPool.GetString0())
            {
                string title = Host.GetInstance().GetTitle();
                MessageBox.Show( Host.GetInstance().GetMessage(StringPool.GetString566()), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxSaveFolder.Focus();
                return;
            }
            int controlIndex = 0;

            InternalInitializeREC( deviceName, folderPath, controlIndex );
        }

        void OnButtonStopClicked( object sender, EventArgs e )
        {
            Stop();
        }

        void OnButtonPauseClicked( object sender, EventArgs e )
        {
            Pause();
        }

        void OnButtonOKClicked( object sender, EventArgs e )
        {
        }

        void OnButtonRefreshClicked( object sender, EventArgs e )
        {
            SetInputDevice();
        }

        void OnLinkLabel1LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            Host.GetInstance().ShowShareDialog();
        }

        void OnFormDpiChanged( object sender, DpiChangedEventArgs e )
        {
            AdjustLayout();
        }

        void OnTimerRecTick( object sender, EventArgs e )
        {
            // Ticks about once a second while the timer is enabled, so after three ticks both the
            // label and Host hold 3.
            ++_totalRecordSec;
            labelAudioDeviceInfo1.Text = _totalRecordSec.ToString();
            Host.GetInstance().SetRecordSeconds( _totalRecordSec );
        }

        //[ Private method ]

        void InternalInitializeREC( string deviceName, string folderPath, int controlIndex )
        {
            _audioRecorder = new Recorder( deviceName, folderPath );
            // Host receives the combo index and the starting count here, so ReportSession can read
            // them later. After a successful Stop the count starts at 0.
            Host.GetInstance().SetRecordDeviceIndex( comboBoxInputDevice.SelectedIndex );
            Host.GetInstance().SetRecordSeconds( _totalRecordSec );
            labelAudioDeviceInfo1.Text = _totalRecordSec.ToString();
            labelDebug1.Text = deviceName;
            labelDebug2.Text = _audioRecorder.FilePath;
            _audioRecorder.Start();
            ButtonControl_OnREC();
            timerRec.Enabled = true;
        }

        void ButtonControl_OnStop()
        {
            SetButtons( true, false, false );
        }

        void ButtonControl_OnREC()
        {
            SetButtons( false, true, true );
        }

        void ButtonControl_OnPause()
        {
            SetButtons( true, false, true );
        }

        // Refreshing and choosing a folder only while no session runs.
        void SetButtons( bool start, bool pause, bool stop )
        {
            // Idle is (true, false, false), recording is (false, true, true) and paused is (true,
            // false, true).
            buttonSTART.Enabled = start;
            buttonPAUSE.Enabled = pause;
            buttonSTOP.Enabled = stop;
            buttonRefresh.Enabled = !stop;
            buttonSelectFolder.Enabled = !stop;
        }

        /// <summary>
        /// Runs on load and on every DPI change, because the widths are measured from the buttons'
        /// current Left positions.
        /// </summary>
        void AdjustLayout()
        {
            // The combo box and the folder box end a small gap before the button beside each.
            comboBoxInputDevice.Width = buttonRefresh.Left - 6 - comboBoxInputDevice.Left;
            textBoxSaveFolder.Width = buttonSelectFolder.Left - 6 - textBoxSaveFolder.Left;
            // Debug mode is read from Host only here. A change made in the settings dialog
            // therefore shows after the next load or DPI change.
            labelDebug1.Visible = Host.GetInstance().IsDebugMode();
            labelDebug2.Visible = Host.GetInstance().IsDebugMode();
        }
    }
}
