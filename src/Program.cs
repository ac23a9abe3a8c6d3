using System;
using System.IO;
using System.Windows.Forms;
using Visual_NXC.Forms;

namespace Visual_NXC
{
    internal static class Program
    {
        /// <summary>
        /// Shows the NXC file named by the first argument in the code window.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new nxcOutputForm(Path.GetFileName(args[0]), File.ReadAllText(args[0])));
        }
    }
}
