/*
 * Calls Bootstrap.Initialize first, then runs the Windows Forms message loop with FormMain as the
 * main window.
 */
using System;

namespace App.Matching
{
    internal static class Launcher
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Bootstrap.Initialize();
            System.Windows.Forms.Application.Run( new VoiceChanger.FormMain() );
        }
    }
}
