/*
 * Pushes the whole settings state to a device over an already open TCP command stream when the
 * button is clicked. It shows a modal progress dialog, then runs the exchange on a worker task.
 * First it checks the model string the device reports. If that matches, it sends a long,
 * fixed-order chain of STX/ETX-framed messages: one pass per setting over the camera grid rows,
 * then several groups of form-level values from arrays, then a final "apply" command. Each message
 * carries a four-digit sequence number from a local counter and must pass err() (errx() for apply)
 * before the next is written. The shared field bolinputend stops every remaining pass early. Any
 * exception, including parse failures in grid cells, falls into one catch that closes the
 * connection and reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using static System.Text.Encoding;
using Convert = System.Convert;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
namespace ZENLAVEL
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
            /// <summary>
            /// Returns almost at once, because all network work runs on a thread-pool task.
            /// Everything below that touches controls therefore goes through Invoke onto the UI
            /// thread.
            /// </summary>
            private void button_settingupdate_Click(object sender, EventArgs e)
            {
                    // The progress form is shared by two tasks. One task shows it, while the
                    // worker task polls its pend field when it aborts on a model mismatch.
                    frmProgressMain f = new frmProgressMain();
                    // This is the worker task. Nothing inside it runs on the UI thread, so grid
                    // and control reads happen from a background thread, and UI actions are
                    // marshalled with Invoke.
                    Task.Factory.StartNew(() =>
                    {
                    try
                    {
                        // ShowDialog runs inside Invoke, which blocks the calling thread until the
                        // dialog closes. The dialog is therefore started from its own task, so
                        // this worker can carry on sending while the modal window is up.
                        Task.Factory.StartNew(() =>
                        {
                            f.StartPosition = FormStartPosition.CenterParent;
                            this.Invoke(new Action(()=>
                            {
                                // The title means "settings apply". label1 asks the user to wait
                                // while settings are applied and not to switch off the unit's
                                // power. label2 warns that video may freeze or be disturbed during
                                // the process.
                                f.Text = "設定反映";
                                f.label1.Text = "設定反映中です。しばらくお待ちください。\n反映中は、本体の電源を切らないで下さい。";
                                f.label2.Text = "反映中は映像が止まったり乱れたりする場合があります。";
                                f.ShowDialog(this);
                            }));
                        });
                        // A false result ends the run before any byte is sent. bolinputend is set
                        // so that other code watching it sees the run as finished.
                        if (savefileopen(5000) == false)
                        {
                            bolinputend = true;
                            return;
                        }
                        #region 保存する
                        // pSettingChange builds the text or bytes for almost every message below.
                        // pChangeSetting is used only for the model query.
                        A.c pSettingChange = new A.c();
                        A.b pChangeSetting = new A.b();
                        System.Byte[] sendbytes1 = null;
                        po = "";
                        // This is the sequence counter for every message in this run. It is
                        // formatted as four digits with "0000", so 7 becomes "0007". Before each
                        // send, a value of 9999 is reset to 0, so only 0 to 9998 go out: after
                        // 9998 is sent it becomes 9999, and the next check turns it into 0.
                        int ptcpIndex = 0;
                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }

                        #region サバ機種確認
                        // The model query uses sequence "0000". The counter only advances after
                        // the reply has been read.
                        string pData = pChangeSetting.k(ptcpIndex.ToString("0000"));
                                    
                        // STX (U+0002) and ETX (U+0003) wrap each text message. ASCII encoding
                        // turns any character outside 0–127 into '?', so only ASCII-safe text
                        // should go through this path.
                        sendbytes1 = ASCII.GetBytes("\u0002" + pData + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        // The reply is split on commas, and the last field loses its final
                        // character before the comparison. For example, a last field "ABC#" gives
                        // ps "ABC". An empty last field makes Substring throw, and that exception
                        // reaches the catch.
                        pr = gettcprec().Split(',');
                        ps = pr[pr.Length - 1].Substring(0, pr[pr.Length - 1].Length - 1);
                        ptcpIndex++;
                        // A different model closes the connection and sends nothing more. The
                        // worker does not return until the progress form sets pend;
                        // detailsettingsend is then run on the UI thread.
                        if (ps != "ICV-1600")
                        {
                            pCmdNetworkStream.Close();
                            pCmdClient.Close();
                            bolinputend = true;
                            // This busy-waits in 10 ms steps. The worker thread stays occupied
                            // until the dialog side sets pend.
                            while (f.pend == false)
                            {
                                Thread.Sleep(10);
                            }
                            this.Invoke(new Action(detailsettingsend));
                            return;
                        }
                        #endregion

                        // Each of these lists gets one entry per camera, at index cameraNo_dgv -
                        // 1. The second and third passes read them, so this first pass must run
                        // over the same camera range before they do.
                        List<string> listFix = new List<string>();
                        List<string> listReal = new List<string>();
                        List<int> listDeleteCnt = new List<int>();
                        int cnt = 0;
                        // Camera numbers are 1-based, and grid rows are 0-based. Camera n is row n
                        // - 1 of dgvCameraSettings, so the grid must have at least
                        // addCameraMaxValue rows.
                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            // Every pass starts each iteration with this check. Once bolinputend
                            // is true, the pass stops and all later passes stop on their first
                            // iteration.
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }

                            // cnt counts how many of the two name columns (10 and 11) are filled
                            // for this camera, giving 0, 1 or 2. It decides which message shape is
                            // sent here and in the next two passes.
                            cnt = 0;
                            #region 固定ドメイン情報取得
                            // Column 8 holds text shaped "AxB(C)". An empty cell is replaced by
                            // "0x0(0)" so that the parsing below has something to work on.
                            String fixDomain = Convert.ToString(dgvCameraSettings[8, cameraNo_dgv - 1].Value);
                            if (fixDomain == "")
                            {
                                fixDomain = "0x0(0)";
                            }
                            // The text before '(' is split on 'x'. For "12x34(5)" this gives "12"
                            // and "34", and the octet is taken between '(' and the last character,
                            // giving "5". A value with no '(' or no 'x' throws here and reaches
                            // the catch.
                            string fixDomainMaxold = Convert.ToString(fixDomain.Substring(0, fixDomain.IndexOf('(')).Split('x')[0]);
                            string fixDomainMinold = Convert.ToString(fixDomain.Substring(0, fixDomain.IndexOf('(')).Split('x')[1]);
                            string fixDomainOctet = Convert.ToString(fixDomain.Substring(fixDomain.IndexOf('(') + 1, fixDomain.Length - (fixDomain.IndexOf('(') + 2)));
                            // An empty column 10 blanks all three values parsed from column 8. A
                            // size in column 8 is only sent when column 10 has a name.
                            string fixDomainn = Convert.ToString(dgvCameraSettings[10, cameraNo_dgv - 1].Value);
                            if (fixDomainn == "")
                            {
                                fixDomainMaxold = "";
                                fixDomainMinold = "";
                                fixDomainOctet = "";
                                fixDomainn = "";
                            }
                            else
                            {
                                cnt++;
                            }
                            // This stores the column 10 name, or "" when it is empty. The third
                            // pass compares it with the real-side name.
                            listFix.Add(fixDomainn);

                            #endregion

                            #region リアルドメイン情報取得
                            // Column 9 is parsed exactly like column 8 and must follow the same
                            // "AxB(C)" shape.
                            String realDomain = Convert.ToString(dgvCameraSettings[9, cameraNo_dgv - 1].Value);
                            if (realDomain == "")
                            {
                                realDomain = "0x0(0)";
                            }
                            string realDomainMaxold = Convert.ToString(realDomain.Substring(0, realDomain.IndexOf('(')).Split('x')[0]);
                            string realDomainMinold = Convert.ToString(realDomain.Substring(0, realDomain.IndexOf('(')).Split('x')[1]);
                            string realDomainOctet = Convert.ToString(realDomain.Substring(realDomain.IndexOf('(') + 1, realDomain.Length - (realDomain.IndexOf('(') + 2)));
                            // Column 11 plays the same role for the real side that column 10 plays
                            // for the fixed side. It adds to cnt and blanks the column 9 values
                            // when empty.
                            string realDomainn = Convert.ToString(dgvCameraSettings[11, cameraNo_dgv - 1].Value);
                            if (realDomainn == "")
                            {
                                realDomainMaxold = "";
                                realDomainMinold = "";
                                realDomainOctet = "";
                                realDomainn = "";
                            }
                            else
                            {
                                cnt++;
                            }
                            listReal.Add(realDomainn);
                            // The count is stored per camera. A value of 2 means both names are
                            // present, and 0 means neither.
                            listDeleteCnt.Add(cnt);

                            #endregion


                            // For a row in manual mode ("手動"), the eight-value form of A is used
                            // with the constant 2, whatever cnt is. Rows in any other mode choose
                            // by cnt below.
                            if (Convert.ToString(dgvCameraSettings[7, cameraNo_dgv - 1].Value) == "手動")
                            {
                                List<byte> byteFixReal = pSettingChange.A(ptcpIndex.ToString("0000")
                                                                                            , cameraNo_dgv
                                                                                            , 2
                                                                                            , fixDomainMaxold
                                                                                            , fixDomainMinold
                                                                                            , fixDomainn
                                                                                            , fixDomainOctet
                                                                                            , realDomainMaxold
                                                                                            , realDomainMinold
                                                                                            , realDomainn
                                                                                            , realDomainOctet
                                                                                            );
                                // A returns a byte list here, not a string. It is written as
                                // returned, and no STX/ETX is added in this method.
                                pCmdNetworkStream.Write(byteFixReal.ToArray(), 0, byteFixReal.ToArray().Length);
                                ptcpIndex++;
                                // A false result from err() throws a bare Exception. The catch
                                // then shows that exception's default message, and no further
                                // message is sent.
                                if (!err())
                                {
                                    throw new Exception();
                                }
                            }
                            else
                            {
                                // With exactly one name filled, the four real-side values are
                                // passed with cnt 1.
                                if (cnt == 1)
                                {
                                    List<byte> byteFixRealdns = pSettingChange.A(ptcpIndex.ToString("0000")
                                                                                                        , cameraNo_dgv
                                                                                                        , cnt
                                                                                                        , realDomainMaxold
                                                                                                        , realDomainMinold
                                                                                                        , realDomainn
                                                                                                        , realDomainOctet
                                                                                                        );
                                    pCmdNetworkStream.Write(byteFixRealdns.ToArray(), 0, byteFixRealdns.ToArray().Length);
                                    ptcpIndex++;
                                    if (!err())
                                    {
                                        throw new Exception();
                                    }
                                }
                                else if (cnt == 2)
                                {
                                    // With both names filled, both the fixed and real values are
                                    // passed with cnt 2. This matches the manual branch except
                                    // that cnt is passed in place of the literal 2.
                                    List<byte> byteFixRealdns = pSettingChange.A(ptcpIndex.ToString("0000")
                                                                                                        , cameraNo_dgv
                                                                                                        , cnt
                                                                                                        , fixDomainMaxold
                                                                                                        , fixDomainMinold
                                                                                                        , fixDomainn
                                                                                                        , fixDomainOctet
                                                                                                        , realDomainMaxold
                                                                                                        , realDomainMinold
                                                                                                        , realDomainn
                                                                                                        , realDomainOctet
                                                                                                        );
                                    pCmdNetworkStream.Write(byteFixRealdns.ToArray(), 0, byteFixRealdns.ToArray().Length);
                                    ptcpIndex++;
                                    if (!err())
                                    {
                                        throw new Exception();
                                    }
                                }
                                else
                                {
                                    // With neither name filled, cnt is 0 and only the sequence and
                                    // camera number are passed.
                                    List<byte> byteFixRealdns = pSettingChange.A(ptcpIndex.ToString("0000")
                                                                                                             , cameraNo_dgv
                                                                                                             , cnt
                                                                                                        );
                                    pCmdNetworkStream.Write(byteFixRealdns.ToArray(), 0, byteFixRealdns.ToArray().Length);
                                    ptcpIndex++;
                                    if (!err())
                                    {
                                        throw new Exception();
                                    }
                                }
                            }
                        }

                        // str is reused later to carry the flattened list00 text and the division
                        // rows.
                        System.String str = "";
                        // This second pass sends one a(...) message per camera. Its third argument
                        // comes from the count stored in the first pass and from the mode column.
                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // For a count of 1, manual mode gives 0 and any other mode gives -1.
                            // Counts 2 and 0 always give 0. For example, an automatic row with
                            // only column 11 filled sends -1.
                            if (listDeleteCnt[cameraNo_dgv - 1] == 1)
                            {
                                if (Convert.ToString(dgvCameraSettings[7, cameraNo_dgv - 1].Value) == "手動")
                                {
                                    str = pSettingChange.a(ptcpIndex.ToString("0000"), cameraNo_dgv, 0);
                                }
                                else
                                {
                                    str = pSettingChange.a(ptcpIndex.ToString("0000"), cameraNo_dgv, -1);
                                }

                            }
                            else if (listDeleteCnt[cameraNo_dgv - 1] == 2)
                            {
                                str = pSettingChange.a(ptcpIndex.ToString("0000"), cameraNo_dgv, 0);
                            }
                            else
                            {
                                str = pSettingChange.a(ptcpIndex.ToString("0000"), cameraNo_dgv, 0);
                            }
                            sendbytes1 = ASCII.GetBytes("\u0002" + str + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        // This third pass sends one B(...) flag per camera, built from the stored
                        // count, the stored names and the mode column.
                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            String str1 = "";
                            // The flag is 1 whenever the row is manual. For a non-manual row it is
                            // 0, except when both names are filled and differ, which also gives 1.
                            // For example, an automatic row with names "a" and "a" gives 0, and
                            // with "a" and "b" gives 1.
                            if (listDeleteCnt[cameraNo_dgv - 1] == 1)
                            {
                                //本機、機器一台にしかドメインを使用していない。
                                if (Convert.ToString(dgvCameraSettings[7, cameraNo_dgv - 1].Value) == "手動")
                                {
                                    str1 = pSettingChange.B(ptcpIndex.ToString("0000"), cameraNo_dgv, 1);
                                }
                                else
                                {
                                    str1 = pSettingChange.B(ptcpIndex.ToString("0000"), cameraNo_dgv, 0);
                                }
                            }
                            else if (listDeleteCnt[cameraNo_dgv - 1] == 2)
                            {
                                // Both list entries are non-empty in this branch, because a count
                                // of 2 means both columns were filled. The comparison is an
                                // ordinal string equality.
                                if (listFix[cameraNo_dgv - 1] == listReal[cameraNo_dgv - 1])
                                {
                                    //固定ドメインとリアルドメインが一緒であれば
                                    if (Convert.ToString(dgvCameraSettings[7, cameraNo_dgv - 1].Value) == "手動")
                                    {
                                        str1 = pSettingChange.B(ptcpIndex.ToString("0000"), cameraNo_dgv, 1);
                                    }
                                    else
                                    {
                                        str1 = pSettingChange.B(ptcpIndex.ToString("0000"), cameraNo_dgv, 0);
                                    }
                                }
                                else
                                {
                                    str1 = pSettingChange.B(ptcpIndex.ToString("0000"), cameraNo_dgv, 1);
                                }
                            }
                            else
                            {
                                if (Convert.ToString(dgvCameraSettings[7, cameraNo_dgv - 1].Value) == "手動")
                                {
                                    str1 = pSettingChange.B(ptcpIndex.ToString("0000"), cameraNo_dgv, 1);
                                }
                                else
                                {
                                    str1 = pSettingChange.B(ptcpIndex.ToString("0000"), cameraNo_dgv, 0);
                                }
                            }

                            sendbytes1 = ASCII.GetBytes("\u0002" + str1 + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }
                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }

                            // This pass takes the column 5 text for each camera.
                            String cameraIP = Convert.ToString(dgvCameraSettings[5, cameraNo_dgv - 1].Value);
                            String Data = pSettingChange.a(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , cameraIP
                                                                    );

                            // The message is split at its commas. The first six fields are encoded
                            // as ASCII followed by a comma, and the rest is encoded as UTF-8 and
                            // rejoined with commas. Commas inside the value are therefore kept.
                            // For example, "f0,f1,f2,f3,f4,f5,x,y" gives the ASCII part "f0,…,f5,"
                            // and the UTF-8 part "x,y".
                            string[] splitASCII = Data.Split(',');

                            // A message with fewer than six comma-separated fields makes
                            // string.Join throw ArgumentOutOfRangeException, which reaches the
                            // catch.
                            string front = string.Join(",", splitASCII, 0, 6);
                            sendbytes1 = ASCII.GetBytes(front + ",");
                            string back = string.Join(",", splitASCII, 6, splitASCII.Length - 6);

                            List<byte> listCameraIp = new List<byte>();
                            // The frame bytes 0x02 and 0x03 are added by hand because this message
                            // is assembled as raw bytes rather than as one ASCII string.
                            listCameraIp.Add(0x02);
                            listCameraIp.AddRange(sendbytes1);
                            // Encoding the tail as UTF-8 keeps non-ASCII characters in it as real
                            // bytes. Encoding it as ASCII would have turned each of them into '?'.
                            listCameraIp.AddRange(Encoding.UTF8.GetBytes(back));
                            listCameraIp.Add(0x03);

                            sendbytes1 = listCameraIp.ToArray();

                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }

                            // This pass sends column 2 for each camera as a plain ASCII frame.
                            string username = Convert.ToString(dgvCameraSettings[2, cameraNo_dgv - 1].Value);
                            string Data = pSettingChange.A(ptcpIndex.ToString("0000"), cameraNo_dgv, username);

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 13 is converted with Convert.ToInt32. A null cell gives 0,
                            // while empty or non-numeric text throws FormatException and ends the
                            // run through the catch.
                            int detailSetting = Convert.ToInt32(dgvCameraSettings[13, cameraNo_dgv - 1].Value);
                            string Data = pSettingChange.ok(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , detailSetting
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 14 is parsed as a double using the current culture's number
                            // format. A null cell gives 0, and unparsable text throws.
                            double detailSetting = Convert.ToDouble(dgvCameraSettings[14, cameraNo_dgv - 1].Value);
                            string Data = pSettingChange.A(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , detailSetting
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 15 is passed as text, with a null cell becoming "".
                            string detailSetting = Convert.ToString(dgvCameraSettings[15, cameraNo_dgv - 1].Value);

                            string Data = pSettingChange.b(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , detailSetting
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 16 is passed as text in the same way.
                            string detailSetting = Convert.ToString(dgvCameraSettings[16, cameraNo_dgv - 1].Value);
                            string Data = pSettingChange.C(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , detailSetting
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 3 is sent with the same ASCII-head and UTF-8-tail framing as
                            // the column 5 pass. That framing again needs at least six fields in
                            // the returned message.
                            string username = Convert.ToString(dgvCameraSettings[3, cameraNo_dgv - 1].Value);
                            string Data = pSettingChange.ok(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , username
                                                                    );
                            string[] splitASCII = Data.Split(',');

                            string front = string.Join(",", splitASCII, 0, 6);
                            sendbytes1 = ASCII.GetBytes(front + ",");
                            string back = string.Join(",", splitASCII, 6, splitASCII.Length - 6);

                            List<byte> listUserName = new List<byte>();
                            listUserName.Add(0x02);
                            listUserName.AddRange(sendbytes1);
                            listUserName.AddRange(Encoding.UTF8.GetBytes(back));
                            listUserName.Add(0x03);
                            sendbytes1 = listUserName.ToArray();

                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 4 is sent through D with the mixed ASCII and UTF-8 framing.
                            string password = Convert.ToString(dgvCameraSettings[4, cameraNo_dgv - 1].Value);
                            string Data = pSettingChange.D(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , password
                                                                    );
                            string[] splitASCII = Data.Split(',');

                            string front = string.Join(",", splitASCII, 0, 6);
                            sendbytes1 = ASCII.GetBytes(front + ",");
                            string back = string.Join(",", splitASCII, 6, splitASCII.Length - 6);

                            List<byte> listPassword = new List<byte>();
                            listPassword.Add(0x02);
                            listPassword.AddRange(sendbytes1);
                            listPassword.AddRange(Encoding.UTF8.GetBytes(back));
                            listPassword.Add(0x03);
                            sendbytes1 = listPassword.ToArray();

                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 18 is sent through E as a plain ASCII frame.
                            string RTSP = Convert.ToString(dgvCameraSettings[18, cameraNo_dgv - 1].Value);
                            string Data = pSettingChange.E(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , RTSP
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        // ch counts every inner iteration across all outer iterations and is never
                        // reset, so it runs 1, 2, 3 … over the whole of ol.
                        int ch = 0;
                        // The outer index walks dimension 0 of ol, starting at 1. The inner index
                        // walks dimension 2, and dimension 1 is only ever read at index 0.
                        for (int loop = 1; loop <= ol.GetLength(0); loop++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            for (int l = 0; l < ol.GetLength(2); l++)
                            {
                                ch++;
                                if (ptcpIndex == 9999)
                                {
                                    ptcpIndex = 0;
                                }

                                // A stored 0 is replaced by the running count. For example, if
                                // dimension 2 has length 4, the entry at loop 2, l 1 is the sixth
                                // iteration, so a 0 there is sent as 6.
                                int ll = Convert.ToInt32(ol[loop - 1, 0, l]);
                                // 0の時はCHを入力して下さい。
                                if (ll == 0)
                                {
                                    ll = ch;
                                }
                                // This passes the outer index, the 1-based inner index and the
                                // resolved value. The bolinputend check only sits at the outer
                                // level, so a started row of ol is always sent in full.
                                string Data = pSettingChange.A(ptcpIndex.ToString("0000")
                                                                            , loop
                                                                            , l + 1
                                                                            , ll
                                                                            );

                                sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                                pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                                ptcpIndex++;
                                if (!err())
                                {
                                    throw new Exception();
                                }
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 7 text is mapped to a number: "手動" (manual) becomes "1" and
                            // "自動" (automatic) becomes "0". Numeric text passes through unchanged,
                            // and any other text, including an empty cell, makes Convert.ToInt32
                            // throw.
                            string getmode = Convert.ToString(dgvCameraSettings[7, cameraNo_dgv - 1].Value);
                            if (getmode == "手動")
                            {
                                getmode = "1";
                            }
                            if (getmode == "自動")
                            {
                                getmode = "0";
                            }
                            string Data = pSettingChange.D(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , Convert.ToInt32(getmode)
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }

                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Column 6 text is mapped "UDP" to "0", "TCP" to "1" and "MULTI" to
                            // "2". Other text is sent unchanged, because this value is passed as a
                            // string without conversion.
                            string getprotocol = Convert.ToString(dgvCameraSettings[6, cameraNo_dgv - 1].Value);
                            if (getprotocol == "UDP")
                            {
                                getprotocol = "0";
                            }
                            if (getprotocol == "TCP")
                            {
                                getprotocol = "1";
                            }
                            if (getprotocol == "MULTI")
                            {
                                getprotocol = "2";
                            }

                            string Data = pSettingChange.e(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , getprotocol
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }
                        // While qq is unchecked, five more messages are sent, built from op[0] to
                        // op[4] in that order. When qq is checked, all five are skipped.
                        if (qq.Checked == false)
                        {
                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }

                            // op[0] is converted with Convert.ToInt32, so it must hold an integer
                            // value or integer text.
                            string Data = pSettingChange.A(ptcpIndex.ToString("0000")
                                                                    , Convert.ToInt32(op[0])
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }


                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            Data = pSettingChange.A(ptcpIndex.ToString("0000"), Convert.ToString(op[1]));

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;

                            err();


                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            Data = pSettingChange.a(ptcpIndex.ToString("0000"), Convert.ToString(op[2]));
                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }


                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            Data = pSettingChange.B(ptcpIndex.ToString("0000"), Convert.ToString(op[3]));
                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            Data = pSettingChange.b(ptcpIndex.ToString("0000"), Convert.ToString(op[4]));
                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }
                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        // These five messages, built from oq[0] to oq[4], are sent on every run
                        // that gets this far, whatever qq holds.
                        string Datax = pSettingChange.C(ptcpIndex.ToString("0000")
                                                                , oq[0]
                                                                );

                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        Datax = pSettingChange.E(ptcpIndex.ToString("0000")
                                                            , oq[1]
                                                            );

                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        Datax = pSettingChange.e(ptcpIndex.ToString("0000"), oq[2]);
                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        Datax = pSettingChange.d(ptcpIndex.ToString("0000"), oq[3]);
                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        Datax = pSettingChange.ok(ptcpIndex.ToString("0000"), oq[4]);
                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }

                        string s = "";
                        // When px is 9 or 12, only os[0] to os[3] go into the message. Any other
                        // px sends os[0] to os[5], so os needs six entries in that case.
                        if (px == 9 || px == 12)
                        {
                            s = pSettingChange.A(ptcpIndex.ToString("0000")
                                                            , os[0]
                                                            , os[1]
                                                            , os[2]
                                                            , os[3]
                                                            );
                        }
                        else
                        {
                            s = pSettingChange.A(ptcpIndex.ToString("0000")
                                                            , os[0]
                                                            , os[1]
                                                            , os[2]
                                                            , os[3]
                                                            , os[4]
                                                            , os[5]
                                                            );
                        }

                        sendbytes1 = ASCII.GetBytes("\u0002" + s + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }

                        // The ot group is four messages, built from ot[0] to ot[3] in order.
                        Datax = pSettingChange.F(ptcpIndex.ToString("0000"), ot[0]);

                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);


                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        // ot[1] must contain a comma. Its first two comma-separated parts are
                        // passed separately, so "a,b,c" sends "a" and "b". Without a comma,
                        // indexing [1] throws IndexOutOfRangeException.
                        Datax = pSettingChange.A(ptcpIndex.ToString("0000"), ot[1].Split(',')[0], ot[1].Split(',')[1]);
                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        Datax = pSettingChange.f(ptcpIndex.ToString("0000"), ot[2]);
                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        if (ptcpIndex == 9999)
                        {
                            ptcpIndex = 0;
                        }
                        Datax = pSettingChange.g(ptcpIndex.ToString("0000"), ot[3]);

                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        for (int cameraNo_dgv = 1; cameraNo_dgv <= addCameraMaxValue; cameraNo_dgv++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }
                            // Each entry of listNamePosition must be "x,y" with integer parts, one
                            // entry per camera. For example, "120,45" sends 120 and 45, while a
                            // missing comma or non-integer text throws.
                            string[] sp = listNamePosition[cameraNo_dgv - 1].Split(',');
                            string sp_x = sp[0];
                            string sp_y = sp[1];
                            string Data = pSettingChange.a(ptcpIndex.ToString("0000")
                                                                    , cameraNo_dgv
                                                                    , Convert.ToInt32(sp_x)
                                                                    , Convert.ToInt32(sp_y)
                                                                    );

                            sendbytes1 = ASCII.GetBytes("\u0002" + Data + "\u0003");
                            pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                            ptcpIndex++;
                            if (!err())
                            {
                                throw new Exception();
                            }
                        }



                        str = "";
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        // This flattens every array in list00 into one comma-separated string for
                        // a single message. For example, the arrays {"a","b"} and {"c"} give
                        // "a,b,c".
                        for (int i = 0; i < list00.Count; i++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            if (ptcpIndex == 9999)
                            {
                                ptcpIndex = 0;
                            }

                            // Every element is followed by a comma, so the trailing comma has to
                            // be removed afterwards.
                            for (int j = 0; j < list00[i].Length; j++)
                            {
                                sb.Append(list00[i][j]);
                                sb.Append(',');
                            }
                        }

                        // The last comma is dropped only when list00 has entries. An empty list00
                        // sends an empty string.
                        if (list00.Count != 0)
                        {
                            str = sb.ToString().Substring(0, sb.Length - 1);
                        }
                        // This single message carries all of list00 and is sent even when str is
                        // empty.
                        Datax = pSettingChange.H(ptcpIndex.ToString("0000"), str);

                        sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                        pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                        ptcpIndex++;
                        if (!err())
                        {
                            throw new Exception();
                        }


                        str = "";

                        // sb still holds the list00 text and must be emptied before the division
                        // rows reuse it.
                        sb.Clear();

                        string[] Division = null;

                        // The set of division codes depends on px: 6 codes for 9 and for 12, and 9
                        // codes for 16. For any other px, Division stays null.
                        if (px == 9)
                        {
                            Division = new string[] { "41", "42", "43", "61", "62", "91" };
                        }
                        if (px == 12)
                        {
                            Division = new string[] { "41", "42", "43", "91", "92", "121" };
                        }
                        if (px == 16)
                        {
                            Division = new string[] { "41", "42", "43", "44", "91", "92", "121", "122", "161" };
                        }

                        // The outer count is a fixed 16, independent of addCameraMaxValue. Each
                        // outer step sends one message per division code, so px 9 sends 96
                        // messages and px 16 sends 144.
                        for (int i = 1; i <= 16; i++)
                        {
                            if (bolinputend == true)
                            {
                                break;
                            }

                            for (int j = 0; j < Division.Length; j++)
                            {
                                if (ptcpIndex == 9999)
                                {
                                    ptcpIndex = 0;
                                }

                                string[] split;
                                // listDivision is indexed by outer number minus one and then by
                                // code position, so it needs 16 rows of at least Division.Length
                                // arrays each.
                                split = listDivision[i - 1][j];
                                for (int k = 0; k < split.Length; k++)
                                {
                                    sb.Append(split[k]);
                                    sb.Append(',');
                                }

                                // The array is joined with commas and the final comma removed. For
                                // example, {"1","2","3"} gives "1,2,3".
                                str = sb.ToString().Substring(0, sb.Length - 1);
                                Datax = pSettingChange.A(ptcpIndex.ToString("0000"), i, Division[j], str);

                                sendbytes1 = ASCII.GetBytes("\u0002" + Datax + "\u0003");
                                pCmdNetworkStream.Write(sendbytes1, 0, sendbytes1.Length);

                                str = "";
                                // Clearing here keeps each division message limited to its own
                                // array.
                                sb.Clear();

                                ptcpIndex++;
                                if (!err())
                                {
                                    throw new Exception();
                                }
                            }
                        }


            // The apply command is sent only if no loop broke out early through bolinputend.
            if (bolinputend == false)
            {
                if (ptcpIndex == 9999)
                {
                    ptcpIndex = 0;
                }

                // For example, sequence 42 gives "0042,apply" inside the STX/ETX frame.
                string aa = string.Format("{0},{1}", ptcpIndex.ToString("0000"), "apply");
                byte[] sendbytes = ASCII.GetBytes("\u0002" + aa + "\u0003");
                pCmdNetworkStream.Write(sendbytes, 0, sendbytes.Length);

                ptcpIndex++;
                // The apply reply is checked with errx() rather than err(). A false result still
                // throws into the catch.
                if (!errx())
                {
                    throw new Exception();
                }

            }
            // The flag is set whether or not apply was sent, so the run counts as ended either
            // way.
            bolinputend = true;



            // The normal path also closes the command stream and client. The next run needs a new
            // connection in these fields.
            pCmdNetworkStream.Close();
            pCmdClient.Close();

            #endregion



                    }
            catch (Exception ex)
            {
                        // Every exception from the try lands here: err() failures, parse errors in
                        // grid cells or arrays, and missing separators.
                        pCmdNetworkStream.Close();
                        pCmdClient.Close();
                        bolinputend = true;
                        // There is a 500 ms pause before pnc.Stop() is called.
                        Thread.Sleep(500);
                        pnc.Stop();

                        bolinputend = true;
                        // Both flags are set here. bolclose is only set on this failure path,
                        // never on success.
                        bolclose = true;
                        // When isLoadingEnd is true, forceend runs on the UI thread instead of a
                        // dialog. Otherwise the exception text is shown with the title "エラー",
                        // meaning "Error". A bare exception from an err() check shows .NET's
                        // default exception message.
                        if (isLoadingEnd == true)
                        {
                            this.Invoke(new Action(forceend));
                        }
                        else
                        {
                            this.Invoke(new Action(() =>CenterMessageBox.Show(this, ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                        }
                    
            }
                    });
        }
    }
}
