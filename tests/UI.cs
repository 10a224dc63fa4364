using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using App.Matching;

[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

namespace VoiceChanger.Tests
{
    /// <summary>
    /// Drives the forms as a user would: fresh settings and device folders, private controls, modal dialogs.
    /// </summary>
    static class UI
    {
        public static readonly string Root = Path.GetFullPath( Path.Combine( AppContext.BaseDirectory, "../../../.." ) );

        /// <summary>
        /// A new settings folder and a device folder holding the named files (".bad" ones not WAV),
        /// then the program's own start; returns the device folder.
        /// </summary>
        public static string Start( params string[] devices )
        {
            string dir = Path.Combine( Path.GetTempPath(), "vc-" + Guid.NewGuid().ToString( "N" ) );
            Environment.SetEnvironmentVariable( "XDG_CONFIG_HOME", Path.Combine( dir, "config" ) );
            Environment.SetEnvironmentVariable( "VOICECHANGER_DEVICES", Path.Combine( dir, "devices" ) );
            Directory.CreateDirectory( Path.Combine( dir, "devices" ) );
            Directory.CreateDirectory( Path.Combine( dir, "out" ) );
            foreach (string name in devices) AddDevice( dir, name );
            Bootstrap.Initialize();
            return dir;
        }

        public static void AddDevice( string dir, string name )
        {
            string path = Path.Combine( dir, "devices", name );
            if (name.EndsWith( ".bad" )) File.WriteAllText( path + ".wav", "not a wav" );
            else File.Copy( Path.Combine( Root, "stubs/devices/Microphone A.wav" ), path );
        }

        public static T Get<T>( object form, string field )
        {
            return (T)form.GetType().GetField( field, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form );
        }

        public static void Click( object form, string button )
        {
            Get<Button>( form, button ).PerformClick();
        }

        /// <summary>
        /// Keeps the UI running for the given time, so timers tick and the device delivers.
        /// </summary>
        public static void Wait( int milliseconds )
        {
            DateTime end = DateTime.Now.AddMilliseconds( milliseconds );
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep( 10 );
            }
        }

        /// <summary>
        /// Runs action; each modal dialog it opens goes, in turn, to the next handler, which closes it.
        /// Returns the texts of the message boxes that opened.
        /// </summary>
        public static List<string> WithDialogs( Action action, params Action<Form>[] handlers )
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            int next = 0;
            foreach (Form form in Application.OpenForms) seen.Add( form );
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += ( s, e ) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (!form.Visible || !seen.Add( form )) continue;
                        if (form.GetType().Name == "MessageBoxForm") texts.Add( Get<string>( form, "msgbox_text" ) );
                        handlers[next++]( form );
                        return;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static readonly Action<Form> Close = form => form.Close();
    }
}
