/*
 * Loads, overwrites or deletes the settings file named in a dgvSettings row (columns 0, 1 and 2)
 * and reads replies over TCP. Every file branch first runs FileDecrypt with the txbSettingPass
 * text and stops with an error when the result has no camera settings. Loading copies the decoded
 * Settings into shared form state (arrayCameraSettings, ol, ow, listDivision, op, oq, os, ot) and
 * into the controls. Overwriting builds a Settings from that same state and passes it to
 * FileEncrypt. The connection helpers create the pj client and pk stream that the read helpers
 * share; each read leaves its UTF-8 text in po.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZENLAVEL
{
    public partial class FrmMain : Form
    {
        // 設定一覧グリッドのセルクリック時
        public void dgvSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 見出し行はそのまま処理を抜ける
            if (e.RowIndex == -1)
            {
                return;
            }
            DataGridView dgv = (DataGridView)sender;

            // カメラグリッドnew用同種カメラ数の临时変数
            List<List<string[]>> strCameraSettings = new List<List<string[]>>();
            // ページグリッドnew用同種カメラ数の临时変数
            List<List<List<string[]>>> strPageSettings = new List<List<List<string[]>>>();
            // Str collects the text built from ow in the overwrite branch.
            String Str = "";

            // dgvSettingsセル行の「削除」ボタン押下でファイルを削除する
            if (e.ColumnIndex == 2)
            {
                // Column 3 holds the file name, so a null or blank cell marks an empty row and
                // nothing is deleted.
                if (dgvSettings[3, e.RowIndex].Value == null || dgvSettings[3, e.RowIndex].Value.ToString() == "")
                {
                    return;
                }
                // 削除確認
                DialogResult DR = CenterMessageBox.Show(this, "設定ファイルを削除します。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.OK)
                {
                    try
                    {
                        // The path is dirSetting, then the cell text, then ".config", so
                        // dirSetting must already end with a separator; e.g. dirSetting + "A"
                        // gives dirSetting + "A.config".
                        fileName = dirSetting + dgvSettings[3, e.RowIndex].Value + ".config";
                    }
                    catch
                    {
                        return;
                    }
                    // フォルダ存在
                    if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
                    {
                        // When the folder or file is missing, the grid is rebuilt from the files
                        // the folder holds, each shown by name without extension whatever that
                        // extension is, so the stale row drops out.
                        CenterMessageBox.Show(this, "ファイルがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        dgvSettings.Rows.Clear();
                        string[] filePaths = (from fn in Directory.GetFiles(dirSetting) select System.IO.Path.GetFileNameWithoutExtension(fn)).ToArray();
                        for (int i = 0; i < filePaths.Length; i++)
                        {
                            dgvSettings.Rows.Add();
                            dgvSettings[3, i].Value = filePaths[i];
                        }
                        return;
                    }

                    // ファイル復号処理
                    sc = FileDecrypt(fileName, txbSettingPass.Text, sc);
                    // Decoding happens before deletion, so a file is only deleted when it opens
                    // with the entered password; an empty StrCameraSettings in the result is
                    // treated as a wrong password.
                    if (sc.StrCameraSettings.Count == 0)
                    {
                        // パスワード不正
                        CenterMessageBox.Show(this, "パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // フォルダ存在
                    if (!Directory.Exists(dirSetting))
                    {
                        Directory.CreateDirectory(dirSetting);
                    }
                    // The folder is listed again just before deleting, and File.Delete runs only
                    // when the extension-less name is still present.
                    string[] beforeRead = (from fn in Directory.GetFiles(dirSetting) select System.IO.Path.GetFileNameWithoutExtension(fn)).ToArray();
                    fileName = dirSetting + dgvSettings[3, e.RowIndex].Value + ".config";
                    // ファイル削除処理
                    if (beforeRead.Contains(System.IO.Path.GetFileNameWithoutExtension(fileName)))
                    {
                        File.Delete(fileName);
                    }

                    // After the delete, the grid is cleared and refilled row by row, so row order
                    // follows Directory.GetFiles.
                    dgvSettings.Rows.Clear();

                    Array.Clear(beforeRead, 0, beforeRead.Length);

                    string[] filePath = (from fn in Directory.GetFiles(dirSetting) select System.IO.Path.GetFileNameWithoutExtension(fn)).ToArray();
                    for (int i = 0; i < filePath.Length; i++)
                    {
                        dgvSettings.Rows.Add();
                        dgvSettings[3, i].Value = filePath[i];
                    }
                }
            }
            // Column 1 overwrites the row's file with the form's current state; as with deletion,
            // the existing file must first open with the entered password.
            if (e.ColumnIndex == 1)
            {
                // 上書き先がなし、なら処理を抜ける
                if (dgvSettings[3, e.RowIndex].Value == null || dgvSettings[3, e.RowIndex].Value.ToString() == "")
                {
                    return;
                }
                // 上書き確認
                DialogResult DR = CenterMessageBox.Show(this, "設定ファイルを上書きします。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.OK)
                {
                    try
                    {
                        fileName = dirSetting + dgvSettings[3, e.RowIndex].Value + ".config";
                    }
                    catch
                    {
                        return;
                    }
                    // フォルダ存在
                    if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
                    {
                        CenterMessageBox.Show(this, "ファイルがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        dgvSettings.Rows.Clear();
                        string[] filePaths = (from fn in Directory.GetFiles(dirSetting) select System.IO.Path.GetFileNameWithoutExtension(fn)).ToArray();
                        for (int i = 0; i < filePaths.Length; i++)
                        {
                            dgvSettings.Rows.Add();
                            dgvSettings[3, i].Value = filePaths[i];
                        }
                        return;
                    }

                    // ファイル復号処理
                    sc = FileDecrypt(fileName, txbSettingPass.Text, sc);
                    if (sc.StrCameraSettings.Count == 0)
                    {
                        // パスワード不正
                        CenterMessageBox.Show(this, "パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //同種カメラ
                    int llrow = arrayCameraSettings.GetLength(1);
                    // Each camera row i becomes a list of {header, value} pairs, with the header
                    // taken from dgvCameraSettings column j+2 so the two leading columns are
                    // skipped; loading matches entries by this header text, not by position.
                    for (int i = 0; i < addCameraMaxValue; i++)
                    {
                        List<string[]> tempList = new List<string[]>();
                        for (int j = 0; j < llrow; j++)
                        {
                            tempList.Add(new string[] { dgvCameraSettings.Columns[j + 2].HeaderText, arrayCameraSettings[i, j] });
                        }
                        strCameraSettings.Add(tempList);
                    }

                    // カメラグリッド用
                    int maxPageIndex = ol.GetLength(0);
                    int rowPageIndex = ol.GetLength(1);
                    int columnsPageIndex = ol.GetLength(2);
                    // For every page i and every ol column j, pairs the header of dgvAddCamera
                    // column k with ol[i, k-1, j], starting at k = 1; e.g. k = 3 stores ol[i, 2,
                    // j] under column 3's header.
                    for (int i = 0; i < maxPageIndex; i++)
                    {
                        List<List<string[]>> strB = new List<List<string[]>>();
                        for (int j = 0; j < columnsPageIndex; j++)
                        {
                            List<string[]> strP = new List<string[]>();
                            for (int k = 1; k < rowPageIndex; k++)
                            {
                                strP.Add(new string[] { dgvAddCamera.Columns[k].HeaderText, ol[i, k - 1, j] });
                            }
                            strB.Add(strP);
                        }
                        strPageSettings.Add(strB);
                    }

                    // 自動登録用
                    foreach (string[] arrayAutoSettings in ow)
                    {
                        // Only the first three fields of each ow row are written: {"a","b","c"}
                        // appends "a,b,c,", the Substring drops the trailing comma, and "\n" ends
                        // the line, giving "a,b,c\n".
                        for (int i = 0; i < 3; i++)
                        {
                            Str = Str + arrayAutoSettings[i].ToString() + ",";
                        }
                        Str = Str.Substring(0, Str.Length - 1);
                        Str = Str + "\n";
                    }

                    String Str1 = "";
                    // Every row of every listDivision group becomes one comma-joined line, with no
                    // marker between groups; loading regroups the lines by nine, so the round trip
                    // lines up only when each group holds nine rows.
                    foreach (List<string[]> lista in listDivision)
                    {
                        for (int j = 0; j < lista.Count; j++)
                        {
                            for (int k = 0; k < lista[j].Length; k++)
                            {
                                Str1 = Str1 + lista[j][k].ToString() + ",";
                            }
                            Str1 = Str1.Substring(0, Str1.Length - 1);
                            Str1 = Str1 + "\n";
                        }
                    }

                    // The values just built replace those decoded into sc, so the old file content
                    // serves only as the password check.
                    sc.StrCameraSettings = strCameraSettings;
                    sc.StrPageSettings = strPageSettings;
                    sc.StrAutosettings = Str;
                    sc.StrDivSettings = Str1;
                    sc.ListNamePosition = listNamePosition;
                    sc.ListNetWorkSettings = op;
                    sc.ListTimeSettings = oq;
                    // With fewer than six entries, two "1" entries are added to os itself, e.g.
                    // four entries become six; the pa == 16 branch of loading picks its indexes by
                    // this count.
                    if (os.Count < 6)
                    {
                        os.Add("1");
                        os.Add("1");
                    }
                    sc.ListTitleView = os;
                    sc.ListViewSettings1 = ot;

                    // フォルダ存在
                    if (!Directory.Exists(dirSetting))
                    {
                        Directory.CreateDirectory(dirSetting);
                    }
                    // 暗号ファイル情報保存
                    string[] afterRead = (from fn in Directory.GetFiles(dirSetting) select System.IO.Path.GetFileName(fn)).ToArray();
                    fileName = dirSetting + dgvSettings[3, e.RowIndex].Value + ".config";
                    // ファイル暗号処理
                    FileEncrypt(fileName, txbSettingPass.Text, sc);

                    // 設定ファイル一覧の初期化
                    for (int i = 0; i < dgvSettings.Rows.Count; i++)
                    {
                        // The rows are blanked and then refilled by index without adding rows, so
                        // this relies on the overwrite leaving the number of files unchanged.
                        dgvSettings[3, i].Value = "";
                    }
                    Array.Clear(afterRead, 0, afterRead.Length);

                    // 設定ファイル一覧に書き込む
                    string[] afterRead1 = (from fn in Directory.GetFiles(dirSetting) select System.IO.Path.GetFileNameWithoutExtension(fn)).ToArray();
                    for (int i = 0; i < afterRead1.Length; i++)
                    {
                        dgvSettings[3, i].Value = afterRead1[i];
                    }

                    // データグリッドビューの自動調整
                    dgvSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    // 各グリッドを最新のカメラ設定へ更新
                    dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0));
                    A(addCameraMaxValue);

                    // データグリッドビューを自動調整
                    dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }

            }
            else if (e.ColumnIndex == 0)
            {
                //データを読み込み中は設定反映ボタンを非アクティブにする
                qn.Enabled = false;



                // ToString on a null cell throws, so clicking a row whose column 3 was never set
                // returns here without loading.
                try
                {
                    //選択した設定情報の名前を取得、読込ファイルの作成
                    fileName = dirSetting + dgvSettings[3, e.RowIndex].Value.ToString() + ".config";
                }
                catch
                {
                    return;
                }

                // フォルダ存在
                if (!Directory.Exists(dirSetting) || !File.Exists(fileName))
                {
                    CenterMessageBox.Show(this, "ファイルがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dgvSettings.Rows.Clear();
                    string[] filePaths = (from fn in Directory.GetFiles(dirSetting) select System.IO.Path.GetFileNameWithoutExtension(fn)).ToArray();
                    for (int i = 0; i < filePaths.Length; i++)
                    {
                        dgvSettings.Rows.Add();
                        dgvSettings[3, i].Value = filePaths[i];
                    }
                    return;
                }


                // ファイル復号処理
                sc = FileDecrypt(fileName, txbSettingPass.Text, sc);
                // When this check fails, none of the form data loaded below has been replaced yet.
                if (sc.StrCameraSettings.Count == 0)

               {
                    // パスワード不正
                    CenterMessageBox.Show(this, "パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                List<List<string[]>> listC = sc.StrCameraSettings;
                // Columns are walked up to the larger of the grid width and the stored entry
                // count, less the two leading grid columns; any index past the grid,
                // arrayCameraSettings or listC throws, and the catch skips that cell, leaving it
                // null after the Array.Clear.
                int maxColumnsC = Math.Max(dgvCameraSettings.Columns.Count, listC[0].Count);

                Array.Clear(arrayCameraSettings, 0, arrayCameraSettings.Length);
                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    for (int j = 0; j < maxColumnsC - 2; j++)
                    {
                        try
                        {
                            // Matching by header text lets a file saved with another column order
                            // still load; a header with no stored match yields "".
                            int res = listC[i].FindIndex(arrayList => arrayList[0] == dgvCameraSettings.Columns[j + 2].HeaderText);
                            if (res != -1)
                            {
                                arrayCameraSettings[i, j] = listC[i][res][1];
                            }
                            else
                            {
                                arrayCameraSettings[i, j] = "";
                            }
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                    }
                }

                // Copies arrayCameraSettings into grid columns 2 onward for the first
                // addCameraMaxValue rows, the transpose of its [row, column] layout.
                for (int j = 0; j < addCameraMaxValue; j++)
                {
                    for (int i = 0; i < dgvCameraSettings.Columns.Count - 2; i++)
                    {
                        dgvCameraSettings[i + 2, j].Value = arrayCameraSettings[j, i];
                    }
                }

                // カメラグリッド
                List<List<List<string[]>>> listP = sc.StrPageSettings;
                int maxColumnsP = Math.Max(dgvAddCamera.Columns.Count, listP[0][0].Count);
                int MaxElePage3 = listP[0].Count;

                // ol is reset to nulls and refilled for each stored page and for listP[0].Count
                // columns; a lookup that throws, e.g. a page index beyond ol's first dimension,
                // leaves that entry null.
                Array.Clear(ol, 0, ol.Length);
                for (int i = 0; i < listP.Count; i++)
                {
                    for (int j = 0; j < MaxElePage3; j++)
                    {
                        for (int k = 1; k < maxColumnsP; k++)
                        {
                            try
                            {
                                int res = listP[i][k - 1].FindIndex(arrayList => arrayList[0] == dgvAddCamera.Columns[k].HeaderText);
                                if (res != -1)
                                {
                                    ol[i, k - 1, j] = listP[i][j][res][1];
                                }
                                else
                                {
                                    ol[i, k - 1, j] = "";
                                }
                            }
                            catch (Exception)
                            {
                                continue;
                            }

                        }
                    }
                }

                ui.Rows.Clear();
                ow.Clear();
                // 自動登録設定の読込
                List<string> list = sc.StrAutosettings.Split('\n').ToList();
                // Split always returns at least one element, and because each saved row ends in
                // "\n" the last element is the empty text after it: "a,b,c\n" gives ["a,b,c", ""],
                // and removing the last leaves ["a,b,c"].
                list.RemoveAt(list.Count - 1);  //最後
                foreach (string str in list)
                {
                    string[] strArray = str.Split(',');
                    ow.Add(strArray);
                }
                // Each parsed row goes to A only after ow has been fully rebuilt.
                for (int i = 0; i < ow.Count; i++)
                {
                    A(ow[i]);
                }

                // 分割表示設定の読込
                listDivision.Clear();
                List<string> list2 = sc.StrDivSettings.Split('\n').ToList();
                list2.RemoveAt(list2.Count - 1);  // 最後
                // Lines are regrouped nine at a time, always taking the first nine and then
                // removing them; e.g. 18 lines give num1 = 2 groups, and 20 lines also give 2,
                // leaving the last two lines unused.
                int num1 = list2.Count / 9;
                for (int i = 0; i < num1; i++)
                {
                    List<string[]> PP = new List<string[]>();
                    for (int c = 0; c < 9; c++)
                    {
                        string[] str = list2[c].Split(',');
                        PP.Add(str);
                    }
                    listDivision.Add(PP);
                    list2.RemoveRange(0, 9);
                }

                listNamePosition = sc.ListNamePosition;
                //ネットワーク設定
                pz = false;
                // pz stays false while the network controls are written and turns true afterwards;
                // py, px and pw wrap the next three groups the same way.
                op = sc.ListNetWorkSettings;  // List   
                sk.SelectedIndex = -1;           //これを入れないと異常終了することがあった
                sh.Text = "";
                si.Text = "";
                sg.Text = "";
                vx.Text = "";
                vw.Text = "";
                wb.Text = "";
                se.Text = "";
                // op is read by fixed position: entry 0 is parsed as sk's index and entries 1 to 4
                // go to text boxes, while vx, vw and wb are only cleared.
                sk.SelectedIndex = Convert.ToInt32(op[0]);
                sh.Text = op[1];
                si.Text = op[2];
                sg.Text = op[3];
                se.Text = op[4];
                pz = true;

                // 動作条件
                py = false;
                oq = sc.ListTimeSettings;
                // oq entries 0 to 2 are parsed as selection indexes and entries 3 and 4 copied as
                // text; a non-numeric entry makes Convert.ToInt32 throw.
                st.SelectedIndex = Convert.ToInt32(oq[0]);
                sz.SelectedIndex = Convert.ToInt32(oq[1]);
                ta.SelectedIndex = Convert.ToInt32(oq[2]);
                tc.Text = oq[3];
                sw.Text = oq[4];
                py = true;

                // 画面設定
                os = sc.ListTitleView;
                px = false;
                // For pa 9, os[2] goes to uo and os[3] to vi; for 12, os[2] goes to vi and os[3]
                // to vl; a pa other than 9, 12 or 16 sets none of these controls.
                if (pa == 9)
                {
                    ve.SelectedIndex = Convert.ToInt32(os[0]);
                    vg.SelectedIndex = Convert.ToInt32(os[1]);
                    uo.SelectedIndex = Convert.ToInt32(os[2]);
                    vi.SelectedIndex = Convert.ToInt32(os[3]);
                }
                if (pa == 12)
                {
                    ve.SelectedIndex = Convert.ToInt32(os[0]);
                    vg.SelectedIndex = Convert.ToInt32(os[1]);
                    vi.SelectedIndex = Convert.ToInt32(os[2]);
                    vl.SelectedIndex = Convert.ToInt32(os[3]);
                }
                if (pa == 16)
                {
                    // With fewer than six entries, os[0] to os[4] fill five controls; with six or
                    // more, os[2] is skipped and os[3] to os[5] fill vi, vl and vm.
                    if (os.Count < 6)
                    {
                        ve.SelectedIndex = Convert.ToInt32(os[0]);
                        vg.SelectedIndex = Convert.ToInt32(os[1]);
                        vi.SelectedIndex = Convert.ToInt32(os[2]);
                        vl.SelectedIndex = Convert.ToInt32(os[3]);
                        vm.SelectedIndex = Convert.ToInt32(os[4]);
                    }
                    else
                    {
                        ve.SelectedIndex = Convert.ToInt32(os[0]);
                        vg.SelectedIndex = Convert.ToInt32(os[1]);
                        vi.SelectedIndex = Convert.ToInt32(os[3]);
                        vl.SelectedIndex = Convert.ToInt32(os[4]);
                        vm.SelectedIndex = Convert.ToInt32(os[5]);
                    }
                }
                px = true;

                // 表示設定
                ot = sc.ListViewSettings1;
                pw = false;
                ut.SelectedIndex = Convert.ToInt32(ot[0]);
                // ot[1] holds two comma-separated fields; e.g. "3,5" sets uz to index 2 because
                // the stored number is one-based, and sets va's SelectedValue to "5".
                uz.SelectedIndex = Convert.ToInt32(ot[1].Split(',')[0]) - 1;
                va.SelectedValue = Convert.ToString(ot[1].Split(',')[1]);
                us.SelectedIndex = Convert.ToInt32(ot[2]);
                ur.SelectedIndex = Convert.ToInt32(ot[3]);
                pw = true;
                dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, 0)); //選択にする
                A(addCameraMaxValue);
                dgvCameraSettings.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                sc = null;
                sc = new Settings(); //最後に読み込んだらnull → new →
                                     //データを読み込んだら設定反映ボタンをアクティブにして、押せるようにする。
                qn.Enabled = true;
            }
        }

        // アクセスポイント接続
        private bool OpenConnection(int to)
        {
            try
            {
                // Every call replaces pj with a new client, and pk is then taken from it, so the
                // read helpers use the latest connection.
                pj = new TcpClient(AddressFamily.InterNetwork);
                string ipAddr = txbIP.Text;
                int port = 29001;
                // 接続中の通信途絶防止に再度Closeする
                if (pj.Connected)
                {
                    pk.Close();
                    pj.Close();
                }
                // The connect is bounded by a 5000 ms wait, and a timeout throws into the catch,
                // so an unreachable txbIP address fails after about five seconds.
                IAsyncResult result = pj.BeginConnect(ipAddr, port, null, null);
                bool success = result.AsyncWaitHandle.WaitOne(5000, true);
                if (!success)
                {
                    throw new ApplicationException();
                }
                pk = pj.GetStream();
                // to becomes both the read and write timeout, in milliseconds, for later use of
                // pk.
                pk.ReadTimeout = to;
                pk.WriteTimeout = to;
                return true;
            }
            catch (Exception) 
            {
                // After setting bolinputend and pausing 500 ms, the error handler runs through
                // Invoke on the form's thread, which lets this method run on a worker thread.
                bolinputend = true;
                Thread.Sleep(500);
                Invoke(new Action(dgvSetting_Read_error));
                return false;
            }
        }

        // サーバに接続
        private bool OpenConnection1()
        {
            try
            {
                pj = new TcpClient(AddressFamily.InterNetwork);
                // Targets sh.Text with fixed 5000 ms timeouts, and reports a failure only through
                // the false return.
                string ipAddr = sh.Text;
                int port = 29001;
                // 接続中の通信途絶防止に再度Closeする
                if (pj.Connected)
                {
                    pk.Close();
                    pj.Close();
                }
                IAsyncResult result = pj.BeginConnect(ipAddr, port, null, null);
                bool success = result.AsyncWaitHandle.WaitOne(5000, true);
                if (!success)
                {
                    throw new ApplicationException();
                }
                pk = pj.GetStream();
                pk.ReadTimeout = 5000;
                pk.WriteTimeout = 5000;
                return true;
            }
            catch (Exception) 
            {
                return false;
            }
        }

        //jpgファイル受信
        private bool jpgdatatcprec()
        {
            try
            {
                //タイムアウトを設定する
                pk.ReadTimeout = 10000;
                // 接続先IPとネットワーク設定のIPが異なる場合は受信せずに処理を抜ける
                if (txbIP.Text != sh.Text)
                {
                    return true;
                }
                // Applies a 10 s read timeout, then returns true without reading when txbIP and sh
                // differ.
                pn = new MemoryStream();
                pl = new byte[256];
                pm = 0;
                do
                {
                    // Reads 256-byte chunks into pn until DataAvailable is false; a zero-byte read
                    // means the peer closed and ends the loop with what has been gathered.
                    pm = pk.Read(pl, 0, pl.Length); //受信したバイト数を返す
                    if (pm == 0)
                    {
                        System.Console.WriteLine("サーバーが切断しました。");
                        break;
                    }
                    pn.Write(pl, 0, pm);
                } while (pk.DataAvailable);
                // GetBuffer may be longer than the data written, so decoding stops at pn.Length;
                // e.g. 300 bytes received decode exactly 300 bytes into po.
                po = Encoding.UTF8.GetString(pn.GetBuffer(), 0, (int)pn.Length);
                pn.Close();
                return true;
            }
            catch (Exception ex)
            {
                // terminate receives the exception on the form's thread after bolinputend is set
                // and a 500 ms pause.
                bolinputend = true;
                Thread.Sleep(500);
                Invoke(new Action(delegate { terminate(ex); }));
                return false;
            }
        }

        // TCPリード処理
        // ICV-1600の設定取得/適用用
        private bool tcprec()
        {
            try
            {

                // Same loop as the JPEG reader but without the IP check, using 2048-byte chunks
                // and calling terminate1 on failure.
                pn = new MemoryStream();
                pl = new byte[2048];
                pm = 0;
                do
                {
                    pm = pk.Read(pl, 0, pl.Length); //受信したバイト数を返す
                    if (pm == 0)
                    {
                        System.Console.WriteLine("サーバーが切断しました。");
                        break;
                    }
                    pn.Write(pl, 0, pm);
                } while (pk.DataAvailable);
                po = Encoding.UTF8.GetString(pn.GetBuffer(), 0, (int)pn.Length);
                pn.Close();
                return true;
            }
            catch (Exception ex)
            {
                bolinputend = true;
                Thread.Sleep(500);
                Invoke(new Action(delegate { terminate1(ex); }));
                return false;
            }
        }


        // TCPリード処理
        public string gettcprec()
        {
            // Unlike the other readers, returns po directly; on failure it closes pk, pn and pj
            // before calling terminate2, and returns "".
            try
            {
                pn = new MemoryStream();
                pl = new byte[256];
                pm = 0;
                do
                {
                    pm = pk.Read(pl, 0, pl.Length); //受信したバイト数を返す
                    if (pm == 0)
                    {
                        System.Console.WriteLine("サーバーが切断しました。");
                        break;
                    }
                    pn.Write(pl, 0, pm);
                } while (pk.DataAvailable);
                po = Encoding.UTF8.GetString(pn.GetBuffer(), 0, (int)pn.Length);
                pn.Close();

                return po;
            }
            catch (Exception ex)
            {
                bolinputend = true;
                Thread.Sleep(500);
                pk.Close();
                pn.Close();
                pj.Close();

                Invoke(new Action(delegate { terminate2(ex); }));

                return "";
            }
        }

        /// <summary>
        /// A double-click on any cell becomes a column-0 click on the same row, the only column
        /// dgvSelectPage_CellClick acts on.
        /// </summary>
        private void dgvSets_doubleclick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, e.RowIndex));
        }

        // 設定反映ボタン押下 
        private void Bt_CfgReflect_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            DialogResult result = CenterMessageBox.Show(this, "ICV-1600に設定を反映します。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            //Cancelならreturn
            if (result == DialogResult.Cancel)
            {
                return;
            }
            // With result reset, the check below passes only when the warning gets OK, qq is
            // checked, or the IPs match; e.g. qq unchecked with different IPs proceeds only after
            // OK.
            result = DialogResult.Cancel; // 初期値
            if (!qq.Checked && txbIP.Text != sh.Text)
            {
                result = CenterMessageBox.Show(this, "ICV-1600の設定取得/適用のIPアドレスとネットワーク設定のIPアドレスが違います。\nこのまま続けて設定を反映してよろしいですか？", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            if (result == DialogResult.OK || qq.Checked || txbIP.Text == sh.Text)
            {
                // bolinputend is reset before mainform starts on a background task that is not
                // awaited, so the handler returns at once.
                bolinputend = false;
                // 進捗状況を表示する画面
                frmProgressMain frmprogressmain = new frmProgressMain();
                Task task = Task.Factory.StartNew(() => mainform(frmprogressmain));
            }
        }
        //マルチcam座標設定用のグリッドを選択した後
        public void dgvSelectPage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //処理なし
            if (e.RowIndex == -1)
            {
                return;
            }

            int n = e.RowIndex;

            // dgvSelectPage_CellClick イベントの発生時
            if (e.ColumnIndex == 0)
            {
                // pc records the chosen page; each dgvAddCamera row j then takes ol[pc, 0..9, j]
                // into grid columns 1 to 10, one index apart.
                dgvSelectPage[0, e.RowIndex].Selected = true;
                pc = e.RowIndex;                               // ページ
                for (int j = 0; j < dgvAddCamera.RowCount; j++)
                {
                    dgvAddCamera[1, j].Value = ol[pc, 0, j];
                    dgvAddCamera[2, j].Value = ol[pc, 1, j];
                    dgvAddCamera[3, j].Value = ol[pc, 2, j];
                    dgvAddCamera[4, j].Value = ol[pc, 3, j];
                    dgvAddCamera[5, j].Value = ol[pc, 4, j];
                    dgvAddCamera[6, j].Value = ol[pc, 5, j];
                    dgvAddCamera[7, j].Value = ol[pc, 6, j];
                    dgvAddCamera[8, j].Value = ol[pc, 7, j];
                    dgvAddCamera[9, j].Value = ol[pc, 8, j];
                    dgvAddCamera[10, j].Value = ol[pc, 9, j];
                }
                int num1 = listDivision.Count;
                this.Invoke(new Action(dgrefresh));
            }
        }
        //マルチcam座標設定用のグリッドを選択した後
        public void dgvAddCamera_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //選択後処理なし
            if (e.RowIndex == -1)
            {
                return;
            }

            // dgvAddCamera_CellClick イベントの発生時
            if (e.ColumnIndex == 0)
            {
                // Same copy as page selection, except grid columns 4 and 5 are not filled from ol,
                // and dgrefresh1 and dgrefresh2 are invoked once per row partway through the copy.
                pc = e.RowIndex;
                for (int j = 0; j < dgvAddCamera.RowCount; j++)
                {
                    dgvAddCamera[1, j].Value = ol[pc, 0, j];
                    dgvAddCamera[2, j].Value = ol[pc, 1, j];
                    dgvAddCamera[3, j].Value = ol[pc, 2, j];
                    this.Invoke(new Action(dgrefresh1));
                    this.Invoke(new Action(dgrefresh2));
                    dgvAddCamera[6, j].Value = ol[pc, 5, j];
                    dgvAddCamera[7, j].Value = ol[pc, 6, j];
                    dgvAddCamera[8, j].Value = ol[pc, 7, j];
                    dgvAddCamera[9, j].Value = ol[pc, 8, j];
                    dgvAddCamera[10, j].Value = ol[pc, 9, j];
                }
            }
        }
    }
}
