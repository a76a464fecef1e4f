using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// A click on column 0 of a page row makes that row the current page in intPageNo and
        /// refills columns 1 to 10 of every camera row from arrayPageSettings[page, setting,
        /// camera]. Header clicks (row -1) and clicks on other columns do nothing.
        /// </summary>
        public void dgvSelectPage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if(e.ColumnIndex==0)
            {
                this.dgvSelectPage[0, e.RowIndex].Selected = true;
                intPageNo = e.RowIndex;
                for (int i = 0; i < this.dgvAddCamera.RowCount; i++)
                {
                    // Column k + 1 shows setting k, so page 2, camera row 0, column 3 shows
                    // arrayPageSettings[2, 2, 0].
                    dgvAddCamera[1, i].Value = arrayPageSettings[intPageNo, 0, i];
                    dgvAddCamera[2, i].Value = arrayPageSettings[intPageNo, 1, i];
                    dgvAddCamera[3, i].Value = arrayPageSettings[intPageNo, 2, i];
                    dgvAddCamera[4, i].Value = arrayPageSettings[intPageNo, 3, i];
                    dgvAddCamera[5, i].Value = arrayPageSettings[intPageNo, 4, i];
                    dgvAddCamera[6, i].Value = arrayPageSettings[intPageNo, 5, i];
                    dgvAddCamera[7, i].Value = arrayPageSettings[intPageNo, 6, i];
                    dgvAddCamera[8, i].Value = arrayPageSettings[intPageNo, 7, i];
                    dgvAddCamera[9, i].Value = arrayPageSettings[intPageNo, 8, i];
                    dgvAddCamera[10, i].Value = arrayPageSettings[intPageNo, 9, i];
                }
                // The columns are resized only after all rows hold their new values, so the widths
                // fit the longest new text.
                this.Invoke(new Action(() => dgvAddCamera.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells)));
            }
        }

        /// <summary>
        /// Does the same refill as dgvSelectPage_CellClick, driven by the shared intPageNo.
        /// </summary>
        public void dgvAddCamera_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if(e.ColumnIndex==0)
            {
                // This is the same reload as the page grid. Only the code's own calls pass a page
                // number as the row; a click in the grid itself keeps the page on show.
                if (sender != dgvAddCamera) intPageNo = e.RowIndex;
                for (int i = 0; i < this.dgvAddCamera.RowCount; i++)
                {
                    dgvAddCamera[1, i].Value = arrayPageSettings[intPageNo, 0, i];
                    dgvAddCamera[2, i].Value = arrayPageSettings[intPageNo, 1, i];
                    dgvAddCamera[3, i].Value = arrayPageSettings[intPageNo, 2, i];
                    dgvAddCamera[4, i].Value = arrayPageSettings[intPageNo, 3, i];
                    dgvAddCamera[5, i].Value = arrayPageSettings[intPageNo, 4, i];
                    dgvAddCamera[6, i].Value = arrayPageSettings[intPageNo, 5, i];
                    dgvAddCamera[7, i].Value = arrayPageSettings[intPageNo, 6, i];
                    dgvAddCamera[8, i].Value = arrayPageSettings[intPageNo, 7, i];
                    dgvAddCamera[9, i].Value = arrayPageSettings[intPageNo, 8, i];
                    dgvAddCamera[10, i].Value = arrayPageSettings[intPageNo, 9, i];
                }
            }
        }

        //单位快捷
        private void autoAdd(string[] auto)
        {
            // With more than 20 rows already present nothing is added or written.
            if (dgvAutoSequese.Rows.Count > 20)
            {
                return;
            }

            // Lets DataGridView1_CellEndEdit copy later edits back into listAutoSequence.
            valuchange = true;
            dgvAutoSequese.Rows.Add();
            // Moving the current cell to the new last row lets dgvAutoCellIndex, which
            // dgvAutoSequese_CellEnter takes from the entered row, point at that row for the
            // writes at the end.
            if(dgvAutoSequese.Rows.Count>0)
                dgvAutoSequese.CurrentCell = dgvAutoSequese[0, dgvAutoSequese.Rows.Count - 1];

            //画面番号
            Dictionary<string, string> cmb1 = new Dictionary<string, string>();
            // Page choices run 1 to 4 when pageCameraMaxValue is 4 and 1 to 16 otherwise; key and
            // value are the same text.
            if (pageCameraMaxValue == 4)
            {
                cmb1.Add("1", "1");
                cmb1.Add("2", "2");
                cmb1.Add("3", "3");
                cmb1.Add("4", "4");
            }
            else
            {
                cmb1.Add("1", "1");
                cmb1.Add("2", "2");
                cmb1.Add("3", "3");
                cmb1.Add("4", "4");
                cmb1.Add("5", "5");
                cmb1.Add("6", "6");
                cmb1.Add("7", "7");
                cmb1.Add("8", "8");
                cmb1.Add("9", "9");
                cmb1.Add("10", "10");
                cmb1.Add("11", "11");
                cmb1.Add("12", "12");
                cmb1.Add("13", "13");
                cmb1.Add("14", "14");
                cmb1.Add("15", "15");
                cmb1.Add("16", "16");
            }

            //分割画面
            Dictionary<string, string> cmb2 = new Dictionary<string, string>();
            // Split choices are only built for the four-camera case: single cameras 1 to 4, plus
            // one multi-screen item whose kind follows the division setting of the page in
            // auto[0]. For example, auto[0] = "3" with listViewDivisionSettings[2] == "21" adds
            // "2画面" with value "21". An empty settings list or page 0 gives "4画面"/"41". In other
            // cases the split list stays empty.
            if (pageCameraMaxValue == 4)
            {
                cmb2.Add("1", "1");
                cmb2.Add("2", "2");
                cmb2.Add("3", "3");
                cmb2.Add("4", "4");
                if (listViewDivisionSettings.Count > 0 && Convert.ToInt32(auto[0]) > 0 && listViewDivisionSettings[Convert.ToInt32(auto[0]) - 1] == "21")
                    cmb2.Add("2画面", "21");
                else
                    cmb2.Add("4画面", "41");
            }

            //表示時間
            Dictionary<string, string> cmb3 = new Dictionary<string, string>();
            // Builds the display-time table. Index 0 is "スキップ" with value "0"; index i from 1 to
            // 95 maps to i + 4, so i = 1 gives "5" and i = 95 gives "99". Slots 96 to 99 stay
            // null, and the second loop stops before them.
            string[] str = new string[100];
            string[] num = new string[100];
            for (int i = 0; i <= num.Length - 5; i++)
            {
                if (i==0)
                {
                    num[i] = ((i)).ToString();
                    str[i] = "スキップ";
                }
                else
                {
                    num[i] = ((i + 4)).ToString();
                    str[i] = ((i + 4)).ToString();
                }
            }
            for (int i = 0; i < str.Length - 4; i++)
            {
                cmb3[str[i]] = num[i];
            }
            // The all-rows time combo is rebound to the same table each time a row is added.
            cmbAutoSecAll.DataSource = new BindingSource(cmb3, null);
            cmbAutoSecAll.DisplayMember = "key";
            cmbAutoSecAll.ValueMember = "value";

            // Renumbers column 0 as 01, 02, … so the numbers stay consecutive.
            for (int i = 0; i < dgvAutoSequese.Rows.Count; i++)
            {
                dgvAutoSequese.Rows[i].Cells[0].Value = (i + 1).ToString("00");
            }

            // Only the newest row gets its combo sources here; earlier rows keep the ones bound
            // when they were added.
            if (dgvAutoSequese.Rows.Count > 0)
            {
                DataGridViewComboBoxCell cmbCell1 = (DataGridViewComboBoxCell)dgvAutoSequese.Rows[dgvAutoSequese.Rows.Count - 1].Cells[1];
                DataGridViewComboBoxCell cmb2c = (DataGridViewComboBoxCell)dgvAutoSequese.Rows[dgvAutoSequese.Rows.Count - 1].Cells[2];
                DataGridViewComboBoxCell cmb3c = (DataGridViewComboBoxCell)dgvAutoSequese.Rows[dgvAutoSequese.Rows.Count - 1].Cells[3];
                cmbCell1.DataSource = new BindingSource(cmb1, null);
                cmbCell1.DisplayMember = "key";
                cmbCell1.ValueMember = "value";
                cmb2c.DataSource = new BindingSource(cmb2, null);
                cmb2c.DisplayMember = "key";
                cmb2c.ValueMember = "value";
                cmb3c.DataSource = new BindingSource(cmb3, null);
                cmb3c.DisplayMember = "key";
                cmb3c.ValueMember = "value";
            }

            // The three values have to be among the ValueMember values of each cell's source. The
            // same array is stored at the matching index of listAutoSequence, so the caller must
            // already have a slot there: btnAutoSeqAdd appends a blank one, and
            // btnDivisionFrm_Click replays entries that already exist.
            dgvAutoSequese[1, this.dgvAutoCellIndex].Value = auto[0];
            dgvAutoSequese[2, this.dgvAutoCellIndex].Value = auto[1];
            dgvAutoSequese[3, this.dgvAutoCellIndex].Value = auto[2];
            listAutoSequence[dgvAutoCellIndex] = auto;
        }
        /// <summary>
        /// Records the entered row for the add, insert and edit handlers. On a combo cell it starts
        /// editing and opens the drop-down, so one click is enough to choose a value.
        /// </summary>
        private void dgvAutoSequese_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvAutoCellIndex = e.RowIndex;
            if (dgvAutoSequese[e.ColumnIndex, e.RowIndex].GetType().Equals(typeof(DataGridViewComboBoxCell)))
            {
                this.dgvAutoSequese.BeginEdit(true);
                ((DataGridViewComboBoxEditingControl)this.dgvAutoSequese.EditingControl).DroppedDown = true;
            }
        }
        /// <summary>
        /// A header click stores -1, which btnAutoInsert_Click and DataGridView1_CellEndEdit treat
        /// as no row selected.
        /// </summary>
        private void dgvAutoSequese_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvAutoCellIndex = e.RowIndex;
        }
        /// <summary>
        /// An empty handler keeps the grid from showing its default dialog for data errors, such as
        /// a cell value that is not among its combo items.
        /// </summary>
        private void dgvAutoSequese_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #region ネットワーク接続
        /// <summary>
        /// Copies the DHCP index (as text), IP address, subnet mask, gateway and DNS into
        /// listNetWorkSettings[0..4]. Nothing is copied while bolNetWorkSettings is false. The flag
        /// is cleared for the copy and set again afterwards.
        /// </summary>
        private void netWorkSettings_Change()
        {
            if(bolNetWorkSettings==true)
            {
                bolNetWorkSettings = false;
                listNetWorkSettings[0] = Convert.ToString(cmbDHCP.SelectedIndex);
                listNetWorkSettings[1] = txbipAddress.Text;
                listNetWorkSettings[2] = txbSubnetMask.Text;
                listNetWorkSettings[3] = txbDefaultGateWay.Text;
                listNetWorkSettings[4] = txbDNSServer.Text;
                bolNetWorkSettings = true;
            }
        }
        private void cmbSlaveNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            netWorkSettings_Change();
        }
        /// <summary>
        /// The fields are checked in a fixed order, and the first failure returns. In that case
        /// listNetWorkSettings keeps its earlier values until every field passes.
        /// </summary>
        private void txbIPSettings_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIpString(txbipAddress.Text, 0))
                return;
            if (!CheckIpString(txbSubnetMask.Text, 1))
                return;

            // Turns the mask into one 32-character bit string, eight digits per octet, so it can
            // be checked as a contiguous run of ones.
            string[] arrayIPSplitStr = txbSubnetMask.Text.Split('.');
            StringBuilder stringBuilder = new StringBuilder();
            foreach (string temp in arrayIPSplitStr)
            {
                int tempNum = Convert.ToInt32(temp);
                StringBuilder ipNumberString = new StringBuilder(Convert.ToString(tempNum, 2));
                // Pads each octet to eight digits: 252 gives "11111100" and 0 gives "0", which
                // becomes "00000000".
                if (ipNumberString.Length < 8)
                {
                    ipNumberString.Insert(0, "0", 8 - ipNumberString.ToString().Length);
                }
                stringBuilder.Append(ipNumberString.ToString());
            }
            string ipString = stringBuilder.ToString();
            int tempi = 0;
            int tempCuont = 0;
            for (tempi = 0; tempi < ipString.Length; tempi++)
            {
                if (ipString.Substring(tempi, 1) != "1")
                {
                    if (tempi == 0)
                    {
                        break;
                    }
                    tempCuont = 1;
                }
                else
                {
                    if (tempCuont == 1)
                    {
                        break;
                    }
                    continue;
                }
            }
            // tempi only stays below the length when the scan broke out, which means the mask is
            // rejected.
            if (tempi < ipString.Length)
            {
                return;
            }

            // The gateway is checked with kind 2, and DNS with kind 0, the same kind as the IP
            // address.
            if (!CheckIpString(txbDefaultGateWay.Text, 2))
                return;
            if (!CheckIpString(txbDNSServer.Text, 0))
                return;
            netWorkSettings_Change();
        }
        #endregion

        #region 快捷_ショートカット
        /// <summary>
        /// The row limit depends on the version text and model. Below 1.04, on any model but
        /// ICV-400-S1K, at most 16 rows are allowed (the handler returns once there are more than
        /// 15). From 1.04 on, or on S1K, at most 20 are allowed. ICV-400-H1 is always treated as
        /// version 2.05. For example, version "1.03" on ICV-400 with 16 rows adds nothing.
        /// </summary>
        private void btnAutoSeqAdd_Click(object sender, EventArgs e)
        {
            double funicv = 1;
            int tanshin = 0;
            if (txbVersion.Text.Length > 0)
                funicv = Double.Parse(txbVersion.Text);
            if (txbIcvkishu.Text == "ICV-400-H1")
            {
                funicv = 2.05;
            }
            if (txbIcvkishu.Text.Length > 0 && txbIcvkishu.Text == "ICV-400-S1K")
            {
                tanshin = 1;
            }

            if (funicv < 1.04 && tanshin==0 && dgvAutoSequese.Rows.Count > 15)
            {
                return;
            }
            else if ((funicv >= 1.04 || tanshin == 1) && dgvAutoSequese.Rows.Count > 19)
            {
                return;
            }
            // The blank entry gives autoAdd a list slot at the new row's index to overwrite with
            // the defaults: page 1, split "1", time 5.
            listAutoSequence.Add(new string[] { "", "", "" });
            autoAdd(new string[] { "1", "1", "5" });
        }
        /// <summary>
        /// Uses the same limits as btnAutoSeqAdd_Click, except that the H1 override reads
        /// proto_name, the model name last read from the device, and not the text box.
        /// </summary>
        private void btnAutoInsert_Click(object sender, EventArgs e)
        {
            double funicv = 1;
            int tanshin = 0;
            if (txbVersion.Text.Length > 0)
                funicv = Double.Parse(txbVersion.Text);
            if (proto_name == "ICV-400-H1")
            {
                funicv = 2.05;
            }
            if (txbIcvkishu.Text.Length > 0 && txbIcvkishu.Text == "ICV-400-S1K")
            {
                tanshin = 1;
            }

            if (funicv < 1.04 && tanshin == 0 && dgvAutoSequese.Rows.Count > 15)
            {
                return;
            }
            else if ((funicv >= 1.04 || tanshin == 1) && dgvAutoSequese.Rows.Count > 19)
            {
                return;
            }
            // Insert needs a selected row and a non-empty grid. The new blank row goes in above
            // the selected one, which moves down one (Mono raises no CellEnter for the move).
            if (dgvAutoCellIndex == -1 || dgvAutoSequese.Rows.Count == 0)
                return;
            // The blank row goes in at the selected index, and the post-increment leaves
            // dgvAutoCellIndex on the row that moved down. The new row is therefore
            // dgvAutoCellIndex - 1: with row 2 selected, the new row is 2 and the index becomes 3.
            dgvAutoSequese.Rows.Insert(dgvAutoCellIndex++, 1);

            //画面番号
            Dictionary<string, string> cmb1 = new Dictionary<string, string>();
            if (pageCameraMaxValue == 4)
            {
                cmb1.Add("1", "1");
                cmb1.Add("2", "2");
                cmb1.Add("3", "3");
                cmb1.Add("4", "4");
            }
            else
            {
                cmb1.Add("1", "1");
                cmb1.Add("2", "2");
                cmb1.Add("3", "3");
                cmb1.Add("4", "4");
                cmb1.Add("5", "5");
                cmb1.Add("6", "6");
                cmb1.Add("7", "7");
                cmb1.Add("8", "8");
                cmb1.Add("9", "9");
                cmb1.Add("10", "10");
                cmb1.Add("11", "11");
                cmb1.Add("12", "12");
                cmb1.Add("13", "13");
                cmb1.Add("14", "14");
                cmb1.Add("15", "15");
                cmb1.Add("16", "16");
            }

            //分割画面
            Dictionary<string, string> cmb2 = new Dictionary<string, string>();
            if (pageCameraMaxValue == 4)
            {
                cmb2.Add("1", "1");
                cmb2.Add("2", "2");
                cmb2.Add("3", "3");
                cmb2.Add("4", "4");
                // Here the multi-screen item follows page 1's division setting (index 0), whatever
                // page the row will show.
                if (listViewDivisionSettings[0] == "41")
                    cmb2.Add("4画面", "41");
                else
                    cmb2.Add("2画面", "21");
            }

            //表示時間
            Dictionary<string, string> cmb3 = new Dictionary<string, string>();
            // This table differs from the one in autoAdd: index 0 is "スキップ"/"0", and 1 to 99 map
            // to themselves, so an inserted row also offers 1 to 4.
            string[] str = new string[100];
            string[] num = new string[100];
            for (int i = 0; i <= num.Length - 1; i++)
            {
                if (i == 0)
                {
                    num[i] = ((i)).ToString();
                    str[i] = "スキップ";
                }
                else
                {
                    num[i] = ((i)).ToString();
                    str[i] = ((i)).ToString();
                }
            }
            for (int i = 0; i < str.Length; i++)
            {
                cmb3[str[i]] = num[i];
            }

            for (int i = 0; i < dgvAutoSequese.Rows.Count; i++)
            {
                dgvAutoSequese.Rows[i].Cells[0].Value =(i + 1).ToString("00");
            }
            // Past the early return, dgvAutoCellIndex is at least 0 before the increment, so it is
            // at least 1 here.
            if (dgvAutoCellIndex > 0)
            {
                DataGridViewComboBoxCell cmbCell1 = (DataGridViewComboBoxCell)dgvAutoSequese.Rows[dgvAutoCellIndex - 1].Cells[1];
                DataGridViewComboBoxCell cmbCell2 = (DataGridViewComboBoxCell)dgvAutoSequese.Rows[dgvAutoCellIndex - 1].Cells[2];
                DataGridViewComboBoxCell cmbCell3 = (DataGridViewComboBoxCell)dgvAutoSequese.Rows[dgvAutoCellIndex - 1].Cells[3];
                cmbCell1.DataSource = new BindingSource(cmb1, null);
                cmbCell1.DisplayMember = "key";
                cmbCell1.ValueMember = "value";
                cmbCell2.DataSource = new BindingSource(cmb2, null);
                cmbCell2.DisplayMember = "key";
                cmbCell2.ValueMember = "value";
                cmbCell3.DataSource = new BindingSource(cmb3, null);
                cmbCell3.DisplayMember = "key";
                cmbCell3.ValueMember = "value";

                dgvAutoSequese[1, this.dgvAutoCellIndex - 1].Value = 1.ToString();
                dgvAutoSequese[2, this.dgvAutoCellIndex - 1].Value = 1.ToString();
                dgvAutoSequese[3, this.dgvAutoCellIndex - 1].Value =5.ToString();
                // Inserting the default entry at the new row's index keeps every later entry lined
                // up with its row.
                listAutoSequence.Insert(dgvAutoCellIndex - 1, new string[] { "1", "1", "5" });
                // Makes the new row current, which also moves dgvAutoCellIndex onto it through
                // CellEnter.
                dgvAutoSequese.CurrentCell = dgvAutoSequese[0, this.dgvAutoCellIndex - 1];
            }
        }

        private void btnAutoDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on the current row; with none, nothing is removed and only the renumbering
                // runs.
                if (dgvAutoSequese.CurrentRow != null)
                {
                    int index = dgvAutoSequese.CurrentRow.Index;
                    dgvAutoSequese.CurrentCell = dgvAutoSequese[0, index];
                    // Removing the last row and removing any other row are handled apart, because
                    // the row that becomes current differs in the two cases.
                    if (dgvAutoSequese.Rows.Count == index + 1)
                    {
                        dgvAutoSequese.Rows.RemoveAt(dgvAutoSequese.CurrentRow.Index);
                        if(index>0)
                            listAutoSequence.RemoveAt(dgvAutoSequese.CurrentRow.Index+1);
                        else
                            listAutoSequence.RemoveAt(1);
                    }
                    else
                    {
                        // The following row takes the removed one's place (Mono's CellEnter gives
                        // its old index).
                        dgvAutoSequese.Rows.RemoveAt(dgvAutoSequese.CurrentRow.Index);
                        listAutoSequence.RemoveAt(dgvAutoCellIndex = dgvAutoSequese.CurrentRow.Index);
                    }
                }
                // Puts the current cell back on column 0 of whatever row is now current.
                if(dgvAutoSequese.CurrentRow != null)
                    dgvAutoSequese.CurrentCell = dgvAutoSequese[0, dgvAutoSequese.CurrentRow.Index];

                for (int i = 0; i < dgvAutoSequese.Rows.Count; i++)
                {
                    dgvAutoSequese.Rows[i].Cells[0].Value = (i + 1).ToString("00");
                }
            }
            catch (Exception)
            {
                // Any exception during removal empties listAutoSequence and leaves the grid rows
                // in place.
                listAutoSequence.Clear();
            }
        }

        /// <summary>
        /// 关闭bool，改变列表，再开 (解决start的时候引发事件)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSettings1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores five view settings as text. Entry 1 joins the 1-based page with the chosen
            // view value, so page index 0 and value "41" give "1,41".
            if (bolViewSettings1 == true)
            {
                bolViewSettings1 = false;
                listViewSettings1[0] = Convert.ToString(cmbBorderLine.SelectedIndex);
                listViewSettings1[1] = Convert.ToString(cmbInitializeviewPage.SelectedIndex+1) + "," + Convert.ToString(cmbInitializeview.SelectedValue);
                listViewSettings1[2] = Convert.ToString(cmbFontSize.SelectedIndex);
                listViewSettings1[3] = Convert.ToString(cmbAspect.SelectedIndex);
                listViewSettings1[4] = Convert.ToString(cmbShowBlack.SelectedIndex);
                bolViewSettings1 = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs only while isProsess is true, and clears it so a second click does nothing until
        /// the work finishes. The network work runs on a background task while a progress dialog
        /// stays modal on the UI thread. The device name is read and checked, the time-sync notice
        /// (dontp) is sent, and then the connection is closed. Every path sets isProsess,
        /// bolinputend and bolTimeSettings back and waits for fp.pend before leaving.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            if(isProsess==true)
            {
                bolinputend = false;
                frmProgressMain fp = new frmProgressMain();
                bolTimeSettings = false; 
                // The inner task marshals ShowDialog onto the UI thread and blocks there until the
                // dialog closes. The outer task does not wait for it and goes straight on to the
                // network steps.
                Task.Factory.StartNew(() =>
                {
                    Task.Factory.StartNew(() =>
                    {
                        fp.StartPosition = FormStartPosition.CenterParent;
                        this.Invoke(new Action(() =>
                        {
                            fp.Text = "同期中";
                            fp.label1.Text = "同期中です。ICV-400の電源を切らないで下さい。";
                            fp.label2.Text = "同期中は映像が止まったり乱れたりする場合があります。";
                            fp.ShowDialog(this);

                        }));
                    });
                    isProsess = false;
                    SetCommandSettings setCommandSettings = new SetCommandSettings();
                    // A failed open closes any stream and client, restores the flags, waits for
                    // the dialog's pend flag, and then shows the connection hints.
                    if (!tcpopen(30000))
                    {
                        if (ns != null)
                            ns.Close(); //关闭数据流对象
                        if (tcp != null)
                            tcp.Close();
                        Thread.Sleep(500);
                        isProsess = true;
                        bolinputend = true;
                        while (fp.pend == false)
                        {
                            Thread.Sleep(10);
                        }
                        this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。" + "\n" + "ICV-400の電源が入っているか確認して下さい。"+"\n"+"ケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                        bolTimeSettings = true;
                    }
                    else
                    {
                        GetCommandSettings getCommandSettings = new GetCommandSettings();
                        // The header wraps to 0 at 9999, so the "0000" format always gives four
                        // digits. At 9999 the request goes out as "0000" and the header becomes 1.
                        if (header == 9999)
                            header = 0;
                        string funtxt = getCommandSettings.getName(header.ToString("0000"));
                        ascii = Encoding.ASCII.GetBytes("\u0002" + funtxt + "\u0003");
                        ns.Write(ascii, 0, ascii.Length);
                        // The reply is split on commas. The last field, minus its final character,
                        // is taken as the value, and an empty last field leaves "".
                        ret = gettcprec().Split(',');
                        rett = "";
                        if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                            rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        header++;
                        // The name must be at least seven characters long and start with
                        // "ICV-400"; otherwise the device is refused.
                        if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                        {
                            if (ns != null)
                                ns.Close(); //关闭数据流对象
                            if (tcp != null)
                                tcp.Close();
                            Thread.Sleep(500);
                            isProsess = true;
                            bolinputend = true;
                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                            bolTimeSettings = true;
                        }
                        else
                        {
                            proto_name = rett;
                            // ICV-400 and ICV-400-H1 hide tab page 4, and every other model except
                            // ICV-400-S1M shows it. S1M is refused, and the return still lets the
                            // ContinueWith cleanup run.
                            if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                            {
                                this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(4, false)));
                            }
                            else if (proto_name != "ICV-400-S1M")
                            {
                                this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(4, true)));
                            }
                            else
                            {
                                if (ns != null)
                                    ns.Close(); //关闭数据流对象
                                if (tcp != null)
                                    tcp.Close();
                                Thread.Sleep(500);
                                isProsess = true;
                                bolinputend = true;
                                while (fp.pend == false)
                                {
                                    Thread.Sleep(10);
                                }
                                this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。"+"\n"+"ICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                                bolTimeSettings = true;
                                return;
                            }

                            //時間同期中通知送信
                            if (header == 9999) 
                                header = 0;
                            string funnnn = setCommandSettings.dontp(header.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\u0002" + funnnn + "\u0003");
                            ns.Write(ascii, 0, ascii.Length);
                            header++;
                            // Reads the reply to the notice; its content is not used here.
                            tcprec();

                            if (ns != null)
                                ns.Close(); //关闭数据流对象
                            if (tcp != null)
                                tcp.Close();
                            Thread.Sleep(500);
                            isProsess = true;
                            bolinputend = true;
                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            bolTimeSettings = true;
                        }
                    }
                }).ContinueWith(_ =>
                {
                    if (ns != null)
                        ns.Close(); //关闭数据流对象
                    if (tcp != null)
                        tcp.Close();
                    Thread.Sleep(500);
                    isProsess = true;
                    bolinputend = true;
                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    }
                    bolTimeSettings = true;
                }); 
            }
        }

        /// <summary>
        /// Any open remote-control form is closed before the division dialog opens; in four-camera
        /// mode the dialog gets divmode 4 and a smaller size. Whatever the dialog result, the
        /// initial-view combo and the auto sequence are then brought in line with
        /// listViewDivisionSettings.
        /// </summary>
        private void btnDivisionFrm_Click(object sender, EventArgs e)
        {
            if (frmRmtCtrl != null && !frmRmtCtrl.IsDisposed)
                frmRmtCtrl.Close();
            frmDivision div = new frmDivision(this);
            div.StartPosition = FormStartPosition.CenterParent;
            if(pageCameraMaxValue==4)
            {
                div.divmode = 4;
                div.Size = new Size(547, 406);
            }
            if (div.ShowDialog() == DialogResult.OK)
            {
            }

            // If the selected initial page now uses "21", the "4画面" item is swapped for
            // "2画面"/"21"; if not, the opposite swap is made. Only one of the two items is kept at
            // a time.
            if (listViewDivisionSettings[cmbInitializeviewPage.SelectedIndex] == "21")
            {
                if (dicInitializeview.ContainsKey("4画面"))
                {
                    dicInitializeview.Remove("4画面");
                    dicInitializeview.Add("2画面", "21");
                }
            }
            else
            {
                if (dicInitializeview.ContainsKey("2画面"))
                {
                    dicInitializeview.Remove("2画面");
                    dicInitializeview.Add("4画面", "41");
                }
            }
            // The selected index is saved first because clearing DataSource resets the selection;
            // it is put back on the rebound list.
            int c = cmbInitializeview.SelectedIndex;
            cmbInitializeview.DataSource = null;
            cmbInitializeview.Items.Clear();
            cmbInitializeview.DataSource = new BindingSource(dicInitializeview, null);
            cmbInitializeview.DisplayMember = "key";
            cmbInitializeview.ValueMember = "value";
            cmbInitializeview.SelectedIndex = c;

            #region 快捷
            for (int i = 0; i < listAutoSequence.Count; i++)
            {
                int pageno = Convert.ToInt32(listAutoSequence[i][0]);
                // Only the "21"/"41" split values are changed, and only when they conflict with
                // the page's setting; single-camera values and page 0 entries are left alone. For
                // example, {"2","41","5"} becomes {"2","21","5"} when page 2 is now "21".
                if (pageno > 0 && ((listViewDivisionSettings[pageno - 1] == "21" && listAutoSequence[i][1] == "41") || 
                    (listViewDivisionSettings[pageno - 1] == "41" && listAutoSequence[i][1] == "21")))
                {
                    listAutoSequence[i][1] = listViewDivisionSettings[pageno - 1];
                }
            }
            // Rebuilds the grid from the corrected list. Each autoAdd call adds a row and writes
            // its entry back at that row's index.
            dgvAutoSequese.Rows.Clear();
            for (int i = 0; i < listAutoSequence.Count; i++)
            {
                autoAdd(listAutoSequence[i]);
            }
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread and makes synchronous requests in this order: name, version, MAC
        /// address, NTP MAC address (only on firmware that supports it), and name again. The
        /// answers are collected as [version, MAC, NTP MAC or "", name] and then shown in the text
        /// boxes.
        /// </summary>
        private void btnOtherGet_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            GetCommandSettings getCommandSettings = new GetCommandSettings();

            if (!tcpopen(30000))
                return;
            if (header == 9999)
                header = 0;
            string funtxt = getCommandSettings.getName(header.ToString("0000"));
            ascii = Encoding.ASCII.GetBytes("\u0002" + funtxt + "\u0003");
            ns.Write(ascii, 0, ascii.Length);
            ret = gettcprec().Split(',');
            rett = "";
            if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
            header++;
            if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
            {
                if (ns != null)
                    ns.Close(); //关闭数据流对象
                if (tcp != null)
                    tcp.Close();
                this.Invoke(new Action(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
            }
            else
            {
                proto_name = rett;
                if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                {
                    this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(4, false)));
                }
                else if (proto_name != "ICV-400-S1M")
                {
                    this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(4, true)));
                }
                else
                {
                    if (ns != null)
                        ns.Close(); //关闭数据流对象
                    if (tcp != null)
                        tcp.Close();
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。" + "\n" + "ICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                    return;
                }

                if (header == 9999)
                    header = 0;
                string funver = getCommandSettings.version(header.ToString("0000"));
                ascii = Encoding.ASCII.GetBytes("\u0002" + funver + "\u0003");
                ns.Write(ascii, 0, ascii.Length);
                ret = gettcprec().Split(',');
                rett = "";
                // From here on, a reply only counts when it splits into exactly five fields; any
                // other reply stores "".
                if (ret.Length == 5 && ret[ret.Length - 1].Length > 0)
                    rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                list.Add(rett);
                header++;
                if (header == 9999)
                    header = 0;
                string funmac = getCommandSettings.macaddress(header.ToString("0000"));
                ascii = Encoding.ASCII.GetBytes("\u0002" + funmac + "\u0003");
                ns.Write(ascii, 0, ascii.Length);
                ret = gettcprec().Split(',');
                rett = "";
                if (ret.Length == 5 && ret[ret.Length - 1].Length > 0)
                    rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                list.Add(rett);
                header++;
                double funicv = 1;
                if (list[0].Length > 0)
                    funicv = Double.Parse(list[0]);
                if (proto_name == "ICV-400-H1")
                    funicv = 2.05;
                if (funicv < 2)
                {
                    this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(5, false)));
                }
                else
                {
                    if (logshow == 1)
                    {
                        this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(5, true)));
                        this.Invoke(new Action(() => this.radioButton1.Checked = true));
                    }
                    else
                    {
                        this.Invoke(new Action(() => this.tabPageManager.ChangeTabPageVisible(5, false)));
                    }
                }

                int tanshin = 0;
                if (proto_name == "ICV-400-S1K")
                    tanshin = 1;
                // The NTP MAC address is asked for from 1.08 on other models and from 1.02 on
                // ICV-400-S1K. At version 1.05, S1K is asked while ICV-400 stores "" and shows
                // "未対応".
                if ((funicv >= 1.08 && tanshin == 0) || (funicv >= 1.02 && tanshin == 1))
                {
                    if (header == 9999)
                        header = 0;
                    string macmac = getCommandSettings.ntpnwmacaddress(header.ToString("0000"));
                    ascii = Encoding.ASCII.GetBytes("\u0002" + macmac + "\u0003");
                    ns.Write(ascii, 0, ascii.Length);
                    ret = gettcprec().Split(',');
                    rett = "";
                    if (ret.Length == 5 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    list.Add(rett);
                    header++;
                }
                else
                {
                    list.Add("");
                }

                if (header == 9999)
                    header = 0;
                string funname = getCommandSettings.getName(header.ToString("0000"));
                ascii = Encoding.ASCII.GetBytes("\u0002" + funname + "\u0003");
                ns.Write(ascii, 0, ascii.Length);
                ret = gettcprec().Split(',');
                rett = "";
                if (ret.Length == 5 && ret[ret.Length - 1].Length > 0)
                    rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                list.Add(rett);
                header++;

                // Index 3, the model name, goes to txbIcvkishu, which btnAutoSeqAdd_Click compares
                // against "ICV-400-H1" and "ICV-400-S1K".
                listOther = list;
                txbVersion.Text = listOther[0];
                txbmacaddress.Text = listOther[1];
                if ((funicv >= 1.08 && tanshin == 0) || (funicv >= 1.02 && tanshin == 1))
                    txbntpnwmacaddress.Text = listOther[2];
                else
                    txbntpnwmacaddress.Text = "未対応";
                txbIcvkishu.Text = listOther[3];
            }
        }

        /// <summary>
        /// Copies the edited row back into listAutoSequence, and does nothing until autoAdd has set
        /// valuchange or while no row is recorded. A multi-screen split value is rewritten to match
        /// the page's division setting and then pushed back into the cell.
        /// </summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (valuchange == false)
                return;
            if (dgvAutoCellIndex < 0)
                return;
            // Cell 1 holds the 1-based page number, used below as an index into
            // listViewDivisionSettings.
            int autochangepageno = Convert.ToInt32(dgvAutoSequese[1, this.dgvAutoCellIndex].Value.ToString());
            string autochangekirikae = dgvAutoSequese[2, this.dgvAutoCellIndex].Value.ToString();
            // Both multi-screen values become "21" when the row's page is set to "21" and "41"
            // otherwise. For example, page "3" with "41" and listViewDivisionSettings[2] == "21"
            // is stored as "21".
            if (autochangekirikae == "21" || autochangekirikae == "41")
            {
                    autochangekirikae = "41";
                    if (listViewDivisionSettings[autochangepageno - 1] == "21")
                        autochangekirikae = "21";
                    listAutoSequence[dgvAutoCellIndex] = new string[] { dgvAutoSequese[1, this.dgvAutoCellIndex].Value.ToString(), autochangekirikae, dgvAutoSequese[3, this.dgvAutoCellIndex].Value.ToString() };

            }
            else
            {
                listAutoSequence[dgvAutoCellIndex] = new string[] { dgvAutoSequese[1, this.dgvAutoCellIndex].Value.ToString(), 
                    dgvAutoSequese[2, this.dgvAutoCellIndex].Value.ToString(), dgvAutoSequese[3, this.dgvAutoCellIndex].Value.ToString() };                
            }

            string[] newAuto = listAutoSequence[dgvAutoCellIndex];
            dgvAutoSequese[2, this.dgvAutoCellIndex].Value = newAuto[1];
        }
    }
}
