using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    static class Program
    {
        /// <summary>Opens the settings dialog for one session and prints what it stored.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var session = new AppSession("1", "Account 1", new AppSettings());
            Application.Run(new FrmKhmer24ComSetting(session));
            Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
        }
    }
}
