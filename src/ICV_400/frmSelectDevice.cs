/*
 * Lists the IPv4 addresses of network interfaces that are up and are neither loopback nor tunnel,
 * and lets the user pick one. On load, GetPhysicalIPAdress fills nicf and the cmbNic items in the
 * same order, so a combo box index is also a row index in nicf. Choosing an entry enables the OK
 * button, and Enter presses it. Clicking OK copies the chosen address and mask into the static
 * tcpnic fields and sets deviceCameraNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;




namespace ICV_400
{
    public partial class frmSelectDevice : Form
    {


        /// <summary>
        /// Each row holds address, IPv4 mask, interface name, physical address and description; row
        /// i must stay paired with combo box item i.
        /// </summary>
        private List<string[]> nicf = new List<string[]>();
        public string deviceCameraNumber;


        public frmSelectDevice()
        {
            InitializeComponent();
            
        }

        private void btnDeviceSelect_Click(object sender, EventArgs e)
        {
            deviceCameraNumber = "ICV-400";
            // The button is enabled only once an item is selected, so SelectedIndex is a valid row
            // index here.
            tcpnic.tcpNicip = nicf[cmbNic.SelectedIndex][0]; 
            tcpnic.tcpNicmask = nicf[cmbNic.SelectedIndex][1];
            

        }



        public void GetPhysicalIPAdress()
        {



            try
            {
                this.nicf.Clear();
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in adapters)
                {
                    if (adapter.OperationalStatus == OperationalStatus.Up &&
                        adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                        adapter.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                    {
                        IPInterfaceProperties properties = adapter.GetIPProperties();
                        if (properties != null)
                        {
                            foreach (UnicastIPAddressInformation unicast in properties.UnicastAddresses)
                            {
                                // Only IPv4 entries are kept, so an adapter with two IPv4
                                // addresses gives two rows and two combo box items.
                                if (unicast.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    this.nicf.Add(new string[] { unicast.Address.ToString(), unicast.IPv4Mask.ToString(), adapter.Name, adapter.GetPhysicalAddress().ToString(), adapter.Description });

                                    //コンボボックスにIPアドレスを追加する。
                                    this.cmbNic.Items.Add(unicast.Address.ToString() + "  (" + adapter.Name + " | " + adapter.GetPhysicalAddress().ToString() + " | " + adapter.Description + ")");


                                }
                            }
                        }

                    }

                    //コンボボックスの幅の調整
                    cmbNic.UpdateDropDownWidth();

                }



            }
            catch
            {

                // On any exception the list and the combo box are both emptied, so nothing can be
                // selected and OK stays disabled.
                this.nicf.Clear();

                cmbNic.DataSource = null;
                this.cmbNic.Items.Add(new object());
                this.cmbNic.Items.Clear();
                             
            }
        }

        private void frmSelectDevice_Load(object sender, EventArgs e)
        {
            this.GetPhysicalIPAdress();  //物理ネットワークの一覧表示


            System.Data.DataTable table = new System.Data.DataTable();

            table.Columns.Add("device");

            table.Rows.Add("ICV-400");

            // The device list always has the single row "ICV-400", bound through a one-column
            // table.
            listDeviceSelect.DataSource = table;
            listDeviceSelect.DisplayMember = "device";

            listDeviceSelect.SelectedIndex = 0;
        }

        private void frmSelectDevice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)  btnDeviceSelect.PerformClick();
            
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void cmbNic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both checks are needed: the combo box may have items while nicf is empty, or no item
            // may be selected.
            if(nicf.Count() > 0 && cmbNic.SelectedIndex > -1) this.btnDeviceSelect.Enabled = true;

            
        }
    }
}
