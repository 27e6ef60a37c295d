using System;
using System.Windows.Forms;

namespace PocketVelrevo
{
    static class Program
    {
        /// <summary>
        /// Reads the settings, shows the login and, once it closes with OK, runs the main menu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            PocketVelrevoTechnik.Settings = new PocketVelrevoTechnikSettings();
            PocketVelrevoTechnik.Settings.Load();

            fLogin sfLogin = new fLogin();
            if (sfLogin.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new fMain());
            }
        }
    }
}
