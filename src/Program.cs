/*
 * Starts the Windows Forms app on an STA thread with visual styles and runs MainFrm until it
 * closes.
 */
using System;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms;

namespace TVAMS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrm());
        }
    }
}
