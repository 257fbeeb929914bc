using System;
using System.Windows.Forms;

namespace RENVOFEN
{
    static class Program
    {
        /// <summary>
        /// The files named on the command line go to the playlist's load command.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain(args));
        }
    }
}
