using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ONVIF_GETSET
{
    public partial class frmProgress : Form
    {        
        public frmProgress()
        {

            InitializeComponent();
        }

        private void frmProgress_Load(object sender, EventArgs e)
        {
            //Taskの立ち上げ
            Task.Factory.StartNew(InvokeRunBg);

        }
        /// <summary>
        /// Polls the owner's flag every 1 ms until the work ends, then closes the dialog on the UI
        /// thread. The Owner must be a frmOnvif.
        /// </summary>
        private void InvokeRunBg()
        {
            while (!((frmOnvif)Owner).bolProgressEnd)
            {
                Thread.Sleep(1);

            }

            ((frmOnvif)Owner).bolfp = true;
            this.Invoke((Action)delegate
            {
                Close();
                // Mono ignores Close() while another form shown modally (the camera dialog) is the
                // active one; the window then goes here, as .NET's Close() disposes it.
                if (!IsDisposed) Dispose();
            });
        }

        private void frmProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog can close only after bolProgressEnd is set. Any earlier close, including
            // one by the user, is cancelled.
            if (((frmOnvif)Owner).bolProgressEnd)
            {
                return;
            }

            e.Cancel = true;


        }
    }
}
