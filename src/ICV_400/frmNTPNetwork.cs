using System;
using System.Text;
using System.Windows.Forms;

namespace ICV_400
{
    /// <summary>
    /// NTP用ネットワーク設定. Edits the main window's listNTPNetworkSettings in the order the main
    /// window reads and sends it: [0] address assignment (ntpnwisAuto; 0 手動, 1 自動(DHCP) as in
    /// the main window's cmbDHCP), [1] IP address, [2] subnet mask, [3] default gateway,
    /// [4] DNS server.
    /// </summary>
    public partial class frmNTPNetwork : Form
    {
        private FrmMain frmmain;

        public frmNTPNetwork(FrmMain f)
        {
            this.frmmain = f;
            InitializeComponent();
        }

        private void frmNTPNetwork_Load(object sender, EventArgs e)
        {
            cmbDHCP.SelectedIndex = Convert.ToInt32(frmmain.listNTPNetworkSettings[0]);
            txbipAddress.Text = frmmain.listNTPNetworkSettings[1];
            txbSubnetMask.Text = frmmain.listNTPNetworkSettings[2];
            txbDefaultGateWay.Text = frmmain.listNTPNetworkSettings[3];
            txbDNSServer.Text = frmmain.listNTPNetworkSettings[4];
        }

        /// <summary>
        /// The four addresses are checked as the main window checks its own network settings; the
        /// list is written only when all of them pass.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            if (!frmmain.CheckIpString(txbipAddress.Text, 0))
                sb.Append("IPアドレス");
            if (!frmmain.CheckIpString(txbSubnetMask.Text, 1) || !isSubnetMask(txbSubnetMask.Text))
            {
                if (sb.Length > 0) sb.Append("、");
                sb.Append("サブネットマスク");
            }
            if (!frmmain.CheckIpString(txbDefaultGateWay.Text, 2))
            {
                if (sb.Length > 0) sb.Append("、");
                sb.Append("デフォルトゲートウェイ");
            }
            if (!frmmain.CheckIpString(txbDNSServer.Text, 0))
            {
                if (sb.Length > 0) sb.Append("、");
                sb.Append("DNSサーバー");
            }
            if (sb.Length > 0)
            {
                sb.Append("を正しく設定して下さい。");
                CenterMessageBox.Show(this, sb.ToString(), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            frmmain.listNTPNetworkSettings[0] = Convert.ToString(cmbDHCP.SelectedIndex);
            frmmain.listNTPNetworkSettings[1] = txbipAddress.Text;
            frmmain.listNTPNetworkSettings[2] = txbSubnetMask.Text;
            frmmain.listNTPNetworkSettings[3] = txbDefaultGateWay.Text;
            frmmain.listNTPNetworkSettings[4] = txbDNSServer.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A mask is ones followed by zeros and starts with a one, e.g. 255.255.255.0; 255.0.255.0
        /// and 0.0.0.0 are refused. The text has already passed CheckIpString.
        /// </summary>
        private static bool isSubnetMask(string mask)
        {
            uint m = 0;
            foreach (string octet in mask.Split('.'))
                m = (m << 8) | uint.Parse(octet);
            return m != 0 && ((~m + 1) & ~m) == 0;
        }
    }
}
