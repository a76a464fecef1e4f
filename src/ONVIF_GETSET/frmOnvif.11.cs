using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using A;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        #region "Save changes"
        /// <summary>
        /// Save changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStore_Click(object sender, EventArgs e)
        {
            // Saving needs both a video source and a video encoder selected. Otherwise the click
            // does nothing and no progress display is started.
            if (this.iccbVideoSource.SelectedIndex < 0 || this.iccbVideoEnc.SelectedIndex < 0)
            {
                return;
            }
            else
            {
                progressStart(null, null);
                new Thread(delegate ()
                {
                }).Start();
            }
        }
        #endregion

    }
}
