using System;
using System.Windows.Forms;

using ZenveRa.GUI.ClientAPI;
using ZenveRa.GUI.ExportAPI;

namespace ZenveRa.GUI
{
    static class Program
    {
        /// <summary>Opens the job list against the agent that App.config names.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(new ClientAPIClient(), new ExportAPIClient()));
        }
    }
}
