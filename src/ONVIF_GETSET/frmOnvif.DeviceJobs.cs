using System;
using System.Windows.Forms;
using ICV_400;

namespace ONVIF_GETSET
{
    /// <summary>
    /// The camera's maintenance and PTZ: the members frmOnvif.9's reboot and factory default
    /// (HonRe, Hdr) call, written from those callers.
    /// </summary>
    public partial class frmOnvif : Form
    {
        /// <summary>
        /// HonRe() and Hdr() build their device client from deviceUrl, edv and edw right after this
        /// call: it takes the camera's user name and password from the form (through Invoke, as
        /// SendSettings reads them, because both run on a worker thread).
        /// </summary>
        private void ChangeNetPara()
        {
            edv = (string)this.Invoke(new Func<string>(GetUser));
            edw = (string)this.Invoke(new Func<string>(GetPass));
        }

        /// <summary>
        /// HonRe() hands over the camera's SystemReboot reply (its message) on the UI thread.
        /// </summary>
        private void Rebootcom(string rec)
        {
            CenterMessageBox.Show(this, rec, "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
