/*
 * Opens FormMain, clicks its recorder button and checks that the recorder dialog lists both
 * devices. It also checks that exactly one message starting "Recorded from " follows the dialog's
 * closing, though no recording was started.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VoiceChanger.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensRecorderListingTheDevicesAndReportsOnClose()
        {
            UI.Start( "a.wav", "b.wav" );
            using (var main = new FormMain())
            {
                main.Show();
                string[] listed = null;
                var texts = UI.WithDialogs( () => UI.Click( main, "buttonRecorder" ), recorder =>
                {
                    listed = UI.Get<ComboBox>( recorder, "comboBoxInputDevice" ).Items.Cast<string>().ToArray();
                    recorder.Close();
                }, UI.Close );
                Assert.Equal( new[] { "a.wav", "b.wav" }, listed );
                Assert.StartsWith( "Recorded from ", Assert.Single( texts ) );
            }
        }
    }
}
