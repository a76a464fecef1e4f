using System;
using System.Windows.Forms;

namespace ICV_400
{
    static class Program
    {
        /// <summary>
        /// The network card is chosen first (frmSelectDevice fills tcpnic), then the main window opens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new frmSelectDevice().ShowDialog() == DialogResult.OK)
                Application.Run(new FrmMain(16));
        }
    }
}
