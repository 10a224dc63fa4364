/*
 * Checks that FormSettings stores its two check boxes through Host only on OK, reloading them with
 * Bootstrap.Initialize as a restart would. Also checks that the recorder's link opens
 * FormShareMusic with an ID that ends the link text and whose 10-character code appears in the
 * share text.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using App.Matching;
using Xunit;

namespace VoiceChanger.Tests
{
    public class SettingsShareTests
    {
        /// <summary>
        /// Asserts the shown flags, flips both and clicks; the reload means the next call sees only
        /// what reached the settings file.
        /// </summary>
        static void Settings( bool shownSaveWav, bool shownDebug, string button )
        {
            using (var form = new FormSettings())
            {
                form.Show();
                Assert.Equal( shownSaveWav, UI.Get<CheckBox>( form, "checkIsSaveWav" ).Checked );
                Assert.Equal( shownDebug, UI.Get<CheckBox>( form, "checkDebugMode" ).Checked );
                UI.Get<CheckBox>( form, "checkIsSaveWav" ).Checked = !shownSaveWav;
                UI.Get<CheckBox>( form, "checkDebugMode" ).Checked = !shownDebug;
                UI.Click( form, button );
            }
            // As at a restart of the program.
            Bootstrap.Initialize();
        }

        [Fact]
        public void OkStoresBothFlagsForTheNextStartAndCancelDiscards()
        {
            UI.Start();
            Settings( true, false, "buttonOK" );
            // The first call stored false and true on OK; this call flips them back but cancels,
            // so false and true remain.
            Settings( false, true, "buttonCancel" );
            Assert.False( Host.GetInstance().IsSaveWav() );
            Assert.True( Host.GetInstance().IsDebugMode() );
        }

        [Fact]
        public void LinkOpensShareDialogWithTheCodeOfItsIdOnSeveralLines()
        {
            UI.Start();
            using (var recorder = new FormVoiceRecorder())
            {
                recorder.Show();
                string link = UI.Get<LinkLabel>( recorder, "linkLabel1" ).Text;
                string id = null, text = null;
                // The private handler is invoked with a null sender and null arguments, so it must
                // not use them.
                UI.WithDialogs( () => recorder.GetType().GetMethod( "OnLinkLabel1LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( recorder, new object[] { null, null } ), share =>
                {
                    id = ((FormShareMusic)share).ShareText;
                    text = UI.Get<TextBox>( share, "textBoxDestText" ).Text;
                    share.Close();
                } );
                Assert.EndsWith( " " + id, link );
                // The id is itself a 16-character MakeCode result; here each of the first 10 hash
                // bytes picks a letter, e.g. byte 200 gives 200 % 36 = 20, 'U'.
                string code = Host.GetInstance().MakeCode( id, 10 );
                Assert.Matches( "^[A-Z0-9]{10}$", code );
                Assert.Contains( code, text );
                Assert.Contains( Environment.NewLine, text );
                Assert.NotEqual( code, Host.GetInstance().MakeCode( id + "x", 10 ) );
            }
        }
    }
}
