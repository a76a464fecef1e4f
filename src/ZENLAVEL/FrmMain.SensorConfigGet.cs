/*
 * Reads configuration from a connected unit over TCP in three button handlers. Each handler runs
 * on a background task while a progress dialog is shown on the UI thread. CommandExec builds every
 * request with a four-digit rolling ID, and the request is framed between STX and ETX and written
 * to tcpclient. gettcprec returns a comma-separated reply whose last field, minus its final
 * character, is the value. The handlers share bolinputend with frmProgressMain: setting it true
 * lets the dialog close, so each normal and handled exit sets it. Results are stored in form
 * fields and pushed into controls through Invoke, because the work runs off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using System.Net.Sockets;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;

namespace ZENLAVEL
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Fetches the basic settings. One stereo-mode request first checks the device name in the
        /// reply, then five requests are sent in order: distance, depth extrapolation, depth, depth
        /// minimum and depth offset. Their values are collected in menulist, and the combo boxes
        /// are filled from it in one UI update.
        /// </summary>
        private void btngetconfig_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens. The dialog's FormClosing cancels any close until
            // this is true again, so each exit path below sets it before returning.
            bolinputend = false;
            frmProgressMain frm = new frmProgressMain();
            byte[] txdata = null;
            List<string> menulist = new List<string>();
            Task.Factory.StartNew(() =>
            {
                // Invoke blocks until ShowDialog returns, so the dialog is started on its own
                // task. This lets the outer task go on with the TCP exchange while the modal
                // dialog stays up.
                Task.Factory.StartNew(() =>
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(() =>
                    {
                        frm.Text = "設定取得";
                        frm.label1.Text = "設定取得中です。本体の電源を切らないで下さい。";
                        frm.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                        frm.ShowDialog(this);
                    }));
                });
                int setID = 0;
                CommandExec com = new CommandExec();
                // On connection failure the flag is set so the dialog's poll closes it, and the
                // task ends without a message.
                if (!setTcpClient(5000))
                {
                    bolinputend = true;
                    return;
                }
                //ステレオモード
                if (setID == 9999) setID = 0;
                // setID wraps to 0 before it can be used as 9999, so the formatted ID stays in
                // 0000–9998. For example, setID 7 is sent as "0007".
                string mes = com.StereoMode(setID.ToString("0000"));
                try
                {
                // Frames the command between STX (U+0002) and ETX (U+0003) as ASCII bytes.
                // Encoding.ASCII turns any non-ASCII character in mes into '?'.
                txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                tcpclient.Write(txdata, 0, txdata.Length);
                string[] recdata = gettcprec().Split(',');
                // The value is the last comma-separated field with its final character removed, so
                // a last field of five characters yields its first four. An empty last field makes
                // Substring throw, which lands in the catch.
                string deviceName = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                setID++;
                // Any other device name closes both tcpclient and tcp and ends the task without
                // reading further settings.
                if (deviceName != "ICV-1600")
                {
                    tcpclient.Close();
                    tcp.Close();
                    bolinputend = true;
                    // Waits for the dialog's FormClosing to set pend, which happens only once
                    // bolinputend is true. As a result the error box is shown after the progress
                    // dialog has closed.
                    while (frm.pend == false)
                    {
                        Thread.Sleep(10);
                    }
                    this.Invoke(new Action(() =>
                    {
                        CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));

                    return;
                }
                // chkind stays false from here until the UI update sets it true. If an exception
                // occurs, it is left false.
                chkind = false;
                //距離
                if (setID == 9999) setID = 0;
                mes = com.Distance(setID.ToString("0000"));
                txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                tcpclient.Write(txdata, 0, txdata.Length);
                recdata = gettcprec().Split(',');
                string distance = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                menulist.Add(distance);
                setID++;

                //深度外挿
                if (setID == 9999) setID = 0;
                mes = com.DEPTHEXTRAPOLATION(setID.ToString("0000"));
                txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                tcpclient.Write(txdata, 0, txdata.Length);
                recdata = gettcprec().Split(',');
                string depth_ex = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                menulist.Add(depth_ex);
                setID++;
                //奥行き限界最大値
                if (setID == 9999) setID = 0;
                mes = com.Depth(setID.ToString("0000"));
                txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                tcpclient.Write(txdata, 0, txdata.Length);
                recdata = gettcprec().Split(',');
                string depth = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                menulist.Add(depth);
                setID++;
                //奥行き限界最小値
                if (setID == 9999) setID = 0;
                mes = com.DepthMin(setID.ToString("0000"));
                txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                tcpclient.Write(txdata, 0, txdata.Length);
                recdata = gettcprec().Split(',');
                string depthmin = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                menulist.Add(depthmin);
                setID++;
                if (setID == 9999) setID = 0;
                mes = com.DepthOffset(setID.ToString("0000"));
                txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                tcpclient.Write(txdata, 0, txdata.Length);
                recdata = gettcprec().Split(',');
                string depthoffset = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                menulist.Add(depthoffset);
                setID++;
                // menulist holds five values in request order (distance, depth extrapolation,
                // depth, depth minimum, depth offset), and the UI block reads them by position.
                this.getmenuList = menulist;
                // Invoke runs the assignments on the UI thread and blocks this task until they
                // finish, so the socket is closed only after the controls are set. A non-numeric
                // value makes Convert.ToInt32 throw, and an out-of-range SelectedIndex also
                // throws. Invoke passes either exception back to this task's catch.
                this.Invoke(new Action(() =>
                {
                    //ステレオモード
                    cboStMode.SelectedIndex = Convert.ToInt32(getmenuList[0]);
                    //距離
                    cboDistance.SelectedIndex = Convert.ToInt32(getmenuList[1]);
                    //深度外挿
                    cboDExpolation.SelectedIndex = Convert.ToInt32(getmenuList[2]);
                    //奥行き限界最大値
                    cboPlus.Text = getmenuList[3];
                    //奥行き限界最小値
                    cboMinus.Text = getmenuList[4];
                    chkind = true;
                }));

                bolinputend = true;
                tcpclient.Close();
                tcp.Close();
                }
                catch (Exception ex)
                {
                    // The flag is set first so the dialog can close. The 500 ms pause gives the
                    // dialog's 100 ms poll time to see the flag before the error box is shown.
                    bolinputend = true;
                    Thread.Sleep(500);
                    tcpclient.Close();
                    tcp.Close();
                    this.Invoke(new Action(() =>
                    {
                        CenterMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            });
        }

        /// <summary>
        /// Fetches the extended settings for 9, 12 or 16 cameras. After the same device check, it
        /// reads the display mode, four depth-range values and the camera list. It then reads
        /// sensor settings for i from 1 to 16 and fills the combo boxes and camera grid in one UI
        /// update.
        /// </summary>
        private void btngetconfig24_Click(object sender, EventArgs e)
        {
            bolinputend = false;
            frmProgressMain frm = new frmProgressMain();
            byte[] txdata = null;
            List<string> menuList24 = new List<string>();
            List<string> rangeList24 = new List<string>();
            // menuList24Each holds one three-field array per camera entry. listDivision24 holds,
            // for each i from 1 to 16, one array per requested menu item.
            List<string[]> menuList24Each = new List<string[]>();
            List<List<string[]>> listDivision24 = new List<List<string[]>>();
            Task.Factory.StartNew(() =>
            {
                Task.Factory.StartNew(() =>
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(() =>
                    {
                        frm.Text = "設定取得";
                        frm.label1.Text = "設定取得中です。本体の電源を切らないで下さい。";
                        frm.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                        frm.ShowDialog(this);
                    }));
                });
                int setID = 0;
                CommandExec com = new CommandExec();
                if (!setTcpClient(5000))
                {
                    bolinputend = true;
                    return;
                }
                //ステレオモード
                if (setID == 9999) setID = 0;
                string mes = com.StereoMode(setID.ToString("0000"));
                txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                tcpclient.Write(txdata, 0, txdata.Length);
                string[] recdata = gettcprec().Split(',');
                string deviceName = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                setID++;
                // Same device check as in btngetconfig_Click. This first exchange sits before the
                // try, so the catch below does not cover it.
                if (deviceName != "ICV-1600")
                {
                    tcpclient.Close();
                    tcp.Close();
                    bolinputend = true;
                    while (frm.pend == false)
                    {
                        Thread.Sleep(10);
                    }
                    this.Invoke(new Action(() =>
                    {
                        CenterMessageBox.Show(this, "ICV-1600を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));

                    return;
                }
                try
                {
                    // chkind24 stays false until the UI update sets it true, and it is left false
                    // on an exception.
                    chkind24 = false;
                    //表示設定
                    if (setID == 9999) setID = 0;
                    mes = com.DisplayMode24(setID.ToString("0000"));
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    recdata = gettcprec().Split(',');
                    // Keeps the fields from index 4 up to but not including the last one, then
                    // appends the trimmed last field. With 8 fields, menuList24 gets fields 4, 5
                    // and 6 plus the trimmed field 7.
                    string[] slice = recdata.Skip(4).Take(recdata.Length - 5).ToArray();
                    string distance = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    menuList24.AddRange(slice);
                    menuList24.Add(distance);
                    setID++;
                    // chkrange is likewise false until the depth-range controls have been
                    // assigned.
                    chkrange = false;
                    //奥行きレンジモード
                    if (setID == 9999) setID = 0;
                    mes = com.DRangeMode(setID.ToString("0000"));
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    recdata = gettcprec().Split(',');
                    string rangemode = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    rangeList24.Add(rangemode);
                    setID++;
                    //奥行きレンジ
                    if (setID == 9999) setID = 0;
                    mes = com.DRange(setID.ToString("0000"));
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    recdata = gettcprec().Split(',');
                    string range = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    // Stores the second-to-last field and the trimmed last field joined by a
                    // comma, so rangeList24[1] holds a pair that the UI block splits again.
                    rangeList24.Add(recdata[recdata.Length - 2] + "," + range);
                    setID++;
                    //奥行きレンジ最小値
                    if (setID == 9999) setID = 0;
                    mes = com.DRangeMinV(setID.ToString("0000"));
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    recdata = gettcprec().Split(',');
                    string rangemin = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    rangeList24.Add(rangemin);
                    setID++;
                    //奥行きレンジ最大値
                    if (setID == 9999) setID = 0;
                    mes = com.DRangeMaxV(setID.ToString("0000"));
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    recdata = gettcprec().Split(',');
                    string rangemax = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    rangeList24.Add(rangemax);
                    setID++;
                    //カメラ一覧
                    if (setID == 9999) setID = 0;
                    mes = com.CameraList24(setID.ToString("0000"));
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    recdata = gettcprec().Split(',');
                    string[] targetMenu;
                    // Replies of four fields or fewer add no cameras. Otherwise the first four
                    // fields are dropped, the trimmed last field replaces the raw one, and the
                    // rest is cut into triples. For example, 4 + 7 fields give two triples, and
                    // the leftover field is ignored.
                    if (recdata.Length > 4)
                    {
                        string lastdata = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                        List<string> cameraList = new List<string>();
                        cameraList.AddRange(recdata);
                        cameraList.RemoveRange(0, 4);
                        cameraList[cameraList.Count - 1] = lastdata;
                        int cntcond = cameraList.Count / 3;
                        for (int i = 0; i < cntcond; i++)
                        {
                            menuList24Each.Add(cameraList.Skip(0).Take(3).ToArray());
                            cameraList.RemoveRange(0, 3);
                        }
                    }
                    // setID advances even when no camera entries were parsed.
                    setID++;

                    targetMenu = null;
                    // The menu items queried depend on cameraCnt24: six items for 9 or 12 cameras
                    // and nine items for 16.
                    if (cameraCnt24 == 9)
                    {
                        targetMenu = new string[] { "41", "42", "43", "61", "62", "91" };
                    }
                    else if (cameraCnt24 == 12)
                    {
                        targetMenu = new string[] { "41", "42", "43", "91", "92", "121" };
                    }
                    else if (cameraCnt24 == 16)
                    {
                        targetMenu = new string[] { "41", "42", "43", "44", "91", "92", "121", "122", "161" };
                    }
                    // Every item is requested for each i from 1 to 16, one request at a time, each
                    // waiting on gettcprec. That makes 96 requests for 9 or 12 cameras and 144 for
                    // 16.
                    for (int i = 1; i <= 16; i++)
                    {
                        List<string[]> getMenulist = new List<string[]>();

                        foreach (string item in targetMenu)
                        {
                            if (setID == 9999) setID = 0;
                            mes = com.Sensor_Setting(setID.ToString("0000"), i, item);
                            txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                            tcpclient.Write(txdata, 0, txdata.Length);
                            recdata = gettcprec().Split(',');
                            string setting = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                            List<string> sliceList = new List<string>();
                            sliceList.AddRange(recdata);
                            // Drops the first six fields and replaces the last one with its
                            // trimmed form. A reply of six or fewer fields makes RemoveRange or
                            // the index throw into the catch.
                            sliceList.RemoveRange(0, 6);
                            sliceList[sliceList.Count - 1] = setting;
                            getMenulist.Add(sliceList.ToArray());
                            setID++;
                        }
                        listDivision24.Add(getMenulist);
                    }

                    // The lists are copied to form fields before Invoke, and the UI block reads
                    // them from there.
                    this.getmenuList24 = menuList24;
                    this.getrangeList24 = rangeList24;
                    this.getmenuList24Each = menuList24Each;
                    this.listDivision = listDivision24;
                    // Which positions of getmenuList24 feed which controls depends on cameraCnt24,
                    // so each branch reads its own set of positions.
                    this.Invoke(new Action(() =>
                    {
                        //カメラ台数
                        if (cameraCnt24 == 9)
                        {
                            //ステレオモード
                            cboStMode.SelectedIndex = Convert.ToInt32(getmenuList24[0]);
                            //距離
                            cboDistance.SelectedIndex = Convert.ToInt32(getmenuList24[1]);
                            cmbDisplay.SelectedIndex = Convert.ToInt32(getmenuList24[2]);
                            cmbFormat.SelectedIndex = Convert.ToInt32(getmenuList24[3]);
                        }
                        else if (cameraCnt24 == 12)
                        {
                            cboStMode.SelectedIndex = Convert.ToInt32(getmenuList24[0]);
                            cboDistance.SelectedIndex = Convert.ToInt32(getmenuList24[1]);
                            cmbFormat.SelectedIndex = Convert.ToInt32(getmenuList24[2]);
                            lbVsync.SelectedIndex = Convert.ToInt32(getmenuList24[3]);
                        }
                        else if (cameraCnt24 == 16)
                        {
                            cboStMode.SelectedIndex = Convert.ToInt32(getmenuList24[0]);
                            cboDistance.SelectedIndex = Convert.ToInt32(getmenuList24[1]);
                            // For 16 cameras position 2 is not read, and positions 3 to 5 feed the
                            // format, Vsync and reverse lists.
                            cmbFormat.SelectedIndex = Convert.ToInt32(getmenuList24[3]);
                            lbVsync.SelectedIndex = Convert.ToInt32(getmenuList24[4]);
                            lbReverse.SelectedIndex = Convert.ToInt32(getmenuList24[5]);
                        }
                        chkind24 = true;

                        //奥行きレンジ情報取得結果代入
                        cmbDrangemode.SelectedIndex = Convert.ToInt32(getrangeList24[0]);
                        // Splits the range pair at the comma: the first part minus one becomes an
                        // index, and the second part is matched by value. For example, "3,50"
                        // gives cmbDrmin index 2 and cmbDrmax the value "50".
                        cmbDrmin.SelectedIndex = Convert.ToInt32(getrangeList24[1].Split(',')[0]) - 1;
                        cmbDrmax.SelectedValue = Convert.ToString(getrangeList24[1].Split(',')[1]);
                        cmbDrminV.SelectedIndex = Convert.ToInt32(getrangeList24[2]);
                        cmbDrmaxV.SelectedIndex = Convert.ToInt32(getrangeList24[3]);
                        chkrange = true;
                        //カメラ個別設定メニューリストへ取得した結果から代入して画面に反映させる。
                        dgvCamera.Rows.Clear();
                        // The grid is cleared and rebuilt with one row per triple through
                        // AddCameraRow.
                        for (int i = 0; i < getmenuList24Each.Count; i++)
                        {
                            AddCameraRow(getmenuList24Each[i]);
                        }
                    }));

                    bolinputend = true;
                    tcpclient.Close();
                    tcp.Close();
                }
                catch (Exception ex)
                {
                    bolinputend = true;
                    Thread.Sleep(500);
                    tcpclient.Close();
                    tcp.Close();
                    this.Invoke(new Action(() =>
                    {
                        CenterMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            });
        }

        /// <summary>
        /// Reads per-camera values for cameras 1 to addCameraMaxValue in five passes, one command
        /// type per pass. Each camera maps to row cameraid - 1 of caminitializeData, with results
        /// in columns 7, 8, 16 and 17, and the comments go into a local list.
        /// </summary>
        private void btnGetsensorsetting_Click(object sender, EventArgs e)
        {
            bolinputend = false;
            frmProgressMain frm = new frmProgressMain();
            byte[] txdata = null;
            List<string> menulistCameratComment = new List<string>();
            Task.Factory.StartNew(() =>
            {
                Task.Factory.StartNew(() =>
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke(new Action(() =>
                    {
                        frm.Text = "設定取得";
                        frm.label1.Text = "設定取得中です。しばらくお待ちください。\n取得中は、本体の電源を切らないで下さい。";
                        frm.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                        frm.ShowDialog(this);
                    }));
                });
                int setID = 0;
                CommandExec com = new CommandExec();
                // On connection failure the flag is set so the dialog's poll closes it.
                if (!setTcpClient(5000))
                {
                    bolinputend = true;
                    return;
                }
                for (int cameraid = 1; cameraid <= addCameraMaxValue; cameraid++)
                {
                    // A pass stops as soon as bolinputend is true. Nothing in this method clears
                    // the flag, so every later pass then stops at its first check too.
                    if (bolinputend) break;
                    //カメラ台数
                    if (setID == 9999) setID = 0;
                    string mes = com.CAMERA_NP(setID.ToString("0000"), cameraid);
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    string[] recdata = gettcprec().Split(',');
                    // Replies shorter than seven fields leave the column unchanged and do not
                    // advance setID, so the next request reuses the same ID.
                    if (recdata.Length >= 7)
                    {
                        //カメラ設置台数
                        string setnumber = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                        caminitializeData[cameraid - 1, 7] = setnumber;
                        setID++;
                    }
                }

                for (int cameraid = 1; cameraid <= addCameraMaxValue; cameraid++)
                {
                    if (bolinputend) break;
                    //視差数
                    if (setID == 9999) setID = 0;
                    string mes = com.DISPARITY_NUM(setID.ToString("0000"), cameraid);
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    string[] recdata = gettcprec().Split(',');
                    if (recdata.Length >= 7)
                    {
                        // The value is parsed as a double in the current culture and stored with
                        // one decimal, so "64" becomes "64.0". A non-numeric value throws.
                        string senum = Convert.ToDouble(recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1)).ToString("0.0");
                        caminitializeData[cameraid - 1, 8] = senum;
                        setID++;
                    }
                }
                for (int cameraid = 1; cameraid <= addCameraMaxValue; cameraid++)
                {
                    if (bolinputend) break;
                    //パイロット画像
                    if (setID == 9999) setID = 0;
                    string mes = com.Pilot(setID.ToString("0000"), cameraid);
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    string[] recdata = gettcprec().Split(',');
                    string pilot = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    // 0 and 1 are replaced by display text, and any other value is stored as
                    // received.
                    if (pilot == "0")
                    {
                        pilot = "自動";
                    }
                    else if (pilot == "1")
                    {
                        pilot = "手動";
                    }
                    caminitializeData[cameraid - 1, 16] = pilot;
                    setID++;
                }
                for (int cameraid = 1; cameraid <= addCameraMaxValue; cameraid++)
                {
                    if (bolinputend) break;
                    //ビデオ出力先
                    if (setID == 9999) setID = 0;
                    string mes = com.VIDEOOUT(setID.ToString("0000"), cameraid);
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    string[] recdata = gettcprec().Split(',');
                    string comu = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    // Codes 0, 1 and 2 map to UDP, TCP and MULTI. The checks are separate ifs, but
                    // no mapped text equals a later code, so at most one of them applies.
                    if (comu == "0")
                    {
                        comu = "UDP";
                    }
                    if (comu == "1")
                    {
                        comu = "TCP";
                    }
                    if (comu == "2")
                    {
                        comu = "MULTI";
                    }
                    caminitializeData[cameraid - 1, 17] = comu;
                    setID++;
                }
                //カメラ個別コメント
                for (int cameraid24 = 1; cameraid24 <= addCameraMaxValue; cameraid24++)
                {
                    if (bolinputend) break;
                    if (setID == 9999) setID = 0;
                    string mes = com.CAM_COMMENT(setID.ToString("0000"), cameraid24);
                    txdata = System.Text.Encoding.ASCII.GetBytes("\u0002" + mes + "\u0003");
                    tcpclient.Write(txdata, 0, txdata.Length);
                    string[] recdata = gettcprec().Split(',');
                    string comment = recdata[recdata.Length - 1].Substring(0, recdata[recdata.Length - 1].Length - 1);
                    // Field 5 of the reply is kept alongside the trimmed comment, joined by a
                    // comma. A reply with fewer than six fields throws here.
                    menulistCameratComment.Add(recdata[5] + "," + comment);
                    setID++;
                }
                // Setting the flag lets the dialog's poll close it, and the socket is closed
                // afterwards.
                bolinputend = true;
                tcpclient.Close();
                tcp.Close();
            });
        }
    }
}
