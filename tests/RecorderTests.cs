/*
 * Drives FormVoiceRecorder through its buttons and fields, then checks which buttons are enabled,
 * the seconds the session leaves in Host, and the WAV file left in the output folder. xUnit builds
 * a new instance, and so a new form, for each test and calls Dispose after it. Capture streams a
 * device file's samples in real time on its own thread, so the tests wait between clicks and check
 * lengths within ranges.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Matching;
using Xunit;

namespace VoiceChanger.Tests
{
    public class RecorderTests : IDisposable
    {
        readonly FormVoiceRecorder form = new FormVoiceRecorder();

        public void Dispose()
        {
            form.Dispose();
        }

        // Shows the dialog as FormMain does after the program's start; returns the output folder.
        string Open( string dir )
        {
            form.Show();
            string folder = Path.Combine( dir, "out" );
            UI.Get<TextBox>( form, "textBoxSaveFolder" ).Text = folder;
            return folder;
        }

        string[] Listed()
        {
            return UI.Get<ComboBox>( form, "comboBoxInputDevice" ).Items.Cast<string>().ToArray();
        }

        void AssertButtons( bool start, bool pause, bool stop )
        {
            // The fourth expected value is !stop: Refresh must be enabled exactly when Stop is
            // not.
            Assert.Equal( new[] { start, pause, stop, !stop }, new[] { "buttonSTART", "buttonPAUSE", "buttonSTOP", "buttonRefresh" }.Select( name => UI.Get<Button>( form, name ).Enabled ) );
        }

        // The single file written, with its RIFF and data sizes checked.
        static byte[] Finished( string folder )
        {
            // Single fails unless exactly one file was written; after CloseFile rewrites the
            // header, a 20044-byte file must hold 20036 at offset 4 and 20000 at offset 40.
            byte[] wav = File.ReadAllBytes( Directory.GetFiles( folder ).Single() );
            Assert.Equal( wav.Length - 8, BitConverter.ToInt32( wav, 4 ) );
            Assert.Equal( wav.Length - 44, BitConverter.ToInt32( wav, 40 ) );
            return wav;
        }

        [Fact]
        public void RecordsPausesResumesAndStopsIntoAWavFile()
        {
            string folder = Open( UI.Start( "a.wav" ) );
            Assert.False( UI.Get<Label>( form, "labelDebug1" ).Visible );
            UI.Click( form, "buttonSTART" );
            AssertButtons( false, true, true );
            UI.Wait( 1300 );
            UI.Click( form, "buttonPAUSE" );
            AssertButtons( true, false, true );
            UI.Wait( 1300 );
            // Expects 1: the 1.3 s recorded before the pause, in whole seconds, with the paused
            // 1.3 s not counted.
            Assert.Equal( "1", UI.Get<Label>( form, "labelAudioDeviceInfo1" ).Text );
            UI.Click( form, "buttonSTART" );
            AssertButtons( false, true, true );
            UI.Wait( 300 );
            UI.Click( form, "buttonSTOP" );
            AssertButtons( true, false, false );
            // After Stop the form's running total is back to 0, while Host keeps the session's 1.3
            // + 0.3 = 1.6 s as 1.
            Assert.Equal( 0, UI.Get<int>( form, "_totalRecordSec" ) );
            Assert.Equal( 1, Host.GetInstance().GetRecordSeconds() );

            byte[] device = File.ReadAllBytes( Path.Combine( UI.Root, "stubs/devices/Microphone A.wav" ) );
            byte[] wav = Finished( folder );
            // Bytes 8 to 39 (WAVE and the fmt chunk) must match the device file, so the output
            // keeps the endpoint's format; the data matches from the device file's first sample.
            Assert.Equal( device.Skip( 8 ).Take( 32 ), wav.Skip( 8 ).Take( 32 ) );
            Assert.Equal( device.Skip( 44 ).Take( 4000 ), wav.Skip( 44 ).Take( 4000 ) );
            // About 1.6 s at 16000 bytes a second; the paused 1.3 s is dropped.
            Assert.InRange( wav.Length - 44, 20000, 35000 );
        }

        [Fact]
        public void StopWhilePausedFinishesTheFile()
        {
            string folder = Open( UI.Start( "a.wav" ) );
            UI.Click( form, "buttonSTART" );
            UI.Wait( 300 );
            UI.Click( form, "buttonPAUSE" );
            UI.Click( form, "buttonSTOP" );
            // Stopping while paused must still finish the file and drop the recorder; the 0.3 s
            // before the pause leaves data past the 44-byte header.
            Assert.Null( UI.Get<Recorder>( form, "_audioRecorder" ) );
            AssertButtons( true, false, false );
            Assert.True( Finished( folder ).Length > 44 );
        }

        [Fact]
        public void StartWithoutDeviceOrFolderShowsAnErrorAndStartsNothing()
        {
            string dir = UI.Start();
            string folder = Open( dir );
            Assert.Equal( new[] { "Choose an input device." }, UI.WithDialogs( () => UI.Click( form, "buttonSTART" ), UI.Close ) );
            UI.AddDevice( dir, "a.wav" );
            UI.Click( form, "buttonRefresh" );
            UI.Get<TextBox>( form, "textBoxSaveFolder" ).Text = "";
            Assert.Equal( new[] { "Choose a folder to save the recording in." }, UI.WithDialogs( () => UI.Click( form, "buttonSTART" ), UI.Close ) );
            Assert.Null( UI.Get<Recorder>( form, "_audioRecorder" ) );
            Assert.Empty( Directory.GetFiles( folder ) );
        }

        [Fact]
        public void RefreshListsEachDeviceOnceAndFindsNewOnes()
        {
            string dir = UI.Start( "a.wav", "b.wav" );
            Open( dir );
            // Refreshing twice must not list a device twice, and a file added later appears only
            // after a refresh.
            UI.Click( form, "buttonRefresh" );
            Assert.Equal( new[] { "a.wav", "b.wav" }, Listed() );
            UI.AddDevice( dir, "c.wav" );
            UI.Click( form, "buttonRefresh" );
            Assert.Equal( new[] { "a.wav", "b.wav", "c.wav" }, Listed() );
        }

        [Fact]
        public void ReportNamesTheDeviceUsedPastAFailingEndpoint()
        {
            Open( UI.Start( "a.wav", "b.bad", "c.wav" ) );
            // The failing endpoint is left out of the list, so list index 1 must reach the third
            // endpoint for the report to name c.wav.
            Assert.Equal( new[] { "a.wav", "c.wav" }, Listed() );
            UI.Get<ComboBox>( form, "comboBoxInputDevice" ).SelectedIndex = 1;
            UI.Click( form, "buttonSTART" );
            UI.Wait( 1300 );
            // Called directly, as FormMain calls it after the dialog closes; it must stop the open
            // session.
            Assert.Equal( new[] { "Recorded from c.wav for 1 seconds." }, UI.WithDialogs( form.ReportSession, UI.Close ) );
            Assert.Null( UI.Get<Recorder>( form, "_audioRecorder" ) );
        }

        [Fact]
        public void WithoutWavSavingASessionIsTimedButWritesNothingAndDebugModeShowsIt()
        {
            string dir = UI.Start( "a.wav" );
            // Both setters write the settings file at once; they run before START, when the
            // Recorder constructor reads IsSaveWav.
            Host.GetInstance().SetSaveWav( false );
            Host.GetInstance().SetDebugMode( true );
            string folder = Open( dir );
            UI.Click( form, "buttonSTART" );
            UI.Wait( 1300 );
            UI.Click( form, "buttonSTOP" );
            Assert.Equal( 1, Host.GetInstance().GetRecordSeconds() );
            Assert.Empty( Directory.GetFiles( folder ) );
            Assert.True( UI.Get<Label>( form, "labelDebug1" ).Visible );
            Assert.Equal( Path.Combine( dir, "devices", "a.wav" ), UI.Get<Label>( form, "labelDebug1" ).Text );
        }
    }
}
