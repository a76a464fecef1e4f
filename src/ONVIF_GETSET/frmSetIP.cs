/*
 * Collects a camera's ONVIF device URI and a maker/model label. The Add button closes the dialog
 * with OK only when the text parses as an absolute http URI whose host is a numeric IP address. In
 * that case the host, the label text and the full URI are left in setiptext, setmodel and seturi
 * for the caller to read. Any other input shows an error and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using System.Net;

namespace ONVIF_GETSET
{
    public partial class frmSetIP : Form
    {
        string iptext;
        string model;
        string uri;
        string vendor;

        public frmSetIP()
        {
            InitializeComponent();
        }

        private void frmSetIP_Load(object sender, EventArgs e)
        {

        }

        private void frmSetIP_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        //[追加ボタン]のクリック
        private void btnSetIP_Click(object sender, EventArgs e)
        {
            try
            {
                //URIを引出す
                string ipurl = this.txbURI.Text;
                // Relative or malformed text makes the Uri constructor throw, which lands in the
                // error path below.
                Uri url = new Uri(ipurl);
                //IPアドレスを取り出す
                string ipadr = url.Host;
                string sche = url.Scheme;

                // Uri lowercases the scheme, so HTTP is accepted, while https and every other
                // scheme are rejected.
                if (sche != "http")
                {
                    throw new Exception();
                }

                //URI変換以外の文字が入力されていたら処理を止める
                IPAddress ipAddr;
                // A host name in place of a numeric address fails TryParse and is rejected.
                if (!IPAddress.TryParse(ipadr, out ipAddr))
                {
                    throw new Exception();
                }

               frmOnvif getOnvifIP = new frmOnvif();
                
                this.setiptext = ipadr;
                this.setmodel = this.txbVendor.Text;
                this.seturi = this.txbURI.Text;

            }
            catch (Exception)
            {
                MessageBox.Show("ONVIFのURIを入力して下さい。", "エラー");
                // The button's DialogResult is OK; resetting it to None keeps the dialog open
                // after the error.
                DialogResult = DialogResult.None;
            }
        }

        private void txbURI_TextChanged(object sender, EventArgs e)
        {

        }

        public string setiptext
        {
            get { return iptext; }
            set { iptext = value; }
        }

        public string setmodel
        {
            get { return model; }
            set { model = value; }
        }

        public string seturi
        {
            get { return uri; }
            set { uri = value; }
        }

        public string setvendor
        {
            get { return vendor; }
            set { vendor = value; }
        }


    }
}
