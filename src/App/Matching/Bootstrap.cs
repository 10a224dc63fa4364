using System.Windows.Forms;

namespace App.Matching
{
    public static class Bootstrap
    {
        /// <summary>
        /// Runs before the first window: visual styles, text rendering and the stored settings.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            Host.GetInstance().LoadSettings();
        }
    }
}
