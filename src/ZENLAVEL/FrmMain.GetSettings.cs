/*
 * Reads the connected device's configuration over an already-open TCP stream and copies it into
 * the form's fields, while a modal progress dialog is shown. All the work runs on a background
 * task: it waits for an IP address, checks that the device reports the expected model name, then
 * sends one request at a time and reads each reply before sending the next. The requests cover
 * per-camera values, layout, colour-correction and division settings. The camera values go into
 * rngArrayCameraSettings column by column. The other results are collected in local lists and
 * assigned to shared fields only after the division settings have been read, and UI methods are
 * then run through Invoke to apply them. Every exit path sets bolinputend and
 * bolSetCameraSettingsEnd; any exception is caught at the end, stops qTcp and is shown to the user
 * unless running headless.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;

namespace ZENLAVEL
{
    public partial class FrmMain : Form
    {
        // 設定値取得
        #region setCameraSettingsToolStripMenuItem_Click
        public void setCameraSettingsToolStripMenuItem_Click()
        {
            // 設定値取得中 ダイアログ表示
            frmProgressMain xProgress = new frmProgressMain();
            byte[] bToSend; // 送信データ
            // Holds the current reply split on commas. In almost every reply handled here, the
            // value sits in the last field, and the last character of that field is cut off before
            // use.
            string[] sBuf;
            // Trimmed last field of the current reply.
            string sBuf2;
            // Holds a value that was split apart by commas and has been rebuilt with its commas
            // restored.
            string sBuf4;
            // Collects five single values in request order: switch enable time, interframe
            // compression, interframe I GOP, preview video, recording state. It is published as
            // getCurrentLayoutValue, so its order is the order of the requests below.
            List<string> currentLayoutList = new List<string>();
            // Collects the division counts of layouts 1 to 5, in that order, and is published as
            // getLayoutPage1Value.
            List<string> layoutPageList = new List<string>();
            // One entry per camera in the form "field5,lastField" from the name/position replies;
            // published as listNamePosition.
            List<string> nmList = new List<string>();
            // Every field from index 4 onward of the Auto colour-correction reply, with the last
            // one trimmed; published as getSamePIP.
            List<string> samePipList = new List<string>();
            // Four entries from the Mode2 to Mode5 colour-correction replies, in that order;
            // published as getCurrentPIP.
            List<string> currentPipList = new List<string>();
            // Three-field records cut from the selection reply; published as getLatestPIP.
            List<string[]> latestPipList = new List<string[]>();
            // Outer index is layout number minus one, inner index follows the order of
            // resolution_mode; each element is the field array of one division-setting reply.
            List<List<string[]>> arrayCameraSettingsOfDivisionSetting = new List<List<string[]>>();

            // The whole exchange runs on a thread-pool task so the UI thread stays free to show
            // the progress dialog. Controls are changed through this.Invoke.
            Task.Factory.StartNew(() =>
            {
                // Any exception from a request, a parse or an index in the sequence below ends up
                // in the catch at the bottom, which marks communication as finished.
                try
                {
                    // The OK button stays disabled while values are being read. The two early-exit
                    // paths below re-enable it.
                    this.Invoke(new Action(() =>
                    {
                        btSignalSettingsOK.Enabled = false;
                    }));

                    // ダイアログ表示スレッド
                    Task.Factory.StartNew(() => { xProgress.StartPosition = FormStartPosition.CenterParent; this.Invoke(new Action(() => { xProgress.Text = "設定取得"; xProgress.label1.Text = "設定取得中です。しばらくお待ちください。\n取得中は、本体の電源を切らないで下さい。"; xProgress.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。"; xProgress.ShowDialog(this); })); });
                    // Get_Settings runs on its own task alongside this one. The early-exit paths
                    // below poll xProgress.pend before re-enabling the button.
                    Task.Factory.StartNew(() => { Get_Settings(); });

                    // IP Boxが何も入力されていない状態でSetCameraSetting
                    int attemptCount = 0;
                    // Builds the command strings; each method takes the four-digit counter as text
                    // and, for per-camera commands, the camera number starting at 1.
                    cClass xClass = new cClass();
                    // If WaitForIPToBeEntered(5000) returns false, the body runs once and returns,
                    // so nothing is sent.
                    while (!WaitForIPToBeEntered(5000))
                    {
                        // Setting bolinputend marks communication as finished; the camera loops
                        // below also test this flag to stop early.
                        bolinputend = true;

                        // 設定値の取得が終わるまで待機
                        while (!xProgress.pend)
                        {
                            // Polls every 10 ms until the progress form reports pend, so the
                            // button is not re-enabled before that form finishes.
                            System.Threading.Thread.Sleep(10);
                        }

                        // Re-enables the button on the UI thread, then leaves the task without
                        // sending any request.
                        this.Invoke(new Action(() => { btSignalSettingsOK.Enabled = true; }));
                        return;
                    }

                    // attemptCount is the sequence number put into each command. It is formatted
                    // with "0000" and reset to 0 whenever it reaches 9999 before use, so the
                    // values sent run from 0 to 9998. Example: after sending 9998 it becomes 9999,
                    // and the next check turns it back into 0000.
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }

                    // デバイス情報(027)送信
                    string commandString = xClass.GetDeviceInfo(attemptCount.ToString("0000"));
                    // Frames the command as ASCII text between STX and ETX; every request below
                    // uses the same framing.
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    // gettcprec returns the reply text; the model name is taken from its last
                    // comma-separated field with the last character dropped.
                    sBuf = gettcprec().Split(',');
                    string modelname = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    attemptCount += 1;
                    // Any model name other than "ICV-1600" closes the stream and the TCP client
                    // and ends the task without reading settings.
                    if (modelname != "ICV-1600")
                    {
                        // The stream is closed before the client; both are closed again on the
                        // normal exit path at the end.
                        ns.Close();
                        tcp.Close();
                        bolinputend = true; // communication_end

                        // 設定値の取得が終わるまで待機
                        while (!xProgress.pend)
                        {
                            System.Threading.Thread.Sleep(10);
                        }

                        this.Invoke(new Action(() => { btSignalSettingsOK.Enabled = true; }));
                        return;
                    }
                    // After the model check passes, tmrProgressFormCloser is stopped on the UI
                    // thread before reading starts.
                    this.Invoke(new Action(() => { tmrProgressFormCloser.Enabled = false; }));
                    // 取得
                    // カメラ名
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        // Every per-camera loop tests bolinputend before each request and leaves
                        // the loop once it is set. The single requests that follow these loops do
                        // not test it.
                        if (bolinputend)
                        {
                            break;
                        }

                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString1 = xClass.GetCameraName(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString1 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        // A reply with fewer than 7 fields is ignored: the column keeps its old
                        // value and attemptCount is not advanced.
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            // Column 0 holds the camera name.
                            rngArrayCameraSettings[camListCnt - 1, 0] = sBuf2;
                            attemptCount += 1;
                        }
                    }

                    // カメラ->NDI名
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }

                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString2 = xClass.GetCameraNdiName(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString2 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            // More than 7 fields means the value itself contained commas. Fields 6
                            // to second-last and the trimmed last field are joined again. Example:
                            // a 9-field reply joins fields 6 and 7 (count 9 - 7 = 2) plus the
                            // trimmed field 8, giving "a,b,c".
                            if (7 < sBuf.Length)
                            {
                                sBuf4 = string.Join(",", sBuf, 6, sBuf.Length - 7) + "," + sBuf2;
                                // The NDI name is stored in both column 1 and column 10.
                                rngArrayCameraSettings[camListCnt - 1, 1] = sBuf4;
                                rngArrayCameraSettings[camListCnt - 1, 10] = sBuf4;
                            }
                            else
                            {
                                // Exactly 7 fields: the value had no commas, so the trimmed last
                                // field is used as is.
                                rngArrayCameraSettings[camListCnt - 1, 1] = sBuf2;
                                rngArrayCameraSettings[camListCnt - 1, 10] = sBuf2;
                            }
                            attemptCount += 1;
                        }
                    }

                    // カメラ->IPアドレス
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }

                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        // Same rebuild rule as the NDI name: a value split by commas is joined
                        // back into column 2.
                        string commandString3 = xClass.GetCameraIPAddress(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString3 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            if (7 < sBuf.Length)
                            {
                                sBuf4 = string.Join(",", sBuf, 6, sBuf.Length - 7) + "," + sBuf2;
                                rngArrayCameraSettings[camListCnt - 1, 2] = sBuf4;
                            }
                            else
                            {
                                rngArrayCameraSettings[camListCnt - 1, 2] = sBuf2;
                            }
                            attemptCount += 1;
                        }
                    }

                    // カメラ->ポート番号
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }

                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        // Port value goes into column 3, rebuilt the same way if it was split by
                        // commas.
                        string commandString4 = xClass.GetCameraPort(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString4 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            if (7 < sBuf.Length)
                            {
                                sBuf4 = string.Join(",", sBuf, 6, sBuf.Length - 7) + "," + sBuf2;
                                rngArrayCameraSettings[camListCnt - 1, 3] = sBuf4;
                            }
                            else
                            {
                                rngArrayCameraSettings[camListCnt - 1, 3] = sBuf2;
                            }
                            attemptCount += 1;
                        }
                    }

                    // カメラ->解像度
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        // The resolution list reply is parsed differently: it is cut into
                        // fixed-size records rather than read as one value.
                        string commandString5 = xClass.GetCameraResolutionList(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString5 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');

                        List<string> sList = new List<string>
                        { };
                        sList.AddRange(sBuf);
                        // Drops the 7 header fields. A reply with fewer than 7 fields makes
                        // RemoveRange throw, which lands in the catch at the bottom.
                        sList.RemoveRange(0, 7);
                        sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                        // No list entries: the four resolution columns 6 to 9 are cleared and no
                        // preview/display requests are sent for this camera.
                        if (sList.Count == 0)
                        {
                            rngArrayCameraSettings[camListCnt - 1, 6] = "";
                            rngArrayCameraSettings[camListCnt - 1, 8] = "";
                            rngArrayCameraSettings[camListCnt - 1, 7] = "";
                            rngArrayCameraSettings[camListCnt - 1, 9] = "";
                        }
                        else
                        {
                            // Replaces the raw last entry with its trimmed form so that the last
                            // record does not end with the extra character.
                            sList[sList.Count - 1] = sBuf2;
                            List<string[]> allRessArray = new List<string[]> { };
                            // Groups the remaining entries into records of four; integer division
                            // drops any leftover. Example: 9 entries give 2 records, and the ninth
                            // is ignored. Index 0 and 1 are used as the width and height text,
                            // index 3 as the bracketed label, and index 2 is stored as is.
                            int resCount = sList.Count / 4;
                            for (int j = 0; j < resCount; j++)
                            {
                                allRessArray.Add(sList.Skip(0).Take(4).ToArray());
                                sList.RemoveRange(0, 4);

                            }
                            // The counter advances for the list request and again for each of the
                            // two extra requests below, so a camera with a non-empty list uses
                            // three sequence numbers.
                            attemptCount += 1;
                            if (attemptCount == 9999)
                            {
                                attemptCount = 0;
                            }
                            string commandString6_1 = xClass.GetCameraPreviewResolution(attemptCount.ToString("0000"), camListCnt);
                            bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString6_1 + "\u0003");
                            ns.Write(bToSend, 0, bToSend.Length);
                            sBuf = gettcprec().Split(',');
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            // The trimmed reply is an index into allRessArray. "-1" leaves columns
                            // 6 and 8 unchanged; any other value must be a valid record index or
                            // the access throws.
                            if (sBuf2 != "-1")
                            {
                                // Builds the text "width x height(label)". Example: a record
                                // {1280, 720, v, L} gives "1280x720(L)".
                                string wSelected = allRessArray[Convert.ToInt32(sBuf2)][0] + "x" + allRessArray[Convert.ToInt32(sBuf2)][1] + "(" + allRessArray[Convert.ToInt32(sBuf2)][3] + ")";
                                // These three exact strings are stored as empty text instead of
                                // the built label.
                                if (wSelected == "0x0(0)" || wSelected == "0x0()" || wSelected == "640x0(手動)")
                                {
                                    wSelected = "";
                                }
                                // Column 6 receives the preview text and column 8 receives field 2
                                // of the same record.
                                string cSelected = allRessArray[Convert.ToInt32(sBuf2)][2];
                                rngArrayCameraSettings[camListCnt - 1, 6] = wSelected;
                                rngArrayCameraSettings[camListCnt - 1, 8] = cSelected;
                            }
                            attemptCount += 1;
                            if (attemptCount == 9999)
                            {
                                attemptCount = 0;
                            }
                            string commandString6_2 = xClass.GetCameraDisplayResolution(attemptCount.ToString("0000"), camListCnt);
                            bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString6_2 + "\u0003");
                            ns.Write(bToSend, 0, bToSend.Length);
                            // The display-resolution reply is also treated as a record index, but
                            // it has no "-1" case.
                            sBuf = gettcprec().Split(',');
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            string dSelected = allRessArray[Convert.ToInt32(sBuf2)][0] + "x" + allRessArray[Convert.ToInt32(sBuf2)][1] + "(" + allRessArray[Convert.ToInt32(sBuf2)][3] + ")";
                            // Same placeholder rule as the preview, except that the manual entry
                            // checked here is the one with width 1920.
                            if (dSelected == "0x0(0)" || dSelected == "0x0()" || dSelected == "1920x0(手動)")
                            {
                                dSelected = "";
                            }
                            string dcSelected = allRessArray[Convert.ToInt32(sBuf2)][2];
                            attemptCount += 1;
                            // Column 7 receives the display text and column 9 receives field 2 of
                            // its record.
                            rngArrayCameraSettings[camListCnt - 1, 7] = dSelected;
                            rngArrayCameraSettings[camListCnt - 1, 9] = dcSelected;
                        }
                    }

                    // カメラ->座標
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        // Position value is stored unchanged in column 11.
                        string commandString7 = xClass.GetCameraPosition(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString7 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            rngArrayCameraSettings[camListCnt - 1, 11] = sBuf2;

                            attemptCount += 1;
                        }
                    }

                    // カメラ->リフレッシュレート
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString8 = xClass.GetCameraRefreshRate(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString8 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            // The refresh rate is parsed as a number and rewritten with one
                            // decimal using the current culture. Example: "30" becomes "30.0" and
                            // "29.97" becomes "30.0"; a non-numeric value throws and lands in the
                            // catch.
                            sBuf2 = Convert.ToDouble(sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1)).ToString("0.0");
                            rngArrayCameraSettings[camListCnt - 1, 12] = sBuf2;
                            attemptCount += 1;
                        }
                    }

                    // カメラ->フレームバッファ
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString9 = xClass.GetCameraFrameBuffer(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString9 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            if (7 < sBuf.Length)
                            {
                                // Frame buffer value goes into column 13, rejoined if it contained
                                // commas.
                                sBuf4 = string.Join(",", sBuf, 6, sBuf.Length - 7) + "," + sBuf2;
                                rngArrayCameraSettings[camListCnt - 1, 13] = sBuf4;
                            }
                            else
                            {
                                rngArrayCameraSettings[camListCnt - 1, 13] = sBuf2;
                            }
                            attemptCount += 1;
                        }
                    }

                    // カメラ->伝送遅延時間
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString10 = xClass.GetCameraTransmissionDelay(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString10 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            if (7 < sBuf.Length)
                            {
                                // Transmission delay goes into column 14, rejoined if it contained
                                // commas.
                                sBuf4 = string.Join(",", sBuf, 6, sBuf.Length - 7) + "," + sBuf2;
                                rngArrayCameraSettings[camListCnt - 1, 14] = sBuf4;
                            }
                            else
                            {
                                rngArrayCameraSettings[camListCnt - 1, 14] = sBuf2;
                            }
                            attemptCount += 1;
                        }
                    }

                    // カメラ->バックライト設定
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString11 = xClass.GetCameraBacklight(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString11 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        if (7 <= sBuf.Length)
                        {
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            // Backlight value is stored unchanged in column 16.
                            rngArrayCameraSettings[camListCnt - 1, 16] = sBuf2;
                            attemptCount += 1;
                        }
                    }

                    // カメラ業務設定
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {
                        // Column 15 is cleared for every camera without sending any request, and
                        // this loop does not test bolinputend.
                        rngArrayCameraSettings[camListCnt - 1, 15] = "";
                    }

                    // カメラ->ゲインアップ
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString12 = xClass.GetCameraGainUp(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString12 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        // Unlike most camera sections, this one has no check on the number of
                        // reply fields, and attemptCount advances for every camera.
                        sBuf = gettcprec().Split(',');
                        sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                        // "0" is shown as 自動 and "1" as 手動; any other value is stored unchanged in
                        // column 5.
                        if (sBuf2 == "0")
                        {
                            sBuf2 = "自動";
                        }
                        if (sBuf2 == "1")
                        {
                            sBuf2 = "手動";
                        }
                        rngArrayCameraSettings[camListCnt - 1, 5] = sBuf2;
                        attemptCount += 1;
                    }

                    // カメラ->通信プロトコル
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString13 = xClass.GetCameraProtocol(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString13 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        // As with gain-up, the reply is used without a field-count check.
                        sBuf = gettcprec().Split(',');
                        sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                        // Codes 0, 1 and 2 become UDP, TCP and MULTI; any other code is stored as
                        // received in column 4.
                        if (sBuf2 == "0")
                        {
                            sBuf2 = "UDP";
                        }
                        if (sBuf2 == "1")
                        {
                            sBuf2 = "TCP";
                        }
                        if (sBuf2 == "2")
                        {
                            sBuf2 = "MULTI";
                        }
                        rngArrayCameraSettings[camListCnt - 1, 4] = sBuf2;
                        attemptCount += 1;
                    }
                    // Cleared once all per-camera values have been read, before the device-wide
                    // requests start.
                    bolSetPropertyRunning = false;

                    // 操作スイッチ有効化時間
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    // This and the next four requests each append one trimmed value to
                    // currentLayoutList, in the order listed in the comment on that list.
                    string commandString14 = xClass.GetSwitchEnableTime(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString14 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentLayoutList.Add(sBuf2);
                    attemptCount += 1;

                    // インターフレーム圧縮
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString15 = xClass.GetInterframeCompression(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString15 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentLayoutList.Add(sBuf2);
                    attemptCount += 1;

                    // インターフレームI GOP
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString16 = xClass.GetInterframeIGop(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString16 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentLayoutList.Add(sBuf2);
                    attemptCount += 1;

                    // プレビュー映像
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString17 = xClass.GetPreviewVideo(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString17 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentLayoutList.Add(sBuf2);
                    attemptCount += 1;

                    // 記録状態
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString18 = xClass.GetRecordingState(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString18 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentLayoutList.Add(sBuf2);
                    attemptCount += 1;

                    // レイアウト1 分割数
                    bolLayoutRead = false;
                    // bolLayoutRead is cleared before the five layout division counts are read.
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    // Layouts 1 to 5 each use their own command; their replies go into
                    // layoutPageList in layout order.
                    string commandString19 = xClass.GetLayout1Division(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString19 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    layoutPageList.Add(sBuf2);
                    attemptCount += 1;

                    // レイアウト2 分割数
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString20 = xClass.GetLayout2Division(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString20 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    layoutPageList.Add(sBuf2);
                    attemptCount += 1;

                    // レイアウト3 分割数
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString21 = xClass.GetLayout3Division(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString21 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    layoutPageList.Add(sBuf2);
                    attemptCount += 1;

                    // レイアウト4 分割数
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString22 = xClass.GetLayout4Division(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString22 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    layoutPageList.Add(sBuf2);
                    attemptCount += 1;

                    // レイアウト5 分割数
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString23 = xClass.GetLayout5Division(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString23 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    layoutPageList.Add(sBuf2);
                    attemptCount += 1;

                    // カメラ名/位置
                    for (int camListCnt = 1; camListCnt <= addCameraMaxValue; camListCnt++)
                    {
                        if (bolinputend)
                        {
                            break;
                        }

                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        // Field 5 and the trimmed last field are stored together as "field5,last"
                        // for each camera; this request has no field-count check.
                        string commandString24 = xClass.GetCameraNamePosition(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString24 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                        // The reply needs at least 6 fields, otherwise sBuf[5] throws and the
                        // catch takes over.
                        nmList.Add(sBuf[5] + "," + sBuf2);
                        attemptCount += 1;
                    }

                    // 色補正ポジメモリ設定値 0, Auto
                    bolAWBPosMemTwoRead = false;
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString25 = xClass.GetColorCorrectionAuto(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString25 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    // Takes fields 4 to second-last, then appends the trimmed last field. Example:
                    // an 8-field reply gives fields 4, 5, 6 and trimmed 7.
                    string[] tempArray = sBuf.Skip(4).Take(sBuf.Length - 5).ToArray();
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    samePipList.AddRange(tempArray);
                    samePipList.Add(sBuf2);
                    attemptCount += 1;

                    // 色補正ポジメモリ設定値 Mode2
                    bolAWBPosMemTwoRead1 = false;
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString26 = xClass.GetColorCorrectionMode2(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString26 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentPipList.Add(sBuf2);
                    attemptCount += 1;

                    // 色補正ポジメモリ設定値 Mode3
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString27 = xClass.GetColorCorrectionMode3(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString27 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    // Mode3 keeps two values: the second-last field and the trimmed last field,
                    // joined as "a,b".
                    currentPipList.Add(sBuf[sBuf.Length - 2] + "," + sBuf2);
                    attemptCount += 1;

                    // 色補正ポジメモリ設定値 Mode4
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString28 = xClass.GetColorCorrectionMode4(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString28 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentPipList.Add(sBuf2);
                    attemptCount += 1;

                    // 色補正ポジメモリ設定値 Mode5
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString29 = xClass.GetColorCorrectionMode5(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString29 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                    currentPipList.Add(sBuf2);
                    attemptCount += 1;

                    // 選択
                    if (attemptCount == 9999)
                    {
                        attemptCount = 0;
                    }
                    string commandString30 = xClass.GetSelection(attemptCount.ToString("0000"));
                    bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString30 + "\u0003");
                    ns.Write(bToSend, 0, bToSend.Length);
                    sBuf = gettcprec().Split(',');
                    // A reply with 4 fields or fewer adds nothing to latestPipList, but the
                    // counter still advances.
                    if (4 < sBuf.Length)
                    {
                        sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                        List<string> sBuf1 = new List<string>();
                        sBuf1.AddRange(sBuf);
                        sBuf1.RemoveRange(0, 4);
                        sBuf1[sBuf1.Count - 1] = sBuf2;
                        // After the 4 header fields are dropped, the rest is cut into triples and
                        // any remainder is dropped. Example: 10 fields leave 6, giving 2 triples.
                        int repeats = sBuf1.Count / 3;
                        for (int j = 0; j < repeats; j++)
                        {
                            latestPipList.Add(sBuf1.Skip(0).Take(3).ToArray());
                            sBuf1.RemoveRange(0, 3);
                        }
                    }
                    attemptCount += 1;

                    // 分割設定値
                    string[] resolution_mode = null;
                    // The list of division modes depends on maxDivisionCount. Only 9, 12 and 16
                    // are handled; any other value leaves resolution_mode null, and the foreach
                    // below then throws into the catch.
                    if (maxDivisionCount == 9)
                    {
                        resolution_mode = new[] { "41", "42", "43", "61", "62", "91" };
                    }
                    if (maxDivisionCount == 12)
                    {
                        resolution_mode = new[] { "41", "42", "43", "91", "92", "121" };
                    }
                    if (maxDivisionCount == 16)
                    {
                        resolution_mode = new[] { "41", "42", "43", "44", "91", "92", "121", "122", "161" };
                    }

                    // One request per layout 1 to maxLayoutPattern and per mode, in that order, so
                    // the nested list indices follow layout then mode.
                    for (int i = 1; i <= maxLayoutPattern; i++)
                    {
                        List<string[]> readResultArray = new List<string[]>();
                        foreach (var resMode in resolution_mode)
                        {

                            if (attemptCount == 9999)
                            {
                                attemptCount = 0;
                            }
                            string commandString31 = xClass.GetDivisionSetting(attemptCount.ToString("0000"), i, resMode);
                            bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString31 + "\u0003");
                            ns.Write(bToSend, 0, bToSend.Length);
                            sBuf = gettcprec().Split(',');
                            sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                            List<string> resultlist = new List<string> { };
                            resultlist.AddRange(sBuf);
                            // Drops 6 header fields and trims the last kept field; a reply with 6
                            // fields or fewer throws here or on the next line.
                            resultlist.RemoveRange(0, 6);
                            resultlist[resultlist.Count - 1] = sBuf2;
                            readResultArray.Add(resultlist.ToArray());
                            attemptCount += 1;
                        }
                        arrayCameraSettingsOfDivisionSetting.Add(readResultArray);
                    }

                    // The local results are assigned to the shared fields only here, after every
                    // read above has succeeded; an exception earlier leaves those fields as they
                    // were.
                    arrayCameraSettings = rngArrayCameraSettings;
                    listNamePosition = nmList;
                    getCurrentLayoutValue = currentLayoutList;
                    getLayoutPage1Value = layoutPageList;
                    getCurrentPIP = currentPipList;
                    getSamePIP = samePipList;
                    getLatestPIP = latestPipList;
                    listDivision = arrayCameraSettingsOfDivisionSetting;
                    // Runs PreviewFrame_Event on the UI thread with the first element returned by
                    // gClass.getPreviewFrame().
                    this.Invoke(new Action(() => { PreviewFrame_Event(gClass.getPreviewFrame()[0]); }));

                    // カメラ情報更新
                    for (int camListCnt = 1; camListCnt <= 16; camListCnt++)
                    {

                        if (bolinputend)
                        {
                            break;
                        }
                        if (attemptCount == 9999)
                        {
                            attemptCount = 0;
                        }
                        string commandString32 = xClass.GetCameraPreset(attemptCount.ToString("0000"), camListCnt);
                        bToSend = Encoding.ASCII.GetBytes("\u0002" + commandString32 + "\u0003");
                        ns.Write(bToSend, 0, bToSend.Length);
                        sBuf = gettcprec().Split(',');
                        List<string> sListTmp = new List<string> { };
                        sListTmp.AddRange(sBuf);
                        // Drops 5 header fields. A trimmed last field of "0" skips the camera:
                        // nothing is stored and the counter is not advanced.
                        sListTmp.RemoveRange(0, 5);
                        sBuf2 = sBuf[sBuf.Length - 1].Substring(0, sBuf[sBuf.Length - 1].Length - 1);
                        if (sBuf2 != "0")
                        {
                            sListTmp[sListTmp.Count - 1] = sBuf2;
                            // Keeps only entries that are not "0". At least maxDivisionCount
                            // entries must remain, or sListReNew[i] throws.
                            List<string> sListReNew = sListTmp.Where(x => x != "0").ToList();
                            {
                                for (int i = 0; i < maxDivisionCount; i++)
                                {
                                    for (int j = 0; j < 10; j++)
                                    {
                                        // Slot j = 0 stores the entry itself, padded to three
                                        // digits, e.g. "7" becomes "007".
                                        if (j == 0)
                                        {
                                            arrayColorCorrectionPreset[(camListCnt - 1), j, i] = sListReNew[i].PadLeft(3, '0');
                                        }
                                        else
                                        {
                                            // Slots 1 to 9 are copied from the camera settings
                                            // grid: column j + 1 of the row numbered by the entry
                                            // minus one. Example: entry "3" with j = 2 reads
                                            // column 3, row 2.
                                            string x = Convert.ToString(dgvCameraSettings[(j + 1), Convert.ToInt32((Convert.ToInt32(sListReNew[i]) - 1))].Value);
                                            arrayColorCorrectionPreset[(camListCnt - 1), j, i] = x;
                                        }
                                    }
                                }
                            }
                            attemptCount += 1;
                        }
                    }

                    // Assigns arrayColorCorrectionPreset to arrayColorCorrectionPresetOld after
                    // all presets are filled.
                    arrayColorCorrectionPresetOld = arrayColorCorrectionPreset;

                    // These four UI updates run in this order on the UI thread, using the fields
                    // published above and the two values getCurrentCameraDetails_tmp and
                    // getColorCorrectionforPIP.
                    this.Invoke(new Action(() => { EnablePresetSlider(getColorCorrectionforPIP); }));
                    this.Invoke(new Action(() => { AssignIPPIPOfficial(getCurrentCameraDetails_tmp, getCurrentPIP); }));
                    this.Invoke(new Action(() => { AssignPIPOfficial(getCurrentPIP, getSamePIP, getLatestPIP); }));
                    this.Invoke(new Action(() => { ApplyAPIToDivision(getCurrentCameraDetails_tmp, getCurrentPIP, getColorCorrectionforPIP); }));

                    // 最終終了
                    bolinputend = true; // communication_end
                    // Both completion flags are set before the stream and client are closed.
                    bolSetCameraSettingsEnd = true;

                    ns.Close();
                    tcp.Close();

                    // 値を反映させる
                    this.Invoke(new Action(() => { InvokeSetLanguage(); }));
                }
                catch (Exception ex)
                {
                    // On any failure qTcp is stopped, then the same completion flags as the normal
                    // path are set.
                    qTcp.Stop();

                    bolinputend = true; // communication_end
                    bolSetCameraSettingsEnd = true;
                    // Headless mode only calls headlessFlag. Otherwise the language is reapplied,
                    // the closer timer is stopped, and the exception message is shown in a box
                    // titled 設定取得.
                    if (headless)
                    {
                        this.Invoke(new Action(() => { headlessFlag(); }));
                    }
                    else
                    {
                        this.Invoke(new Action(() => { InvokeSetLanguage(); }));
                        this.Invoke(new Action(() => { tmrProgressFormCloser.Enabled = false; }));
                        this.Invoke(new Action(() => { MessageBox.Show(this, ex.Message, "設定取得"); }));
                    }
                }
            });
        }

        #endregion
    }
}
