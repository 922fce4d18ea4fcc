using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>The open forms whose TranslateForm() serves their captions.</summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>Writes the message, with its tag where one is given, as one line to standard output.</summary>
        public static void Debug(string message, string tag = null)
        {
            Console.WriteLine(tag == null ? message : $"[{tag}] {message}");
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new FrmEvisosComDoSetting(new AppSession("evisos.com.do", "Evisos", new AppSettings())).ShowDialog();
        }
    }
}
