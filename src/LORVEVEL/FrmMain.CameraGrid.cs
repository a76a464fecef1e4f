/*
 * Keeps each camera row of dgvCameraSettings in step with the per-page slot table byt, opens the
 * camera and page-assignment dialogs, checks IP text, and saves or loads settings as an
 * AES-encrypted binary file. A camera row's values are copied into every byt slot whose channel
 * field holds that row's channel label. Column 18 of the row is then rebuilt from the pages whose
 * slots hold the same channel and IP. addCamera and an OK from the camera dialog both run that
 * refresh. byr bounds the page loops and dgvAddCamera's row count bounds the slot loops, so byt
 * must be at least that large in both dimensions. Saved files hold a 16-byte salt, then a 16-byte
 * IV, then the encrypted BinaryFormatter stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using DataGridViewPlus;
using DataGridViewPlus.CellTypes;
using ZENLAVEL;
using static LORVEVEL.CenterMessageBox;

namespace LORVEVEL
{
    public partial class FrmMain : Form
    {
        public bool CheckIpString(string strIP)
        {
            if (string.IsNullOrEmpty(strIP)) { return false; }
            IPAddress ip;
            if (strIP.Length < 7 || strIP.Length > 15 || !IPAddress.TryParse(strIP, out ip) || string.IsNullOrEmpty(strIP) || string.IsNullOrWhiteSpace(strIP)) { return false; }
            Match m = System.Text.RegularExpressions.Regex.Match(strIP, @"^(\d+)\.(\d+)\.(\d+)\.(\d+)$");

            if (m.Success)
            {
                for (int i = 1; i < 5; i++)
                {
                    // byte.TryParse takes only 0 to 255, so "256" in any group makes the address
                    // invalid. The regex lets only digits through, so signs and spaces never reach
                    // this check.
                    if (!IsByte(m.Groups[i].Value))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private static bool IsByte(string value)
        {
            byte temporaryByte; // 一時的なbyteの値を格納するための変数
            return byte.TryParse(value, out temporaryByte); // 引数のstring型変数がbyte型にできるかの確認、できればtrueを返す
        }

        /// <summary>
        /// When the box fails CheckIpString, this shows an error and sets Cancel, which keeps focus
        /// in the box until the text is fixed.
        /// </summary>
        private void IpTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox txIP = (TextBox)sender;
            // The check runs only when the form's active control is no longer this box; otherwise
            // Cancel keeps its default and the event passes.
            if (this.ActiveControl != txIP)
            {
                e.Cancel = false;
                if (!CheckIpString(txIP.Text))
                {
                    CenterMessageBox.Show(this, "IPアドレスの形式に誤りがあります。", "Talterio IP Camera Settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// While minimized the window is made fully transparent. In any other state it repaints
        /// first and then becomes opaque again, so the restored window appears with its contents
        /// already drawn.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Opacity = 0;
            }

            if (WindowState != FormWindowState.Minimized)
            {
                Refresh();
                Opacity = 1;
            }
        }

        /// <summary>
        /// Refreshes rows 0 to count-1, so count must not exceed the row count of
        /// dgvCameraSettings.
        /// </summary>
        private void RefreshAddCameras(int count)
        {
            for (var i = 0; i < count; i++)
            {
                addCameraReflesh(i);
            }
        }

        /// <summary>
        /// Pushes one camera row's current values into every page slot that already holds its
        /// channel, then rebuilds the row's page list in column 18. Nothing happens when there are
        /// no pages (byr is 0) or when the row has no IP address.
        /// </summary>
        public void addCameraReflesh(int rowIndex)
        {
            if (byr == 0)
                return;
            if (dgvCameraSettings[2, rowIndex].Value == null)
                return;

            string strCameraIP = dgvCameraSettings[2, rowIndex].Value.ToString(); //IPアドレス
            // The channel label is the 1-based row number formatted with the pattern from
            // ShowForm.a("E"). Slots are matched to rows by this text, so the same format must be
            // used wherever byt field 0 is written.
            string strRowCh = (rowIndex + 1).ToString(ShowForm.a("E"));
            string strCameraFact = dgvCameraSettings[3, rowIndex].Value.ToString(); //カメラメーカー
            string strCameraName = dgvCameraSettings[4, rowIndex].Value.ToString(); //取得モデル
            string strCameraTitle = Convert.ToString(dgvCameraSettings[5, rowIndex].Value); //カメラ名称
            string strArrayCameraSettings = Convert.ToString(dgvCameraSettings[8, rowIndex].Value); //1画面解像度
            string strChResize = Convert.ToString(dgvCameraSettings[9, rowIndex].Value); //複数画面解像度
            string strPTZFactName = Convert.ToString(dgvCameraSettings[12, rowIndex].Value); //PTZメーカーモデル

            // Columns 3, 4, 13, 14 and 15 are read with ToString, so they must hold a value
            // whenever column 2 does. The columns read through Convert.ToString give an empty
            // string when null.
            string strChShutterSpeed = dgvCameraSettings[13, rowIndex].Value.ToString(); //シャッタースピード
            string strChSensitivity = dgvCameraSettings[14, rowIndex].Value.ToString(); //感度
            string strChDwellTime = dgvCameraSettings[15, rowIndex].Value.ToString(); //滞留時間
            dgvCameraSettings[18, rowIndex].Value = ShowForm.a("2");

            // Every slot of every page whose field 0 equals this row's label gets fields 0 to 10
            // overwritten, so a camera placed on several pages is updated on all of them at once.
            for (int i = 0; i < byr; i++)
            {
                for (int j = 0; j < dgvAddCamera.Rows.Count; j++)
                {
                    if (dgvCameraSettings[2, rowIndex].Value == null) { continue; }
                    if (byt[i, 0, j] == (rowIndex + 1).ToString(ShowForm.a("E")))
                    {
                        byt[i, 0, j] = strRowCh; //チャンネル
                        byt[i, 1, j] = strCameraIP; //IPアドレス
                        byt[i, 2, j] = strCameraFact; //カメラメーカー
                        byt[i, 3, j] = strCameraName; //取得モデル
                        byt[i, 4, j] = strCameraTitle; //カメラ名称
                        byt[i, 5, j] = strArrayCameraSettings; //1画面解像度
                        byt[i, 6, j] = strChResize; //複数画面解像度
                        byt[i, 7, j] = strPTZFactName; //PTZメーカー名
                        byt[i, 8, j] = strChShutterSpeed; //シャッタースピード
                        byt[i, 9, j] = strChSensitivity; //感度
                        byt[i, 10, j] = strChDwellTime; //滞留時間
                    }
                }
            }

            // Re-shows the slots of the page selected in dgvSelectPage, or of page 0 when none is
            // selected, so the grid reflects the updated byt.
            if (dgvSelectPage.CurrentCell == null)
            {
                dgvAddCamera_CellClick(new object(),
                    new DataGridViewCellEventArgs(0, 0));
            }
            else
            {
                dgvAddCamera_CellClick(new object(),
                    new DataGridViewCellEventArgs(0, dgvSelectPage.CurrentCell.RowIndex));
            }

            // Column 18 is rebuilt from scratch: the prefix ShowForm.a("2") followed by one entry
            // per page whose slots hold this channel with the same IP. The HashSet keeps each page
            // once even if the channel sits in several of its slots. For example, two slots on
            // page 1 and one on page 3 give two entries, built from "1" and "3".
            HashSet<string> hashSet = new HashSet<string>();
            string s3 = ShowForm.a("2");
            dgvCameraSettings[18, rowIndex].Value = ShowForm.a("2");
            for (int i = 0; i < byr; i++) //Page
            {
                for (int j = 0; j < dgvAddCamera.Rows.Count; j++)
                {
                    if (dgvCameraSettings[2, rowIndex].Value == null) { continue; }
                    // Both the label and the IP must match, so a slot that carries the channel
                    // label with a different address does not count toward the page list.
                    if (byt[i, 0, j] == (rowIndex + 1).ToString(ShowForm.a("E")) &&
                        byt[i, 1, j] == dgvCameraSettings[2, rowIndex].Value.ToString())
                    {
                        hashSet.Add(ShowForm.a("0") + (i + 1).ToString() + ShowForm.a("1"));
                    }
                }
            }

            foreach (string item in hashSet)
            {
                s3 += item;
            }

            dgvCameraSettings[18, rowIndex].Value = s3;
        }

        /// <summary>
        /// Places the camera of row rowIndex into slot chIndex of page pageNo, overwriting that
        /// slot, then refreshes the page view and the page lists. rowIndex, pageNo and chIndex must
        /// be set before the call.
        /// </summary>
        public void addCamera()
        {
            // Without an IP address the row is treated as unset and nothing is written.
            if (dgvCameraSettings[2, rowIndex].Value == null) //IPアドレス
            {
                CenterMessageBox.Show(this, "チャンネル" + (rowIndex + 1).ToString(ShowForm.a("E")) + "のカメラの設定ができていません。",
                    "Talterio IP Camera Settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string strCameraIP = dgvCameraSettings[2, rowIndex].Value.ToString(); //IPアドレス
            string strRowCh = (rowIndex + 1).ToString(ShowForm.a("E"));
            string strCameraFact = dgvCameraSettings[3, rowIndex].Value.ToString(); //カメラメーカー
            string strCameraName = dgvCameraSettings[4, rowIndex].Value.ToString(); //取得モデル
            string strCameraTitle = Convert.ToString(dgvCameraSettings[5, rowIndex].Value); //カメラ名称
            string strArrayCameraSettings = Convert.ToString(dgvCameraSettings[8, rowIndex].Value); //1画面解像度
            string strChResize = Convert.ToString(dgvCameraSettings[9, rowIndex].Value); //複数画面解像度
            string strPTZFactName = Convert.ToString(dgvCameraSettings[12, rowIndex].Value); //PTZメーカーモデル
            string strChShutterSpeed = dgvCameraSettings[13, rowIndex].Value.ToString(); //シャッタースピード
            string strChSensitivity = dgvCameraSettings[14, rowIndex].Value.ToString(); //感度
            string strChDwellTime = dgvCameraSettings[15, rowIndex].Value.ToString(); //滞留時間

            // Field order in byt matches addCameraReflesh: 0 channel label, 1 IP, 2 maker, 3
            // model, 4 title, 5 and 6 the two resolutions, 7 PTZ, 8 shutter, 9 sensitivity, 10
            // dwell time.
            byt[pageNo, 0, chIndex] = strRowCh; //チャンネル
            byt[pageNo, 1, chIndex] = strCameraIP; //IPアドレス
            byt[pageNo, 2, chIndex] = strCameraFact; //カメラメーカー
            byt[pageNo, 3, chIndex] = strCameraName; //取得モデル
            byt[pageNo, 4, chIndex] = strCameraTitle; //カメラ名称
            byt[pageNo, 5, chIndex] = strArrayCameraSettings; //1画面解像度
            byt[pageNo, 6, chIndex] = strChResize; //複数画面解像度
            byt[pageNo, 7, chIndex] = strPTZFactName; //PTZメーカー名
            byt[pageNo, 8, chIndex] = strChShutterSpeed; //シャッタースピード
            byt[pageNo, 9, chIndex] = strChSensitivity; //感度
            byt[pageNo, 10, chIndex] = strChDwellTime; //滞留時間
            // Redraws the slots of page pageNo, which is passed as the row index.
            dgvAddCamera_CellClick(new object(),
                new DataGridViewCellEventArgs(0, pageNo));

            // Runs the same page-list rebuild as addCameraReflesh, for this row only.
            HashSet<string> hashSet = new HashSet<string>();
            string s3 = ShowForm.a("2");
            dgvCameraSettings[18, rowIndex].Value = ShowForm.a("2");
            for (int i = 0; i < byr; i++) //Page
            {
                for (int j = 0; j < dgvAddCamera.Rows.Count; j++)
                {
                    if (dgvCameraSettings[2, rowIndex].Value == null) { continue; }
                    if (byt[i, 0, j] == (rowIndex + 1).ToString(ShowForm.a("E")) &&
                        byt[i, 1, j] == dgvCameraSettings[2, rowIndex].Value.ToString())
                    {
                        hashSet.Add(ShowForm.a("0") + (i + 1).ToString() + ShowForm.a("1"));
                    }
                }
            }

            foreach (string item in hashSet)
            {
                s3 += item;
            }

            dgvCameraSettings[18, rowIndex].Value = s3;
            // Every row is refreshed afterwards because the overwritten slot may have held another
            // camera. Rebuilding each row's column 18 from byt drops this page from that camera's
            // list.
            for (var i = 0; i < addCameraMaxValue; i++)
            {
                addCameraReflesh(i);
            }
        }

        /// <summary>
        /// Column 0 opens the camera dialog and column 1 the page-assignment dialog; header clicks
        /// are ignored. byv records the clicked row first, for either column.
        /// </summary>
        public void dgvCameraSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            byv = e.RowIndex;
            if (e.ColumnIndex == 1)
            {
                // Page assignment needs a camera with an IP address and at least one page.
                if (dgvCameraSettings[2, e.RowIndex].Value == null) return; //"IPアドレス"
                if (byr == 0) return;
                // 下四角のコンボボックスとカメラリスト追加を処理する
                frmAddToPage cameraSetForm = new frmAddToPage();
                // The dialog gets the camera row, the selected page and slot rows (0 when no cell
                // is current), bys, byr and the camera count.
                cameraSetForm.cmbSetNo = dgvCameraSettings.CurrentCell.RowIndex;
                cameraSetForm.StartPosition = FormStartPosition.CenterParent;
                if (dgvSelectPage.CurrentCell == null)
                {
                    cameraSetForm.cmbSetNoPage = 0;
                }
                else
                {
                    cameraSetForm.cmbSetNoPage = dgvSelectPage.CurrentCell.RowIndex;
                }

                if (dgvAddCamera.CurrentCell == null)
                {
                    cameraSetForm.cmbSetNoCh = 0;
                }
                else
                {
                    cameraSetForm.cmbSetNoCh = dgvAddCamera.CurrentCell.RowIndex;
                }

                cameraSetForm.intCh = bys;
                cameraSetForm.intPage = byr;

                cameraSetForm.intCameraMaxValue = addCameraMaxValue;
                dgvCameraSettings.Rows[e.RowIndex].Selected = true;
                cameraSetForm.ShowDialog(this);
                // Runs K on the UI thread after the dialog closes, whatever the dialog returned.
                this.Invoke((Action)K);
            }
            else if (e.ColumnIndex == 0)
            {
                // The camera dialog needs an ICV address in dgvICVIPaddress, where column 4 holds
                // the address and column 5 its note.
                if (dgvICVIPaddress.Rows.Count == 0)
                {
                    CenterMessageBox.Show(this, strModelName + "の通信設定をしてください。",
                        "ICVのIPアドレス取得", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //ICVのIPアドレスが一つの場合
                if (dgvICVIPaddress.Rows.Count == 1)
                {
                    // With a single row, that row is used. With several rows, the current row is
                    // used, or row 0 when there is none. The chosen address goes into both cak and
                    // txbIP.
                    dgvICVIPaddress.Rows[0].Selected = true;
                    cak = dgvICVIPaddress[4, 0].Value.ToString();
                    txbIP.Text = dgvICVIPaddress[4, 0].Value.ToString();
                    txbIPbikou.Text = dgvICVIPaddress[5, 0].Value.ToString();
                }
                else
                {
                    if (dgvICVIPaddress.CurrentRow == null)
                    {
                        dgvICVIPaddress.Rows[0].Selected = true;
                        cak = dgvICVIPaddress[4, 0].Value.ToString();
                        txbIP.Text = dgvICVIPaddress[4, 0].Value.ToString();
                        txbIPbikou.Text = dgvICVIPaddress[5, 0].Value.ToString();
                    }
                    else
                    {
                        dgvICVIPaddress.Rows[dgvICVIPaddress.CurrentRow.Index].Selected = true;
                        cak = dgvICVIPaddress[4, dgvICVIPaddress.CurrentRow.Index].Value.ToString();
                        txbIP.Text = dgvICVIPaddress[4, dgvICVIPaddress.CurrentRow.Index].Value.ToString();
                        txbIPbikou.Text = dgvICVIPaddress[5, dgvICVIPaddress.CurrentRow.Index].Value.ToString();
                    }
                }

                ONVIF_GETSET.frmOnvif frm = new ONVIF_GETSET.frmOnvif();
                frm.StartPosition = FormStartPosition.CenterParent;
                // This check comes after the ICV row has been chosen, so clicking a row without a
                // camera IP still updates txbIP and cak.
                if (dgvCameraSettings[2, e.RowIndex].Value == null) return;
                // cak is empty when column 4 of the chosen row held an empty string.
                if (string.IsNullOrEmpty(cak) == true)
                {
                    CenterMessageBox.Show(this, strModelName + "のIPアドレスが未取得です。",
                        "ICVのIPアドレス取得", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                frm.cmbSetNo = e.RowIndex;
                frm.cmbCameraNo.Enabled = true;
                // listNamePosition entries are "x,y" text; for example "120,40" gives xpos 120 and
                // ypos 40. A missing comma or a non-numeric part throws here.
                frm.xpos = Convert.ToInt16(listNamePosition[e.RowIndex].Split(',')[0]);
                frm.ypos = Convert.ToInt16(listNamePosition[e.RowIndex].Split(',')[1]);

                // The font size comes from byj[3] when strModelName equals ShowForm.a("7"), and
                // from byj[2] otherwise.
                if (strModelName == ShowForm.a("7"))
                {
                    frm.fontSize = byj[3];
                }
                else
                {
                    frm.fontSize = byj[2];
                }

                frm.checkbol = bolchekArray;
                frm.txbIP.Text = dgvCameraSettings[2, e.RowIndex].Value.ToString();
                frm.deviceUrl = Convert.ToString(dgvCameraSettings[19, e.RowIndex].Value);
                frm.txbonvifuri.Text = Convert.ToString(dgvCameraSettings[19, e.RowIndex].Value);
                frm.txbFact.Text = Convert.ToString(dgvCameraSettings[3, e.RowIndex].Value);
                frm.txbModel.Text = Convert.ToString(dgvCameraSettings[4, e.RowIndex].Value);
                frm.txbTitle.Text = Convert.ToString(dgvCameraSettings[5, e.RowIndex].Value);
                // Each resolution list gets only the row's current value and selects it. Column 8
                // feeds the multi list and column 9 the single list.
                frm.cmbSetResMulti.Items.Add(Convert.ToString(dgvCameraSettings[8, e.RowIndex].Value));
                if (frm.cmbSetResMulti.Items.Count != 0) frm.cmbSetResMulti.SelectedIndex = 0;
                frm.cmbSetResOne.Items.Add(Convert.ToString(dgvCameraSettings[9, e.RowIndex].Value));
                if (frm.cmbSetResOne.Items.Count != 0) frm.cmbSetResOne.SelectedIndex = 0;
                // The dwell-time box is enabled and filled only when column 15 differs from
                // ShowForm.a("2").
                if (Convert.ToString(dgvCameraSettings[15, e.RowIndex].Value) != ShowForm.a("2"))
                {
                    frm.numChien.Enabled = true;
                    frm.numChien.Text = Convert.ToString(dgvCameraSettings[15, e.RowIndex].Value);
                }

                frm.cmbPtzmlist.Text = Convert.ToString(dgvCameraSettings[12, e.RowIndex].Value);
                frm.ptzfactname = Convert.ToString(dgvCameraSettings[12, e.RowIndex].Value);

                frm.numShosoku.Text = Convert.ToString(dgvCameraSettings[13, e.RowIndex].Value);
                frm.numKasokudo.Text = Convert.ToString(dgvCameraSettings[14, e.RowIndex].Value);


                frm.txbUSER.Text = Convert.ToString(dgvCameraSettings[16, e.RowIndex].Value);
                frm.txbPASS.Text = Convert.ToString(dgvCameraSettings[17, e.RowIndex].Value);
                frm.txbMultiRtsp.Text = Convert.ToString(dgvCameraSettings[10, e.RowIndex].Value);
                frm.txbOneRtsp.Text = Convert.ToString(dgvCameraSettings[11, e.RowIndex].Value);

                // Column 7 holds ShowForm.a("8") for manual entry and ShowForm.a("D") otherwise,
                // as written on OK below.
                if (Convert.ToString(dgvCameraSettings[7, e.RowIndex].Value) == ShowForm.a("8"))
                    frm.bolCheckBoxManual = true;

                // The text in column 6 picks a transport index from 0 to 4, and two different
                // texts both map to 2. When no text matches, cmbTCPUDPNo keeps the dialog's own
                // value.
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == ShowForm.a("9")) frm.cmbTCPUDPNo = 0;
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == ShowForm.a("A")) frm.cmbTCPUDPNo = 1;
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == ShowForm.a("B") ||
                    Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == ShowForm.a("C")) frm.cmbTCPUDPNo = 2;
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == ShowForm.a("e")) frm.cmbTCPUDPNo = 3;
                if (Convert.ToString(dgvCameraSettings[6, e.RowIndex].Value) == ShowForm.a("p")) frm.cmbTCPUDPNo = 4;

                // The dialog receives the array itself rather than a copy, so any change it makes
                // is visible here.
                frm.arrayCameraSettingsMain = arrayCameraSettings;

                // On OK the dialog's values go back to arrayCameraSettings and to the grid. Array
                // index n holds grid column n+2 for 0 to 15, and index 17 holds column 19. Array
                // index 16 and column 18 are not written here; column 18 is rebuilt by
                // addCameraReflesh at the end.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    //サブ画面での入力を、メイン画面にも反映
                    //配列にも設定を保存しておく
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 0] = frm.txbIP.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 1] = frm.txbFact.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 2] = frm.txbModel.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 3] = frm.txbTitle.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 4] = frm.cmbTCPUDP.Text;
                    if (frm.chkManual.Checked)
                    {
                        arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 5] = ShowForm.a("8");
                    }
                    else
                    {
                        arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 5] = ShowForm.a("D");
                    }

                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 6] = frm.cmbSetResMulti.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 7] = frm.cmbSetResOne.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 8] = frm.txbMultiRtsp.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 9] = frm.txbOneRtsp.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 10] = frm.cmbPtzmlist.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 11] = frm.numShosoku.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 12] = frm.numKasokudo.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 13] = frm.numChien.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 14] = frm.txbUSER.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 15] = frm.txbPASS.Text;
                    arrayCameraSettings[dgvCameraSettings.CurrentCell.RowIndex, 17] = frm.txbonvifuri.Text;
                    dgvCameraSettings[2, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbIP.Text;
                    dgvCameraSettings[3, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbFact.Text;
                    dgvCameraSettings[4, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbModel.Text;
                    dgvCameraSettings[5, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbTitle.Text;
                    dgvCameraSettings[6, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.cmbTCPUDP.Text;
                    if (frm.chkManual.Checked)
                    {
                        dgvCameraSettings[7, dgvCameraSettings.CurrentCell.RowIndex].Value = ShowForm.a("8");
                    }
                    else
                    {
                        dgvCameraSettings[7, dgvCameraSettings.CurrentCell.RowIndex].Value = ShowForm.a("D");
                    }

                    dgvCameraSettings[8, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.cmbSetResMulti.Text;
                    dgvCameraSettings[9, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.cmbSetResOne.Text;
                    dgvCameraSettings[10, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbMultiRtsp.Text;
                    dgvCameraSettings[11, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbOneRtsp.Text;
                    dgvCameraSettings[12, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.cmbPtzmlist.Text;
                    dgvCameraSettings[13, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.numShosoku.Text;
                    dgvCameraSettings[14, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.numKasokudo.Text;
                    dgvCameraSettings[15, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.numChien.Text;

                    dgvCameraSettings[16, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbUSER.Text;
                    dgvCameraSettings[17, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbPASS.Text;
                    dgvCameraSettings[19, dgvCameraSettings.CurrentCell.RowIndex].Value = frm.txbonvifuri.Text;
                    // Copies the edited values into every page slot that holds this channel and
                    // refreshes the row's page list.
                    addCameraReflesh(dgvCameraSettings.CurrentCell.RowIndex);
                }

                // k and L run whether the dialog returned OK or not.
                this.Invoke((Action)k);
                this.Invoke((Action)L);
            }
        }
        /// <summary>
        /// 設定リストを暗号化してファイルに保存
        /// </summary>
        public void FileEncrypt(string FilePath, string Password)
        {
            // Writes caj in the same file layout as the three-argument overload, with the key
            // derived from the text that ShowForm.a("3") returns. FileMode.Create replaces any
            // existing file.
            using (FileStream fileStream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            {
                using (AesManaged aesManaged = new AesManaged())
                {
                    aesManaged.BlockSize = 128;
                    aesManaged.KeySize = 128;
                    aesManaged.Mode = CipherMode.CBC;
                    aesManaged.Padding = PaddingMode.PKCS7;
                    // Giving Rfc2898DeriveBytes a salt size makes a fresh random 16-byte salt on
                    // each call, so saving the same settings twice gives different files. The salt
                    // is stored so the key can be derived again when reading.
                    Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(ShowForm.a("3"), 16);
                    byte[] salt = new byte[16];
                    salt = rfc2898DeriveBytes.Salt;
                    byte[] bytes = rfc2898DeriveBytes.GetBytes(16);
                    aesManaged.Key = bytes;
                    // A new random IV is made on each save and stored in clear after the salt.
                    aesManaged.GenerateIV();
                    ICryptoTransform transform = aesManaged.CreateEncryptor(aesManaged.Key, aesManaged.IV);
                    using (CryptoStream CStream = new CryptoStream(fileStream, transform, CryptoStreamMode.Write))
                    {
                        // Salt and IV go straight to fileStream before anything passes through
                        // CStream, so they form the first 32 bytes in clear. Disposing CStream
                        // writes the final padded block and closes fileStream.
                        fileStream.Write(salt, 0, 16);
                        fileStream.Write(aesManaged.IV, 0, 16);
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        binaryFormatter.Serialize(CStream, caj);
                    }
                }
            }
        }
       
        /// <summary>
        /// ファイルを暗号化
        /// </summary>
        public ZENLAVEL.Settings FileEncrypt(string FilePath, string Password, Settings sc)
        {
            // The file holds a 16-byte salt, a 16-byte IV, then sc serialized with BinaryFormatter
            // and encrypted with AES-128 in CBC mode with PKCS7 padding. The key is 16 bytes from
            // Rfc2898DeriveBytes over Password and the salt. An existing file is replaced.
            using (FileStream fileStream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            {
                using (AesManaged aesManaged = new AesManaged())
                {
                    aesManaged.BlockSize = 128;
                    aesManaged.KeySize = 128;
                    aesManaged.Mode = CipherMode.CBC;
                    aesManaged.Padding = PaddingMode.PKCS7;
                    Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(Password, 16);
                    byte[] salt = new byte[16];
                    salt = rfc2898DeriveBytes.Salt;
                    byte[] bytes = rfc2898DeriveBytes.GetBytes(16);
                    aesManaged.Key = bytes;
                    aesManaged.GenerateIV();
                    ICryptoTransform transform = aesManaged.CreateEncryptor(aesManaged.Key, aesManaged.IV);
                    using (CryptoStream CStream = new CryptoStream(fileStream, transform, CryptoStreamMode.Write))
                    {
                        fileStream.Write(salt, 0, 16);
                        fileStream.Write(aesManaged.IV, 0, 16);
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        binaryFormatter.Serialize(CStream, sc);
                    }
                }
            }
            // Returns the same sc it was given, unchanged.
            return sc;
        }

        /// <summary>
        /// Reads the layout FileEncrypt writes and rebuilds the key from Password and the stored
        /// salt, so the password must match the one used to save. Any failure while decrypting or
        /// deserializing, including a wrong password, yields a new empty Settings instead of an
        /// exception. A failure opening the file still throws.
        /// </summary>
        public ZENLAVEL.Settings FileDecrypt(string FilePath, string Password, Settings sc)
        {
            using (FileStream fileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
                using (AesManaged aesManaged = new AesManaged())
                {
                    aesManaged.BlockSize = 128;
                    aesManaged.KeySize = 128;
                    aesManaged.Mode = CipherMode.CBC;
                    aesManaged.Padding = PaddingMode.PKCS7;
                    byte[] salt = new byte[16];
                    // The first 16 bytes are the salt and the next 16 the IV, in the order
                    // FileEncrypt writes them.
                    fileStream.Read(salt, 0, 16);
                    byte[] numArray2 = new byte[16];
                    fileStream.Read(numArray2, 0, 16);
                    aesManaged.IV = numArray2;
                    // With the default iteration count, the same password and the same salt, this
                    // gives the same 16-byte key as the encrypting side.
                    Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(Password, salt);
                    byte[] bytes = rfc2898DeriveBytes.GetBytes(16);
                    aesManaged.Key = bytes;
                    ICryptoTransform transform = aesManaged.CreateDecryptor(aesManaged.Key, aesManaged.IV);
                    try
                    {
                        using (CryptoStream CStream = new CryptoStream(fileStream, transform, CryptoStreamMode.Read))
                        {
                            BinaryFormatter binaryFormatter = new BinaryFormatter();
                            // A type the binder refuses makes Deserialize throw, and the catch
                            // below turns that into an empty Settings.
                            binaryFormatter.Binder = new SettingsBinder();
                            sc = (Settings)binaryFormatter.Deserialize(CStream);
                        }
                    }
                    catch (Exception)
                    {
                        // Callers get a fresh Settings with its default empty values, never null.
                        sc = null;
                        sc = new Settings();
                    }
                }
            }
            return sc;
        }
    }
}
