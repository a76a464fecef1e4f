/*
 * Reads a camera's on-screen title from several vendor HTTP endpoints, and sets the device clock,
 * reboots the device or resets it to factory defaults over ONVIF. It also changes AXIS web-service
 * and authentication parameters by HTTP, and pushes one camera's stream and identity settings to
 * an ICV-400 unit over a framed TCP command protocol. Results and dialogs are mostly marshalled to
 * the UI thread with Invoke, and outcomes are reported through CenterMessageBox dialogs. The TCP
 * path shares tcpStream, tcpClient and commandSerial: SendSettings opens the connection, then each
 * send helper writes one STX/ETX frame, advances commandSerial and requires an accepted reply. The
 * ONVIF actions share onvifConnector, onvifBinding and deviceClient, and each fetches the device
 * clock before creating the client that does the work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using BetterComboBox;
using System.ServiceModel;
using ZENLAVEL;
using ICV_400;
using ZENLAVEL.ServiceReference1;
using ZENLAVEL.ServiceReference4;
using ZENLAVEL.ServiceReference2;
using System.Net.NetworkInformation;

namespace ONVIF_GETSET
{
    public partial class frmOnvif : Form
    {
        #region 本体設定画面
        /// <summary>
        /// Tries the title sources in a fixed order (ICV-2400 JSON, IKEGAMI setdata, AXIS parameter
        /// list, SIGMA admin page, WV-X configread) and stops at the first block that finishes
        /// without throwing. A block that throws, including a parse error raised inside Invoke,
        /// falls through to the next one. Only a WV-X failure reaches the outer catch, which waits
        /// 300 ms and shows the could-not-get dialog.
        /// </summary>
        private void frmOnvif_Load()
        {
            try
            {
                #region スレッド
                /*スレッド*/
                string oUri = "";
                string tmp = "";

                #region ICV-2400
                try
                {
                    oUri = "http://" + txbIP.Text + "/cgi-bin/get?system.osd.text=";

                    // The last argument is a code page number: 65001 is UTF-8, and the WV-X block
                    // uses 932, which is Shift_JIS.
                    tmp = Get2400(oUri, txbUSER.Text, txbPASS.Text, 65001);

                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(jsondesirialize));
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(tmp)))
                    {
                        // A missing or empty text array throws inside the Invoke, and control
                        // moves on to the IKEGAMI attempt.
                        var j = (jsondesirialize)serializer.ReadObject(stream);

                        this.Invoke((MethodInvoker)delegate
                        {
                            txbTitle.Text = j.text[0];
                        });
                    }

                    return;
                }
                catch (Exception)
                {
                }
                #endregion

                #region IKEGAMI
                try
                {
                    oUri = "http://" + txbIP.Text + "/cgi-bin/setdata";

                    tmp = Get2400(oUri, txbUSER.Text, txbPASS.Text, 65001);

                    // An empty JSON object reply, or a manufacturer box already reading Ikegami,
                    // is turned into an exception so control moves on to the AXIS attempt.
                    if (tmp == "{}" || txbFact.Text == "Ikegami")
                    {
                        throw new Exception();
                    }

                    // Reply lines are separated by turning CRLF into backslashes. Each line then
                    // loses its double quotes and is split on commas. Example: the line
                    // "OSDNAME","Gate" becomes the fields OSDNAME and Gate.
                    var tmparry = tmp.Replace("\r\n", "\\").Split('\\');

                    List<string[]> listarr = new List<string[]>();
                    for (int i = 0; i < tmparry.Length; i++)
                    {
                        var tmpstr = tmparry[i].Replace("\"", "").Split(',');
                        listarr.Add(tmpstr);
                    }

                    string tmpitem = "";
                    #region
                    // Contains matches whole fields only, and the last matching row wins. With no
                    // OSDNAME row, tmpitem stays empty and the title box is cleared.
                    foreach (string[] item in listarr)
                    {
                        if (item.Contains("OSDNAME"))
                        {
                            tmpitem = item[1];
                        }
                    }
                    #endregion
                    this.Invoke((MethodInvoker)delegate
                    {
                        txbTitle.Text = tmpitem;
                    });
                    return;
                }
                catch (Exception)
                {

                }
                #endregion

                #region AXIS 180
                try
                {
                    oUri = "http://" + txbIP.Text + "/axis-cgi/operator/param_authenticate.cgi?action=list&responsecharset=utf8&group=Image.I0.Text.String";
                    tmp = Get2400(oUri, txbUSER.Text, txbPASS.Text, 65001);
                    // Leading and trailing newlines are trimmed before the split, so blank edge
                    // lines do not shift the index used below.
                    tmp = tmp.Trim('\n');

                    this.Invoke((MethodInvoker)delegate
                    {
                        string[] tmpArry = tmp.Split('\n');
                        // Takes the second line's text after its first '='. Example:
                        // root.Image.I0.Text.String=Cam1 gives Cam1. A reply with fewer than two
                        // lines throws and moves on to SIGMA.
                        txbTitle.Text = tmpArry[1].Split('=')[1];
                    });

                    return;
                }
                catch (Exception)
                {
                }

                #endregion

                #region SIGMA
                try
                {
                    oUri = "http://" + txbIP.Text + "/admin/camera_main.html?lang=ja";
                    tmp = Get2400(oUri, txbUSER.Text, txbPASS.Text, 65001);

                    // The first regex isolates the input tag whose id is db02-0. The second
                    // collects every double-quoted run inside that tag.
                    Regex regex = new Regex(@"<input.*?id=""db02-0"".*?>", RegexOptions.IgnoreCase);
                    System.Text.RegularExpressions.Match match = regex.Match(tmp);

                    regex = new Regex(@"(\"")(.*?)(\"")", RegexOptions.IgnoreCase);
                    System.Text.RegularExpressions.MatchCollection mc = regex.Matches(match.ToString());

                    // mc[5] is the sixth quoted value, read with its quotes trimmed. With no
                    // quoted values the block returns without changing the title. With one to five
                    // values the index throws inside Invoke and control falls through to WV-X.
                    if (mc.Count > 0)
                    {

                        this.Invoke((MethodInvoker)delegate
                        {
                            txbTitle.Text = mc[5].Value.Trim('\"');
                        });
                    }

                    return;
                }
                catch (Exception)
                {
                }
                #endregion

                #region WV-X
                try
                {
                    oUri = "http://" + txbIP.Text + "/configread.cgi?equipment_name=";
                    tmp = Get2400(oUri, txbUSER.Text, txbPASS.Text, 932);

                    this.Invoke((MethodInvoker)delegate
                    {
                        var tmpArry = tmp.Split('\n');
                        // The title is the third reply line's text after its first '='.
                        txbTitle.Text = tmpArry[2].Split('=')[1];
                    });

                    return;
                }
                catch (Exception)
                {
                    // Rethrowing sends a WV-X failure to the outer catch, so the error dialog
                    // appears only after every source has failed.
                    throw new Exception();
                }

                #endregion
                #endregion
            }
            catch (Exception)
            {
                Thread.Sleep(300);
                this.Invoke((MethodInvoker)delegate { Error(); });
            }
        }

        /// <summary>
        /// Shown only from frmOnvif_Load's outer catch.
        /// </summary>
        private void Error()
        {
            CenterMessageBox.Show(this, "取得できませんでした。", "エラー",
    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 本体-決定ボタン
        /// <summary>
        /// Sets the device clock from the time held by the owning FrmMain. The handler detaches
        /// itself from the button, and the finally block reattaches it on every exit, including the
        /// early returns.
        /// </summary>
        private void btnCameraAndICVTimeSync_Click(object sender, EventArgs e)
        {
            try
            {
                btnCameraAndICVTimeSync.Click -= new EventHandler(this.btnCameraAndICVTimeSync_Click);

                string nowtime = ((FrmMain)this.Owner).retDateTime();

                // A null time ends silently. The connect-ICV-1600 string shows the settings-failed
                // dialog instead.
                if (nowtime == null)
                {
                    return;
                }

                if (nowtime == "ICV-1600を接続して下さい。")
                {
                    this.Invoke(new Action(this.Errormsg));

                    return;
                }

                // The string is parsed, converted to UTC using the machine's local zone, and
                // pushed 0.5 s ahead. Only whole seconds are sent, so the added half second rounds
                // the value instead of truncating it. Example: 12:00:00.6 in a UTC+9 zone becomes
                // 03:00:01.1 UTC and is sent as 03:00:01.
                System.DateTime _dt = System.DateTime.Parse((nowtime));

                System.DateTime UTCNow = TimeZoneInfo.ConvertTimeToUtc(_dt);
                UTCNow = UTCNow.AddSeconds(0.5);
                onvifBinding = onvifConnector.CreateBinding();
                //--デバイスから現時刻の取得
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, txbUSER.Text, txbPASS.Text, onvifBinding);
                deviceDateTime = deviceClient.GetSystemDateAndTime();
                //--カメラとONVIFの飛ばされる時間を計算する(秒単位)
                onvifConnector.DeviceDateTime = deviceDateTime;

                // Keep this order: the set call uses a client created after the clock was handed to
                // onvifConnector.
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, txbUSER.Text, txbPASS.Text, onvifBinding);

                ZENLAVEL.ServiceReference1.TimeZone tm = new ZENLAVEL.ServiceReference1.TimeZone();
                // The POSIX-style zone string JST-9 means nine hours ahead of UTC. It is sent with
                // the UTC date and time, manual mode and daylight saving off.
                tm.TZ = "JST-9";
                ZENLAVEL.ServiceReference1.Date d = new ZENLAVEL.ServiceReference1.Date();
                ZENLAVEL.ServiceReference1.Time t = new ZENLAVEL.ServiceReference1.Time();

                d.Year = UTCNow.Year;
                d.Month = UTCNow.Month;
                d.Day = UTCNow.Day;

                t.Hour = UTCNow.Hour;
                t.Minute = UTCNow.Minute;
                t.Second = UTCNow.Second;

                ZENLAVEL.ServiceReference1.DateTime _DateTime = new ZENLAVEL.ServiceReference1.DateTime();
                _DateTime.Date = d;
                _DateTime.Time = t;

                deviceClient.SetSystemDateAndTime(ZENLAVEL.ServiceReference1.SetDateTimeType.Manual, false, tm, _DateTime);
                this.Invoke(new Action(this.Ok));
                return;

            }
            catch (Exception ex)
            {
                // Any failure, including a rejected set call or an unparseable time string, is
                // written to the console and then shown as the settings-failed dialog.
                Console.WriteLine(ex.Message);
                this.Invoke(new Action(this.Errormsg));
                return;
            }
            finally
            {
                btnCameraAndICVTimeSync.Click += new EventHandler(this.btnCameraAndICVTimeSync_Click);
            }
        }

        /// <summary>
        /// Ok, Ok2 and Ok3 show the same completion dialog, and Errormsg, ErrorKan and ErrorKan2
        /// show the same settings-failed dialog. Each is called by a different action.
        /// </summary>
        private void Ok()
        {
            CenterMessageBox.Show(this, "完了", "確認",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void Errormsg()
        {
            CenterMessageBox.Show(this, "設定できませんでした。", "エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 本体受付時間
        /// <summary>
        /// Turns off AXIS WebService UsernameToken replay-attack protection with one parameter
        /// update. The reply is trimmed but not inspected, so any reply without an exception counts
        /// as done. The click handler is detached during the call and reattached in finally.
        /// </summary>
        private void btnWebServiceOff_Click(object sender, EventArgs e)
        {
            try
            {
                btnWebServiceOff.Click -= new EventHandler(this.btnWebServiceOff_Click);

                try
                {

                    string url = "";
                    string recurl = "";
                    url = "http://" + txbIP.Text + "/axis-cgi/operator/param_authenticate.cgi?action=update&root.WebService.UsernameToken.ReplayAttackProtection=no";
                    recurl = Get2400(url, txbUSER.Text, txbPASS.Text).Trim('\n');

                    this.Invoke((MethodInvoker)(() => Ok2()));

                    return;
                }
                catch (Exception)
                {
                    // Rethrowing lets the outer catch show the ErrorKan dialog for any failure of
                    // the request.
                    throw new Exception();
                }

            }
            catch (Exception)
            {
                this.Invoke((MethodInvoker)delegate { ErrorKan(); });
            }
            finally
            {
                btnWebServiceOff.Click += new EventHandler(this.btnWebServiceOff_Click);
            }
        }

        private void Ok2()
        {
            CenterMessageBox.Show(this, "完了", "確認",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ErrorKan()
        {
            CenterMessageBox.Show(this, "設定できませんでした。", "エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 本体設定送信
        /// <summary>
        /// Order matters: connect, check the model, send each setting, then apply. commandSerial
        /// goes up after every write, and a rejected reply throws. Any failure closes both
        /// tcpStream and tcpClient.
        /// </summary>
        private void SendSettings()
        {
            try
            {
                // A failed connect returns at once, without closing anything or setting
                // bolProgressEnd or bolfp.
                if (!ConnectTcp(5000))
                {
                    return;
                }

                //--機種確認
                GetCommandSettings modelcmd = new GetCommandSettings();
                // Each frame is STX (0x02), then the command text starting with its four-digit
                // serial, then ETX (0x03), all ASCII encoded.
                byte[] sendbytes = Encoding.ASCII.GetBytes("\u0002" + modelcmd.getName(NextSerial()) + "\u0003");
                tcpStream.Write(sendbytes, 0, sendbytes.Length);

                string[] recarr = gettcprec().Split(',');
                // Takes the last comma field minus its final character. Example: a last field of
                // "ICV-400-S1" plus one end character gives "ICV-400-S1". An empty last field makes
                // Substring throw.
                string model = recarr[recarr.Length - 1].Substring(0, recarr[recarr.Length - 1].Length - 1);
                // Here commandSerial advances after the reply is read, not right after the write
                // as in the send helpers.
                commandSerial++;

                // Only models whose name begins with ICV-400 go on, and the length test stops a
                // short name such as ICV-40 before Substring could throw. On a mismatch the
                // connection is closed, both flags are set, and the connect-ICV-400 dialog appears
                // after 500 ms.
                if (model.Length < 7 || model.Substring(0, 7) != "ICV-400")
                {
                    tcpStream.Close();
                    tcpClient.Close();
                    bolProgressEnd = true;
                    bolfp = true;
                    Thread.Sleep(500);
                    this.Invoke(new Action(Err));
                    return;
                }

                int camNo = (int)this.Invoke(new Func<int>(GetCameraNo));

                // rtspStreamCount is rebuilt from the two RTSP boxes: each non-empty URL adds one,
                // giving 0, 1 or 2.
                rtspStreamCount = 0;

                //--マルチストリーム
                string resmulti = (string)this.Invoke(new Func<string>(GetResMulti));
                string multiwidth = "";
                string multiheight = "";
                string multirate = "";
                if (resmulti != "")
                {
                    // Resolution text is expected as WIDTHxHEIGHT(RATE). Example: in
                    // 1920x1080(30), '(' is at 9, so size is 1920x1080, width 1920 and height
                    // 1080, and Substring(10, 13 - 11) yields rate 30 without the closing bracket.
                    // Text with no '(' makes Substring throw.
                    string size = resmulti.Substring(0, resmulti.IndexOf('('));
                    multiwidth = Convert.ToString(size.Split('x')[0]);
                    multiheight = Convert.ToString(size.Split('x')[1]);
                    multirate = Convert.ToString(resmulti.Substring(resmulti.IndexOf('(') + 1, resmulti.Length - (resmulti.IndexOf('(') + 2)));
                }

                string multirtsp = (string)this.Invoke(new Func<string>(GetMultiRtsp));
                // An empty RTSP URL also blanks that stream's size and rate, so a stream without
                // an address never carries a size or rate.
                if (multirtsp == "")
                {
                    multiwidth = "";
                    multiheight = "";
                    multirate = "";
                    multirtsp = "";
                }
                else
                {
                    rtspStreamCount++;
                }

                //--シングルストリーム
                string resone = (string)this.Invoke(new Func<string>(GetResOne));
                string onewidth = "";
                string oneheight = "";
                string onerate = "";
                if (resone != "")
                {
                    // Parsed the same way as the multi-stream resolution above.
                    string size = resone.Substring(0, resone.IndexOf('('));
                    onewidth = Convert.ToString(size.Split('x')[0]);
                    oneheight = Convert.ToString(size.Split('x')[1]);
                    onerate = Convert.ToString(resone.Substring(resone.IndexOf('(') + 1, resone.Length - (resone.IndexOf('(') + 2)));
                }

                string onertsp = (string)this.Invoke(new Func<string>(GetOneRtsp));
                if (onertsp == "")
                {
                    onewidth = "";
                    oneheight = "";
                    onerate = "";
                    onertsp = "";
                }
                else
                {
                    rtspStreamCount++;
                }

                // Manual mode always sends both streams' values with a count of 2, whatever
                // rtspStreamCount holds.
                if (chkManual.Checked)
                {
                    SendCommand(setCommandSettings.rtsp(NextSerial(), camNo, 2, multiwidth, multiheight, multirtsp, multirate, onewidth, oneheight, onertsp, onerate));
                }
                else if (rtspStreamCount == 1)
                {
                    // A count of 1 passes the single-stream fields, with rtspStreamCount as the
                    // count.
                    SendCommand(setCommandSettings.rtsp(NextSerial(), camNo, rtspStreamCount, onewidth, oneheight, onertsp, onerate));
                }
                else if (rtspStreamCount == 2)
                {
                    SendCommand(setCommandSettings.rtsp(NextSerial(), camNo, rtspStreamCount, multiwidth, multiheight, multirtsp, multirate, onewidth, oneheight, onertsp, onerate));
                }
                else
                {
                    // With no RTSP URL at all, deviceUrl is cleared and only the count 0 is sent.
                    deviceUrl = "";
                    SendCommand(setCommandSettings.rtsp(NextSerial(), camNo, rtspStreamCount));
                }

                // vgaindex: a single stream gives 0 in manual mode and -1 otherwise, and zero or
                // two streams give 0.
                if (rtspStreamCount == 1)
                {
                    SendCommand(setCommandSettings.vgaindex(NextSerial(), camNo, chkManual.Checked ? 0 : -1));
                }
                else
                {
                    SendCommand(setCommandSettings.vgaindex(NextSerial(), camNo, 0));
                }

                // hdindex is 1 when two different RTSP URLs are set. Otherwise it follows the
                // manual box: 1 when checked, 0 when not. Example: two identical URLs in automatic
                // mode give 0.
                if (rtspStreamCount == 2 && multirtsp != onertsp)
                {
                    SendCommand(setCommandSettings.hdindex(NextSerial(), camNo, 1));
                }
                else
                {
                    SendCommand(setCommandSettings.hdindex(NextSerial(), camNo, chkManual.Checked ? 1 : 0));
                }

                // Name, manufacturer and model go through SendCommandUtf8 because ASCII encoding
                // turns non-ASCII characters into '?'. The other settings are sent as plain ASCII.
                SendCommandUtf8(setCommandSettings.name(NextSerial(), camNo, (string)this.Invoke(new Func<string>(GetTitle))));
                SendCommand(setCommandSettings.ipAddress(NextSerial(), camNo, (string)this.Invoke(new Func<string>(GetIP))));
                // The speed and acceleration strings come from the numeric boxes and are parsed
                // back here. GetShosoku has already rounded the speed to a whole number.
                SendCommand(setCommandSettings.PTZstartSpeed(NextSerial(), camNo, int.Parse((string)this.Invoke(new Func<string>(GetShosoku)))));
                SendCommand(setCommandSettings.PTZaccel(NextSerial(), camNo, double.Parse((string)this.Invoke(new Func<string>(GetKasokudo)))));
                SendCommand(setCommandSettings.user(NextSerial(), camNo, (string)this.Invoke(new Func<string>(GetUser))));
                SendCommand(setCommandSettings.pass(NextSerial(), camNo, (string)this.Invoke(new Func<string>(GetPass))));
                SendCommandUtf8(setCommandSettings.manufacturer(NextSerial(), camNo, (string)this.Invoke(new Func<string>(GetFact))));
                SendCommandUtf8(setCommandSettings.model(NextSerial(), camNo, (string)this.Invoke(new Func<string>(GetModel))));
                SendCommand(setCommandSettings.onvifUrl(NextSerial(), camNo, (string)this.Invoke(new Func<string>(GetOnvifUri))));

                //--手動設定
                string value = (string)this.Invoke(new Func<string>(GetManual));
                // bool.ToString yields True or False, so value always becomes 1 or 0 before
                // Convert.ToInt32.
                if (value == "True")
                {
                    value = "1";
                }
                if (value == "False")
                {
                    value = "0";
                }
                SendCommand(setCommandSettings.isManualURL(NextSerial(), camNo, Convert.ToInt32(value)));

                //--通信方式
                value = (string)this.Invoke(new Func<string>(GetTCPUDP));
                // Unmatched text, such as the empty string when nothing is selected, is sent
                // unchanged.
                if (value == "UDP")
                {
                    value = "0";
                }
                if (value == "TCP")
                {
                    value = "1";
                }
                if (value == "MULTI")
                {
                    value = "2";
                }
                SendCommand(setCommandSettings.isTCP(NextSerial(), camNo, value));

                //--表示位置
                string serial = NextSerial();
                string[] position = ((FrmMain)this.Owner).listNamePosition[camNo - 1].Split(',');
                SendCommand(setCommandSettings.nameposition(serial, camNo, Convert.ToInt32(position[0]), Convert.ToInt32(position[1])));

                //--適用
                if (commandSerial == 9999)
                {
                    commandSerial = 0;
                }
                byte[] applybytes = Encoding.ASCII.GetBytes("\u0002" + commandSerial.ToString("0000") + ",apply" + "\u0003");
                tcpStream.Write(applybytes, 0, applybytes.Length);
                commandSerial++;
                if (!ReceiveTcpWait())
                {
                    throw new Exception();
                }

                // Success closes the connection and sets both progress flags, but shows no dialog.
                tcpStream.Close();
                tcpClient.Close();
                bolProgressEnd = true;
                bolfp = true;
            }
            catch (Exception ex)
            {
                // The flags are set and the connection closed before the 500 ms pause. Only
                // exceptions that carry an inner exception show a dialog. The plain exceptions
                // thrown for a rejected reply, and parse errors, end here without a message.
                bolProgressEnd = true;
                bolfp = true;
                tcpStream.Close();
                tcpClient.Close();
                Thread.Sleep(500);
                if (ex.InnerException != null)
                {
                    this.Invoke((MethodInvoker)(() => Err(ex)));
                }
            }
        }

        /// <summary>
        /// Does not advance the counter. Callers increment commandSerial after writing, so two
        /// calls without a send return the same serial. Resetting before formatting keeps serials
        /// between 0000 and 9998.
        /// </summary>
        private string NextSerial()
        {
            // Example: a commandSerial of 9999 is reset and 0000 is returned, while 42 gives 0042.
            if (commandSerial == 9999)
            {
                commandSerial = 0;
            }
            return commandSerial.ToString("0000");
        }

        private void SendCommand(string command)
        {
            byte[] sendbytes = Encoding.ASCII.GetBytes("\u0002" + command + "\u0003");
            tcpStream.Write(sendbytes, 0, sendbytes.Length);
            // The serial advances right after the write, before the reply check, so a rejected
            // command still uses up its serial.
            commandSerial++;
            if (!ReceiveTcp())
            {
                throw new Exception();
            }
        }

        private void SendCommand(List<byte> command)
        {
            // The bytes are written as given, with no STX or ETX added, so the list must already
            // hold a full frame.
            tcpStream.Write(command.ToArray(), 0, command.ToArray().Length);
            commandSerial++;
            if (!ReceiveTcp())
            {
                throw new Exception();
            }
        }

        //--先頭6項目はASCII、以降はUTF-8で送信
        private void SendCommandUtf8(string command)
        {
            // The command needs at least six comma fields, or string.Join throws. Commas inside
            // later fields survive because the body is rejoined with commas. Example:
            // 0001,a,b,c,d,e,カメラ1 sends 0001,a,b,c,d,e, as ASCII and カメラ1 as UTF-8, between STX
            // and ETX.
            string[] items = command.Split(',');
            string head = string.Join(",", items, 0, 6);
            string body = string.Join(",", items, 6, items.Length - 6);

            List<byte> sendlist = new List<byte>();
            sendlist.Add((byte)2);
            sendlist.AddRange(Encoding.ASCII.GetBytes(head + ","));
            sendlist.AddRange(Encoding.UTF8.GetBytes(body));
            sendlist.Add((byte)3);

            byte[] sendarr = sendlist.ToArray();
            tcpStream.Write(sendarr, 0, sendarr.Length);
            commandSerial++;
            if (!ReceiveTcp())
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// SendSettings calls this and the getters below on the UI thread through Invoke. Each
        /// returns a control's value as a string.
        /// </summary>
        private string GetResMulti()
        {
            return Convert.ToString(cmbSetResMulti.Text);
        }

        private string GetMultiRtsp()
        {
            return Convert.ToString(txbMultiRtsp.Text);
        }

        private string GetResOne()
        {
            return Convert.ToString(cmbSetResOne.Text);
        }

        private string GetOneRtsp()
        {
            return Convert.ToString(txbOneRtsp.Text);
        }

        private string GetTitle()
        {
            return Convert.ToString(txbTitle.Text);
        }

        private string GetIP()
        {
            return Convert.ToString(txbIP.Text);
        }

        private string GetShosoku()
        {
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4.
            return Convert.ToInt32(numShosoku.Value).ToString();
        }

        private string GetKasokudo()
        {
            return Convert.ToDouble(numKasokudo.Value).ToString();
        }

        private string GetUser()
        {
            return Convert.ToString(txbUSER.Text);
        }

        private string GetPass()
        {
            return Convert.ToString(txbPASS.Text);
        }

        private string GetFact()
        {
            return Convert.ToString(txbFact.Text);
        }

        private string GetModel()
        {
            return Convert.ToString(txbModel.Text);
        }

        private string GetOnvifUri()
        {
            return Convert.ToString(txbonvifuri.Text);
        }

        private string GetManual()
        {
            return chkManual.Checked.ToString();
        }

        private string GetTCPUDP()
        {
            // Convert.ToString on a null SelectedItem returns an empty string, which the transport
            // mapping passes on unchanged.
            return Convert.ToString(cmbTCPUDP.SelectedItem);
        }

        private void ConfirmMsg()
        {
            CenterMessageBox.Show(this, "本体IPアドレスが合っているか確認して下さい。\n本体の電源が入っているか確認して下さい。\nケーブルの接続を確認して下さい。", "確認",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ReloadView()
        {
            Reload();
        }
        #endregion

        #region 認証設定
        /// <summary>
        /// Sends six AXIS parameter updates one by one in list order, and the replies are not read.
        /// The first failed request stops the rest and shows ErrorKan2, and the updates already
        /// sent stay applied. EnableBasicSetup is set to no and then to yes, in that order. The
        /// WebService button's handler is detached for the duration, not a handler of this method.
        /// </summary>
        private void SetAxisAuth()
        {
            try
            {
                btnWebServiceOff.Click -= new EventHandler(this.btnWebServiceOff_Click);

                string[] paramlist = new string[]
                {
                    "root.Network.RTSP.ProtViewer=password",
                    "root.Network.HTTP.AuthenticationPolicy=basic",
                    "root.System.BoaProtViewer=password",
                    "root.PTZ.BoaProtPTZOperator=password",
                    "root.Layout.EnableBasicSetup=no",
                    "root.Layout.EnableBasicSetup=yes"
                };

                foreach (string param in paramlist)
                {
                    string url = "http://" + txbIP.Text + "/axis-cgi/operator/param_authenticate.cgi?action=update&" + param;
                    Get2400(url, txbUSER.Text, txbPASS.Text);
                }

                this.Invoke(new Action(Ok3));
            }
            catch (Exception)
            {
                this.Invoke(new Action(ErrorKan2));
            }
            finally
            {
                btnWebServiceOff.Click += new EventHandler(this.btnWebServiceOff_Click);
            }
        }

        private void Ok3()
        {
            CenterMessageBox.Show(this, "完了", "確認",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ErrorKan2()
        {
            CenterMessageBox.Show(this, "設定できませんでした。", "エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 本体再起動
        /// <summary>
        /// Runs ChangeNetPara, then reboots the device over ONVIF and passes the reboot reply to
        /// Rebootcom on the UI thread. Any failure waits 500 ms and goes to Err with the exception.
        /// </summary>
        private void HonRe()
        {
            try
            {
                this.ChangeNetPara();
                //デバイスURI
                onvifBinding = onvifConnector.CreateBinding();
                // Uses cameraUserName and cameraPassword as credentials rather than the text boxes.
                // The client is created again after the clock was handed to onvifConnector, as in
                // the date setting.
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                this.deviceDateTime = deviceClient.GetSystemDateAndTime();
                onvifConnector.DeviceDateTime = this.deviceDateTime;
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                var rec = deviceClient.SystemReboot();

                this.Invoke((MethodInvoker)(() => Rebootcom(rec)));

                return;
            }
            catch (Exception ex)
            {
                Thread.Sleep(500);
                this.Invoke((MethodInvoker)(() => Err(ex)));
            }
        }

        /// <summary>
        /// This parameterless overload shows the connect-ICV-400 dialog. It is used by SendSettings
        /// when the model check fails.
        /// </summary>
        private void Err()
        {
            CenterMessageBox.Show(this, "ICV-400を接続して下さい。", "エラー",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 本体初期化


        /// <summary>
        /// Runs ChangeNetPara, then resets the device to soft factory defaults using the same
        /// connection sequence as HonRe. Success shows no dialog; a failure waits 500 ms and calls
        /// Err with the exception.
        /// </summary>
        private void Hdr()
        {
            try
            {
                this.ChangeNetPara();
                //デバイスURI
                onvifBinding = onvifConnector.CreateBinding();
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);
                this.deviceDateTime = deviceClient.GetSystemDateAndTime();
                onvifConnector.DeviceDateTime = this.deviceDateTime;
                deviceClient = onvifConnector.CreateDeviceClient(deviceUrl, cameraUserName, cameraPassword, onvifBinding);

                deviceClient.SetSystemFactoryDefault(ZENLAVEL.ServiceReference1.FactoryDefaultType.Soft);
            }
            catch (Exception ex)
            {
                Thread.Sleep(500);
                this.Invoke((MethodInvoker)(() => Err(ex)));
            }
        }

        //--プリセット停止
        private void WorkForm_FormClosing()
        {
            try
            {
                // Stops pan-tilt and zoom on the first media profile. Any failure, such as a null
                // client or an empty profile list, is swallowed.
                ptzClient.Stop(profilesResponse.Profiles[0].token, true, true);
                // The post-increment logs ptzStopLogCount's current value and then raises it.
                Console.WriteLine("ok" + Convert.ToString(ptzStopLogCount++));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pausing and restarting only switch the manual box: pause checks it and restart clears
        /// it.
        /// </summary>
        private void PauseProcess_CheckedChanged()
        {
            chkManual.Checked = true;
        }

        private void RestartProcess_CheckedChanged()
        {
            chkManual.Checked = false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The handler is detached and the image cleared before cameraImmidiate runs. finally
            // reattaches the handler even when the capture throws, and the exception still
            // propagates.
            picSnapshot.Click -= new EventHandler(this.pictureBox1_Click);
            picSnapshot.Image = null;
            try
            {
                cameraImmidiate();
            }
            finally
            {
                picSnapshot.Click += new EventHandler(this.pictureBox1_Click);
            }
        }
        #endregion
    }
}
