// Stand-in for the DPI-change event of Windows Forms, which Mono's Windows Forms lacks (the
// reference assemblies have it, so the build passes, but the type fails to load at run time).
// Compiled only when not building on Windows. The event is never raised.
using System.ComponentModel;

namespace System.Windows.Forms
{
    public delegate void DpiChangedEventHandler( object sender, DpiChangedEventArgs e );

    public class DpiChangedEventArgs : CancelEventArgs
    {
    }
}

namespace VoiceChanger
{
    partial class FormVoiceRecorder
    {
        public new event System.Windows.Forms.DpiChangedEventHandler DpiChanged;
    }
}
