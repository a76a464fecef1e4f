/*
 * Reads display and camera settings from an ICV-400 unit over TCP and loads them into the form's
 * fields and controls. It also holds a few small handlers: an apply-all button for the
 * auto-sequence grid, an application restart and a device reboot. Each of the two fetch routines
 * runs its exchange on a background task while a modal progress dialog is shown. Each one opens
 * the link with tcpopen and confirms the model name before anything else. It then sends a fixed
 * series of STX/ETX-framed commands, each carrying a four-digit sequence tag, and splits every
 * reply from gettcprec on commas. Every exit path follows the same teardown order: close ns and
 * tcp, pause, set bolinputend, wait until fp.pend is true, and only then show any message box.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Timers;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Threading;

namespace ICV_400
{
    public partial class FrmMain : Form
    {
        //ソース取得用初期化
        private void btnVsetGet_Click(object sender, EventArgs e)
        {

            //共通利用処理
            byte[] ascii = null; string[] ret = null; string rett = "";

            // Replies are collected in local lists and copied into the form fields only after
            // every command has been parsed, so an exception part-way leaves the previously loaded
            // lists untouched.
            List<string> listViewSettings1Source = new List<string>();
            List<string> listTitleViewSource = new List<string>();
            List<string[]> listAutoSequeceSource = new List<string[]>();
            // One inner list per page, and within it one string array per layout code, in the
            // order of the code table built further down.
            List<List<string[]>> listDivisionSource = new List<List<string[]>>();
            List<string> listViewDivisionSource = new List<string>();
            
            // Cleared before the progress dialog starts; every exit path sets it back to true
            // before polling fp.pend.
            bolinputend = false;
            frmProgressMain fp = new frmProgressMain();
            // The whole exchange runs off the UI thread, which is why each control access below
            // goes through this.Invoke.
            Task.Factory.StartNew(() =>
            {
                // ShowDialog blocks until the dialog closes, and Invoke waits for it. Wrapping
                // that Invoke in its own task lets the outer task carry on with the network work
                // while the dialog is up.
                Task.Factory.StartNew(() =>
                {
                    fp.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke((Action)(() =>
                    {
                        fp.Text = "設定取得";
                        fp.label1.Text = "設定取得中です。ICV-400の電源を切らないで下さい。";
                        fp.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                        fp.ShowDialog(this);
                     }
                 ));
                }
                );
                //表示ソースコマンド
                int x = 0;
                // The counter x declared above is sent with every command as a four-digit tag.
                // Before each use it wraps from 9999 to 0, so tags run from 0000 to 9998.
                GetCommandSettings Set400 = new GetCommandSettings();

                //機種名取得
                if (tcpopen(30000) == false)
                {
                    // Connection failure: the same teardown sequence as the other exits. No return
                    // is needed here because the rest of the work sits in the else branch.
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();

                    Thread.Sleep(500);
                    bolinputend = true;

                    // Polls every 10 ms until the progress form reports pend. The message box is
                    // shown only after that.
                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    }

                    this.Invoke((Action)(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information)));

                }
                else
                {

                    // At this point x is always 0. The check keeps the same wrap-before-use
                    // pattern as every other request.
                    if (x == 9999) x = 0;
                    string hoge = Set400.getName(x.ToString("0000"));
                    // The command text is framed with the ASCII STX (0x02) and ETX (0x03) control
                    // characters before it is written to the stream.
                    ascii = Encoding.ASCII.GetBytes("\x02" + hoge + "\x03");
                    ns.Write(ascii, 0, ascii.Length);

                    // The value is the last comma field with its final character dropped. For
                    // example, a last field of "ICV-400-H1" plus one trailing character gives
                    // "ICV-400-H1". If the last field is empty, rett keeps its earlier value,
                    // which here is the empty string and fails the check below.
                    ret = gettcprec().Split(',');
                    rett = "";
                    if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    x++;

                    // Accepts any name whose first seven characters are "ICV-400". The length test
                    // runs first, so a shorter reply fails it instead of making Substring throw.
                    if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        bolinputend = true;

                        while (fp.pend == false)
                        {
                            Thread.Sleep(10);
                        }

                        this.Invoke((Action)(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        return;
                    }
                    else
                    {
                        proto_name = rett;
                        // Plain ICV-400 and ICV-400-H1 hide tab page 4, and every other accepted
                        // model shows it.
                        if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                        {
                            this.Invoke((Action)(() => tabPageManager.ChangeTabPageVisible(4, false)));
                        }
                        else if (proto_name != "ICV-400-S1M")
                        {
                            this.Invoke((Action)(() => tabPageManager.ChangeTabPageVisible(4, true)));
                        }
                        else
                        {
                            // ICV-400-S1M passes the prefix check above, so it has to be turned
                            // away here with its own teardown and message.
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke((Action)(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            return;
                        }


                        //ここから（初期化作業2：分割・ポジション名取得）

                        try
                        {

                            // ビューの動作設定
                            bolTitleView = false;
                            // From here on each request follows the same steps: wrap x, build the
                            // command, frame and write it, read and split the reply, take the
                            // trimmed last field, then advance x.
                            if (x == 9999) x = 0;

                            //台数に応じて
                            string hoge2 = Set400.namevisible(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge2 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');

                            // Starts empty, so a reply with fewer than five fields adds only rett
                            // to the title list.
                            string[] hogea = new string[] { };

                            // Takes the fields between the four leading ones and the last one. For
                            // example, 7 fields gives Skip(4).Take(2), which is fields 4 and 5.
                            // Field 6 then arrives trimmed as rett, so the list ends up with
                            // ret.Length minus 4 entries.
                            if (ret.Length >= 5)
                                hogea = ret.Skip(4).Take(ret.Length - 5).ToArray();
                            
                            if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                            // Title list order is the middle fields followed by the trimmed last
                            // field. The UI step later reads indexes 0 to 2.
                            listTitleViewSource.AddRange(hogea);
                            listTitleViewSource.Add(rett);

                            
                            x++;

                            // Cleared before the fetch and set true again only after the combo
                            // boxes have been filled from the new values.
                            bolViewSettings1 = false;

                            // 枠線
                            if (x == 9999) x = 0;

                            string hoge3 = Set400.border(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge3 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');

                            if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            // The order of Adds into listViewSettings1Source fixes the indexes
                            // read later: 0 border, 1 initial view, 2 font size, 3 aspect, 4
                            // outside-camera black.
                            listViewSettings1Source.Add(rett);

                            
                            x++;

                            // 初期化時に表示される分割
                            if (x == 9999) x = 0;

                            string hoge4 = Set400.initializeview(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge4 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');

                             if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            // Stored as "second-to-last field,trimmed last field". A reply with
                            // only one field makes ret[ret.Length - 2] throw into the catch.
                            listViewSettings1Source.Add(ret[ret.Length - 2] + "," + rett);

                            x++;

                            // 文字サイズ
                            if (x == 9999) x = 0;

                            string hoge5 = Set400.fontsize(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge5 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');
                            if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            listViewSettings1Source.Add(rett);

                            x++;

                            // 映像アスペクト
                            if (x == 9999) x = 0;

                            string hoge6 = Set400.fixaspect(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge6 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');
                            if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            listViewSettings1Source.Add(rett);

                            x++;

                            // 自動シーケンスビュー取得
                            if (x == 9999) x = 0;

                            string hoge7 = Set400.autosequence(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge7 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');

                            // A reply of four fields or fewer adds no auto-sequence entries at
                            // all.
                            if (ret.Length > 4)
                            {
                                // スリップカット
                                if (ret[ret.Length - 1].Length > 0)
                                    rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                                // 自動シーケンスビューのソースコードを整理
                                List<string> listret = new List<string>();
                                listret.AddRange(ret);
                                listret.RemoveRange(0, 4);
                                // After the four leading fields are removed, the last remaining
                                // field is replaced with its trimmed form so every triple holds
                                // clean values.
                                if (listret.Count > 0) listret[listret.Count - 1] = rett;

                                // 自動シーケンスビューの数
                                int count = listret.Count / 3;

                                // Remaining fields are taken in groups of three. For example, 10
                                // reply fields leave 6, which make 2 triples. With 11 fields, 7
                                // are left and the seventh is ignored because count is 7 / 3 = 2.
                                for (int i = 0; i < count; i++)
                                {
                                    // listAutoSequenceに取得した自動シーケンス情報を格納
                                    listAutoSequeceSource.Add(listret.Skip(0).Take(3).ToArray());

                                    // 取得した自動シーケンス情報は消す
                                    listret.RemoveRange(0, 3);
                                }
                            }



                            // x advances whether or not the reply was long enough to parse.
                            x++;

                            // カメラ外のぞき込み禁止
                            if (x == 9999) x = 0; 
                            
                            string hoge9 = Set400.showblack(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge9 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');
                            if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                                rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                            listViewSettings1Source.Add(rett);

                            x++;

                            // 分割
                            string[] hoge10 = null;
                            // Layout codes requested for each page depend on the camera count per
                            // page. A count other than 4, 9, 12 or 16 leaves hoge10 null, and
                            // reading its Length in the loop below throws into the catch.
                            if (pageCameraMaxValue == 4)
                                hoge10 = new string[] { "21", "41" };
                            if (pageCameraMaxValue == 9)
                                hoge10 = new string[] { "41", "42", "43", "61", "62", "91" };
                            if (pageCameraMaxValue == 12)
                                hoge10 = new string[] { "41", "42", "43", "91", "92", "121" };
                            if (pageCameraMaxValue == 16)
                                hoge10 = new string[] { "41", "42", "43", "44", "91", "92", "121", "122", "161" };

                            // One request per page and layout code. For example, 16 cameras per
                            // page gives 9 codes, so 4 pages would mean 36 requests.
                            for (int i2 = 0; i2 < pageMaxValue; i2++)
                            {

                                List<string[]> hoge11 = new List<string[]>();

                                for (int i3 = 0; i3 < hoge10.Length; i3++)
                                {
                                    if (x == 9999) x = 0;

                                    // Pages are sent 1-based while the loop index is 0-based.
                                    string hoge20 = Set400.division(x.ToString("0000"), i2 + 1, hoge10[i3]);
                                    ascii = Encoding.ASCII.GetBytes("\x02" + hoge20 + "\x03");
                                    ns.Write(ascii, 0, ascii.Length);
                                    ret = gettcprec().Split(',');
                                    if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                                        rett = ret[ret.Length-1].Substring(0, ret[ret.Length - 1].Length - 1);

                                    List<string> listret = new List<string>();
                                    listret.AddRange(ret);
                                    // Six leading fields are dropped. A reply with fewer than six
                                    // fields throws here, and one with exactly six leaves an empty
                                    // list that throws on the next line, both ending in the catch.
                                    listret.RemoveRange(0, 6);
                                    listret[listret.Count-1] = rett;
                                    hoge11.Add(listret.ToArray());

                                    x++;

                                }
                                // listDivisionSource[page][codeIndex] matches hoge10[codeIndex]
                                // for that page.
                                listDivisionSource.Add(hoge11);

                            }
                            
                            //ビューごとの画面分割設定                                
                            if (x == 9999) x = 0; 

                            string hoge13 = Set400.viewdivision(x.ToString("0000"));
                            ascii = Encoding.ASCII.GetBytes("\x02" + hoge13 + "\x03");
                            ns.Write(ascii, 0, ascii.Length);
                            ret = gettcprec().Split(',');

                            // Only a reply of exactly eight fields is used. Any other length
                            // leaves the per-view division list empty.
                            if (ret.Length == 8)
                            {
                                if (ret[ret.Length - 1].Length > 0)
                                    rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                                List<string> listret = new List<string>();
                                listret.AddRange(ret);
                                listret.RemoveRange(0, 4);

                                if (listret.Count > 0) listret[listret.Count - 1] = rett;

                                // After the four leading fields are dropped, exactly four remain.
                                // The loop reads one of them for each camera slot up to
                                // pageCameraMaxValue.
                                for (int i = 0; i < pageCameraMaxValue; i++)
                                    listViewDivisionSource.Add(listret[i]);
                                    
                            }
          

                            x++;
                            
                            // 取得情報を格納     
                            listTitleView = listTitleViewSource;
                            listViewSettings1 = listViewSettings1Source;
                            listAutoSequence = listAutoSequeceSource;
                            listDivision = listDivisionSource;
                            listViewDivisionSettings = listViewDivisionSource;

                            //取得できた値
                            this.Invoke((Action)(() =>
                            {
                                // タイトル表示
                                if (pageCameraMaxValue == 4)
                                {                                    
                                    // The three title combo boxes are filled only for four cameras
                                    // per page. For other counts they keep their current
                                    // selection.
                                    cmbTitleViewSingle.SelectedIndex = Convert.ToInt32(listTitleView[0]);
                                    cmbTitleView2div.SelectedIndex = Convert.ToInt32(listTitleView[1]);
                                    cmbTitleView4div.SelectedIndex = Convert.ToInt32(listTitleView[2]);
                                }
                               
                                    // Set after the title step whatever the camera count.
                                    bolTitleView = true;
                                //枠線
                                cmbBorderLine.SelectedIndex = Convert.ToInt32(listViewSettings1[0]);

                                // The initial view entry is "page,value". For example, "2,41"
                                // selects page index 1, because pages are 1-based on the device,
                                // and sets the view combo's SelectedValue to "41".
                                if (listViewSettings1[1].Split(',').Length >= 2)
                                {
                                    cmbInitializeviewPage.SelectedIndex = Convert.ToInt32(listViewSettings1[1].Split(',')[0]) - 1;
                                    cmbInitializeview.SelectedValue = Convert.ToString(listViewSettings1[1].Split(',')[1]);
                                }

                                //文字サイズ
                                cmbFontSize.SelectedIndex = Convert.ToInt32(listViewSettings1[2]);

                                //映像アスペクト比
                                cmbAspect.SelectedIndex = Convert.ToInt32(listViewSettings1[3]);

                                //カメラ外のぞき込み
                                cmbShowBlack.SelectedIndex = Convert.ToInt32(listViewSettings1[4]);
                                    bolViewSettings1 = true;
                                    //自動シーケンスのビュー
                                    dgvAutoSequese.Rows.Clear();
                                
                                // The grid was cleared just above, so it ends with exactly one row
                                // per fetched triple.
                                for (int i = 0; i < listAutoSequence.Count; i++)
                                {
                                    autoAdd(listAutoSequence[i]);
                                }

                            }
                            ));


                            //接続終了
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;

                            // The success path shows no message box once the teardown is finished.
                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                        }
                        catch (Exception error)
                        {
                            // Catches network, index and conversion errors alike. The form fields
                            // assigned on success are left as they were before this fetch.
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke((Action)(() => CenterMessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error)));

                        }

                    }
                }
                
                  
            }
            );
        }


        /// <summary>
        /// Fetches per-camera settings: PTZ start speed, PTZ acceleration, URL mode, protocol and
        /// position name. They are written into arrayCameraSettingsSource and listNamePosition on a
        /// background task, using the same progress-dialog and teardown pattern as the view fetch.
        /// </summary>
        private void rowsetting()
        {

            // Array.Clear over Length covers every element of a multi-dimensional array, so any
            // cell not filled below stays at its default value.
            Array.Clear(arrayCameraSettingsSource, 0, arrayCameraSettingsSource.Length);
            Array.Clear(arrayPageSettingsSource, 0, arrayPageSettingsSource.Length);


            // 共通利用処理
            byte[] ascii = null; string[] ret = null; string rett = "";

            // Published to listNamePosition only after all requests succeed, unlike the camera
            // array, which is written in place.
            List<string> listNamePositionSource = new List<string>();


            bolinputend = false;
            frmProgressMain fp = new frmProgressMain();
            // Same nested-task arrangement as the view fetch: the inner task keeps the modal
            // dialog from blocking the exchange.
            Task.Factory.StartNew(() =>
            {
                Task.Factory.StartNew(() =>
                {
                    fp.StartPosition = FormStartPosition.CenterParent;
                    this.Invoke((Action)(() =>
                    {
                        fp.Text = "設定取得";
                        fp.label1.Text = "設定取得中です。しばらくお待ちください。\n取得中は、ICV-400の電源を切らないで下さい。";
                        fp.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
                        fp.ShowDialog(this);
                    }
                 ));
                }
                );
                //表示ソースコマンド
                int x = 0;
                GetCommandSettings Set400 = new GetCommandSettings();

                //機種名取得
                if (tcpopen(30000) == false)
                {
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();
                    Thread.Sleep(500);
                    bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    }

                    this.Invoke((Action)(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                    // Unlike the view fetch, the failure branch returns here because the following
                    // code is not inside an else.
                    return;
                }


                // 機種名を確認
                if (x == 9999) x = 0;
                {
                    string hoge1 = Set400.getName(x.ToString("0000"));

                    ascii = Encoding.ASCII.GetBytes("\x02" + hoge1 + "\x03");
                    ns.Write(ascii, 0, ascii.Length);

                    ret = gettcprec().Split(',');
                    if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                        rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                    x++;

                    if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        bolinputend = true;

                        while (fp.pend == false)
                        {
                            Thread.Sleep(10);
                        }
                        this.Invoke((Action)(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        return;
                    }
                    else
                    {
                        proto_name = rett;
                        if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                        {
                            this.Invoke((Action)(() => tabPageManager.ChangeTabPageVisible(4, false)));
                        }
                        else if (proto_name != "ICV-400-S1M")
                        {
                            this.Invoke((Action)(() => tabPageManager.ChangeTabPageVisible(4, true)));
                        }
                        else
                        {
                            if (ns != null) ns.Close();
                            if (tcp != null) tcp.Close();
                            Thread.Sleep(500);
                            bolinputend = true;

                            while (fp.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke((Action)(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                            return;
                        }


                    }
                }
                

                //ここから（初期化作業2：PTZ通常スピードまで）
                try
                {

                // Requests are grouped by setting and then by camera, so one full pass sends five
                // times addCameraMaxValue requests after the name check.
                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    //PTZ通常スピード
                    if (x == 9999) x = 0;
                    {
                        string hoge3 = Set400.PTZstartSpeed(x.ToString("0000"), i + 1);
                        ascii = Encoding.ASCII.GetBytes("\x02" + hoge3 + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(',');
                        // A reply shorter than seven fields skips the store and also the x++, so
                        // the next request reuses the same tag, and the cell keeps its cleared
                        // value.
                        if (ret.Length < 7)
                            continue;
                        if (ret[ret.Length - 1].Length > 0)
                            rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // Column 13 holds the PTZ start speed, and column 14 below holds the
                        // acceleration.
                        arrayCameraSettingsSource[i, 13] = rett;
                        x++;
                    }
                }
                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    //PTZ加速度
                    if (x == 9999) x = 0;
                    {
                        string hoge4 = Set400.PTZaccel(x.ToString("0000"), i + 1);
                        ascii = Encoding.ASCII.GetBytes("\x02" + hoge4 + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(',');
                        if (ret.Length < 7)
                            continue;
                        if (ret[ret.Length - 1].Length > 0)
                            rett = Convert.ToDouble(ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1)).ToString("0.0");
                        arrayCameraSettingsSource[i, 14] = rett;
                        x++;
                    }
                }

                for (int i = 0; i < addCameraMaxValue; i++)
                {

                    //URL設定（自動／手動）
                    if (x == 9999) x = 0;

                    {
                        string hoge6 = Set400.isManualURL(x.ToString("0000"), i + 1);
                        ascii = Encoding.ASCII.GetBytes("\x02" + hoge6 + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(',');

                        if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                            rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);

                        // "0" is shown as 自動 and "1" as 手動. Any other value is stored as received
                        // in column 5.
                        if (rett == "0")
                        { 
                            rett = "自動";
                        }
                        if (rett == "1")
                            rett = "手動";
                        arrayCameraSettingsSource[i, 5] = rett;

                        x++;
                    }
                }

                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    //カメラプロトコル
                    if (x == 9999) x = 0;
                    {
                        string hoge7 = Set400.isTCP(x.ToString("0000"), i + 1);
                        ascii = Encoding.ASCII.GetBytes("\x02" + hoge7 + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(',');

                        if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                            rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // "0", "1" and "2" map to UDP, TCP and MULTI in column 4. Any other value
                        // is stored unchanged.
                        if (rett == "0")
                            rett = "UDP";
                        if (rett == "1")
                            rett = "TCP";
                        if (rett == "2")
                            rett = "MULTI";
                        arrayCameraSettingsSource[i, 4] = rett;

                        x++;
                    }
                }

                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    //カメラポジション名
                    if (x == 9999) x = 0;
                    {
                        string hoge10 = Set400.nameposition(x.ToString("0000"), i + 1);
                        ascii = Encoding.ASCII.GetBytes("\x02" + hoge10 + "\x03");
                        ns.Write(ascii, 0, ascii.Length);
                        ret = gettcprec().Split(',');
                        if (ret.Length > 0 && ret[ret.Length - 1].Length > 0)
                            rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                        // The entry is built as "field5,name". Fields are read without a length
                        // check, so a reply with fewer than 6 fields throws into the catch below.
                        listNamePositionSource.Add(ret[5] + "," + rett);

                        // Advanced only after the entry has been added, so a reply too short for
                        // ret[5] ends the loop in the catch before x changes.
                        x++;

                    }
                }
                // Reached only when every loop finished. arrayCameraSettingsSource has already
                // been filled in place by then, so after an exception it may hold a mix of new and
                // cleared cells.
                listNamePosition = listNamePositionSource;
                //接続終了
                if (ns != null) ns.Close();
                if (tcp != null) tcp.Close();
                Thread.Sleep(500);
                bolinputend = true;

                while (fp.pend == false)
                {
                    Thread.Sleep(10);
                }
                }
                catch (Exception error)
                {
                    // Same teardown as the other exits, then the exception text is shown once the
                    // progress form reports pend.
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();
                    Thread.Sleep(500);
                    bolinputend = true;

                    while (fp.pend == false)
                    {
                        Thread.Sleep(10);
                    }
                    this.Invoke((Action)(() => CenterMessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                }
            });
        }

        private void btnSnapShotView_Click(object sender, EventArgs e)
        {
        }

        //タイマー
        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        //アプリ再起動
        private void button1_Click(object sender, EventArgs e)
        {
            // Application.Restart closes the running instance and starts a new one.
            Application.Restart();
        }

        //全て設定
        private void btnAutoSec_Click(object sender, EventArgs e)
        {
            //自動シーケンスのビューの設定値を一括で適応
            int maxrow = dgvAutoSequese.Rows.Count;
            // Copies the interval chosen in cmbAutoSecAll into every grid row. An empty grid does
            // nothing.
            if (maxrow > 0)
            {
                //all設定で入力された設定時間
                string valuemp4 = cmbAutoSecAll.SelectedValue.ToString();
                for (int i = 0; i < maxrow; i++)
                {
                    // Row i of the grid is written back to listAutoSequence[i], keeping grid
                    // columns 1 and 2 as the first two values and the new interval as the third.
                    // This relies on the list holding at least as many entries as the grid has
                    // rows.
                    listAutoSequence[i] = new string[] { dgvAutoSequese[1, i].Value.ToString(), dgvAutoSequese[2, i].Value.ToString(), valuemp4 };
                    dgvAutoSequese[3, i].Value = valuemp4;
                }
            }
        }

        // 再起動
        private void btnReboot_Click(object sender, EventArgs e)
        {
            // Starts as Cancel, so the reboot command is sent only if the confirmation returns OK.
            DialogResult result = DialogResult.Cancel;

            // SetCommandSettings builds the reboot command, and GetCommandSettings below builds
            // the name query.
            SetCommandSettings Set400 = new SetCommandSettings();

            // Runs directly in the handler with no background task or progress dialog. It uses the
            // class-level ascii, ret and rett and the shared header counter instead of locals.
            if (tcpopen(30000) == false)
            {
                if (ns != null) ns.Close();
                if (tcp != null) tcp.Close();
                Thread.Sleep(500);

                this.Invoke((Action)(() => CenterMessageBox.Show(this, "ICV-400のIPアドレスが合っているか確認して下さい。\nICV-400の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                return;
            }

            GetCommandSettings Set400g = new GetCommandSettings();
            {
                // header persists between calls, so tags keep counting across reboots and wrap
                // from 9999 to 0 like x does in the fetch routines.
                if (header == 9999) header = 0;
                string hoge1 = Set400g.getName(header.ToString("0000"));
                ascii = Encoding.ASCII.GetBytes("\x02" + hoge1 + "\x03");
                ns.Write(ascii, 0, ascii.Length);
                ret = gettcprec().Split(',');
                if (ret.Length > 0 && ret[ret.Length - 1].Length > 0) rett = ret[ret.Length - 1].Substring(0, ret[ret.Length - 1].Length - 1);
                header++;

                // Same model check as the fetch routines. Rejecting a short or mismatched name
                // closes the link before the message is shown.
                if (rett.Length < 7 || rett.Substring(0, 7) != "ICV-400")
                {
                    if (ns != null) ns.Close();
                    if (tcp != null) tcp.Close();
                    Thread.Sleep(500);
                    this.Invoke((Action)(() => CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    return;
                }
                else
                {
                    proto_name = rett;
                    if (proto_name == "ICV-400" || proto_name == "ICV-400-H1")
                    {
                        this.Invoke((Action)(() => tabPageManager.ChangeTabPageVisible(4, false)));
                    }
                    else if (proto_name != "ICV-400-S1M")
                    {
                        this.Invoke((Action)(() => tabPageManager.ChangeTabPageVisible(4, true)));
                    }
                    else
                    {
                        if (ns != null) ns.Close();
                        if (tcp != null) tcp.Close();
                        Thread.Sleep(500);
                        this.Invoke((Action)(() => CenterMessageBox.Show(this, "本ソフトウェアはICV-400-S1Mに使用できません。\nICV-400-S1M以外に接続して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        return;
                    }
                    // The lambda assigns to the local result, so the OK/Cancel choice is visible
                    // right after Invoke returns.
                    this.Invoke((Action)(() => result = CenterMessageBox.Show(this, "再起動します。再起動後は、取得しなおしてください。実行しますか？", "選択", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)));
                    if (result == DialogResult.OK)
                    {

                        if (header == 9999) header = 0;
                        string hoge2 = Set400.runReboot(header.ToString("0000"));
                        ascii = Encoding.ASCII.GetBytes("\x02" + hoge2 + "\x03");
                        // No reply is read after the reboot command is written.
                        ns.Write(ascii, 0, ascii.Length);

                        // Device-facing buttons and the settings area are disabled once the reboot
                        // is sent, and the prompt above tells the user to fetch settings again
                        // afterwards.
                        this.Invoke((Action)(() => icvSet.Enabled = false));
                        this.Invoke((Action)(() => btnReboot.Enabled = false));
                        this.Invoke((Action)(() => btnUpdater.Enabled = false));
                        this.Invoke((Action)(() => btnExecUpdate.Enabled = false));
                        this.Invoke((Action)(() => btnLogDisp.Enabled = false));
                        this.Invoke((Action)(() => btnLogGet.Enabled = false));
                        return;
                    }
                }
            }
        }
    }
}
