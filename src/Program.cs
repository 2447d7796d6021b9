/*
 * Opens the settings dialog for a fresh session with default settings and, only when it closes
 * with OK, prints the session's Cfg to the console as indented JSON.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var session = new AppSession("AnunturiAzRo", "AnunturiAzRo", new AppSettings());
            using (var form = new FrmAnunturiAzRoSetting(session))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
            }
        }
    }
}
