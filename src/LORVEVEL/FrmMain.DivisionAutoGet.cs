/*
 * Reads a camera device's configuration over an already open TCP stream and loads it into the form
 * for automatic division setup. Each request is an ASCII command string from f, wrapped in STX/ETX
 * and written to tcpStream. Each answer is one comma-separated reply from gettcprec, and the last
 * field of that reply loses its final character. A four-digit counter, cnt, numbers the commands
 * and wraps to 0000 after 9998. Per-camera values fill temparrayCameraSettings row by row, and
 * model-level values go into local lists; all of these are published to form fields before the
 * frame grid is filled from dgvCameraSettings. The shared flag bolinputend both stops the
 * per-camera loops early and marks the session as finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using System.Management;
using LORVEVEL.組み込みパッケージ;
using System.Xml.XPath;
using System.ServiceModel;
using System.ServiceModel.Discovery;

namespace LORVEVEL
{
    // 종합 프로그램 구동 폼 부분 Class
    public partial class FrmMain : Form
    {
        // 자동분할 설정 값 가져오기
        private void ButtonDivisionAuto_Click(object sender, EventArgs e)
        {
            // The two timers are switched off from thread-pool tasks that are not awaited, so the
            // reads below can begin before those assignments have run.
            Task.Factory.StartNew(() => tmrConnect.Enabled = false);
            Task.Factory.StartNew(() => tmrLogDisconnect.Enabled = false);
            try
            {
                // 카메라정보 확인
                int cnt = 0;
                // ar_sRec holds the whole reply split on commas, so positions such as 5, 6 and 7
                // below count from the start of the reply. sRec holds the last field with its
                // final character removed.
                string sRec;
                string[] ar_sRec;
                byte[] sendBytes;
                // These local lists replace the matching form fields only after every read has
                // succeeded, so an exception midway leaves the form's previous lists in place.
                List<string> listResolutionWidth = new List<string>();
                List<string> listResolutionHeight = new List<string>();
                List<string> listResolutionName = new List<string>();
                List<string> listhoinloopname = new List<string>();
                List<string> listhoinlooptype = new List<string>();
                // Holds one inner list per frame, from 1 to maxframe, and each inner list holds
                // one string array per property name in ar2.
                List<List<string[]>> listDivision = new List<List<string[]>>();
                A.F f = new A.F();
                // If WaitTcpConnected(15000) reports failure, bolinputend is set and the method
                // returns before any command is sent.
                if (!WaitTcpConnected(15000))
                {
                    bolinputend = true;
                    return;
                }

                // The pattern repeats before every command: cnt is sent as "D4" text, then
                // incremented, and reset when it reaches 9999. Numbers therefore run from 0000 to
                // 9998. For example, after 9998 is sent, cnt becomes 9999 and the next command
                // goes out as 0000.
                if (cnt == 9999) cnt = 0;
                strCommand = f.CustomProperties(cnt.ToString("D4"));
                // Every request in this method is framed with STX (0x02) before the command and
                // ETX (0x03) after it, and is encoded as ASCII.
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                // The final character of the last field is dropped. For example, a last field of
                // "VIO-6001-W" followed by one extra character yields sRec = "VIO-6001-W".
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                cnt++;

                // A reported model that differs from strModelName is accepted only when it is
                // "VIO-7001"; any other mismatch drops the connection and ends setup.
                if (sRec != strModelName)
                {
                    if (sRec != "VIO-7001")
                    {
                        // The stream and client are closed first. The loop then polls in 10 ms
                        // steps until tcpReceiver.pend turns true, so the UI cleanup below runs
                        // only after that flag is set.
                        tcpStream.Close();
                        tcpClient.Close();
                        bolinputend = true;
                        while (!tcpReceiver.pend)
                        {
                            Thread.Sleep(10);
                        }
                        // Invoke runs on the form's thread and blocks until StartupStep(false),
                        // the disabled ButtonAutoSetting, the message box and ConnectDevice(false)
                        // have all finished.
                        this.Invoke(new Action(() =>
                        {
                            StartupStep(false);
                            this.ButtonAutoSetting.Enabled = false;
                            MessageBox.Show(TXT_AutoSettingMessag11, TXT_Confirm, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ConnectDevice(false);
                        }));
                        return;
                    }
                }

                // Reached when the model matches or is "VIO-7001". StartupStep(true) completes
                // synchronously before any per-camera request is sent.
                this.Invoke(new Action(() => { StartupStep(true); }));

                // Camera i (1-based) writes row i - 1; here column 0 gets the trimmed last field.
                // A reply with fewer than seven fields leaves the cell unchanged and skips cnt++,
                // so the next command carries the same number. If bolinputend is set elsewhere,
                // the loop ends at the next camera.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.CustomProperties(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    temparrayCameraSettings[i - 1, 0] = sRec;
                    cnt++;

                }
                // Stores the model name in both column 1 and column 10 of the camera's row.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.MyDeviceModelName(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    // A value that itself contains commas spans from field 6 to the end of the
                    // reply. For example, a nine-field reply gives Join(",", ar_sRec, 6, 2), which
                    // is fields 6 and 7, then a comma and the trimmed field 8, rebuilding the
                    // original text. With exactly seven fields, the trimmed last field is used
                    // alone.
                    if (ar_sRec.Length > 7)
                    {
                        string str = string.Join(",", ar_sRec, 6, ar_sRec.Length - 7) + "," + sRec;
                        temparrayCameraSettings[i - 1, 1] = str;
                        temparrayCameraSettings[i - 1, 10] = str;
                    }
                    else
                    {
                        temparrayCameraSettings[i - 1, 1] = sRec;
                        temparrayCameraSettings[i - 1, 10] = sRec;
                    }
                    cnt++;
                }
                // Stores the serial number in column 2, using the same seven-field minimum and
                // comma rejoining as the model name.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.SerialNumber(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (ar_sRec.Length > 7)
                    {
                        string str = string.Join(",", ar_sRec, 6, ar_sRec.Length - 7) + "," + sRec;
                        temparrayCameraSettings[i - 1, 2] = str;
                    }
                    else
                    {
                        temparrayCameraSettings[i - 1, 2] = sRec;
                    }
                    cnt++;
                }
                // Stores the description in column 3, read the same way as the serial number.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.MyDeviceDescription(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (ar_sRec.Length > 7)
                    {
                        string str = string.Join(",", ar_sRec, 6, ar_sRec.Length - 7) + "," + sRec;
                        temparrayCameraSettings[i - 1, 3] = str;
                    }
                    else
                    {
                        temparrayCameraSettings[i - 1, 3] = sRec;
                    }
                    cnt++;
                }

                // Fills columns 6 to 9 of each row from three replies. The first reply lists
                // entries after a seven-field header, grouped in fours. The RgbSettingValue and
                // RgbSettingValue2 replies then each give an index into those groups.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.ReadahoinParamvalue(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    // source keeps only the fields after the first seven. RemoveRange(0, 7) throws
                    // when the reply has fewer than seven fields, which sends control to the catch
                    // block.
                    var source = new List<string>();
                    source.AddRange(ar_sRec);
                    source.RemoveRange(0, 7);
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    // If there are no entries, all four columns get "N/A" and the loop moves on
                    // without cnt++, so the next camera's command reuses this number.
                    if (source.Count == 0)
                    {
                        temparrayCameraSettings[i - 1, 6] = "N/A";
                        temparrayCameraSettings[i - 1, 8] = "N/A";
                        temparrayCameraSettings[i - 1, 7] = "N/A";
                        temparrayCameraSettings[i - 1, 9] = "N/A";
                        continue;
                    }

                    // Replaces the last field with its trimmed form, so the final group holds the
                    // same clean text as the earlier ones.
                    source[source.Count - 1] = sRec;

                    List<string[]> list = new List<string[]>();
                    // Splits the entries into groups of four; for example, eight remaining fields
                    // give two arrays, [0..3] and [4..7]. The count must be a multiple of four,
                    // because RemoveRange(0, 4) throws when fewer than four remain.
                    while (source.Count != 0)
                    {
                        list.Add(source.Skip(0).Take(4).ToArray());
                        source.RemoveRange(0, 4);
                    }
                    // On this path cnt advances after the parameter reply and again after each RGB
                    // reply, so each camera uses three numbers.
                    cnt++;
                    if (cnt == 9999) cnt = 0;
                    // The index request goes out only after the parameter reply has been grouped,
                    // because the index it returns is looked up in list.
                    strCommand = f.RgbSettingValue(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    // A reply of "TURN_OFF" leaves columns 6 and 8 unchanged. Any other value must
                    // parse as an integer index within list; otherwise Convert or the indexer
                    // throws into the catch block.
                    if (sRec != "TURN_OFF")
                    {
                        // The position text joins elements 0, 1 and 3 of the chosen group with
                        // commas and appends "도". For example, index "1" with groups [a,b,c,d] and
                        // [e,f,g,h] gives "e,f,h도", and column 8 gets "g".
                        string RGBU1Position = list[Convert.ToInt32(sRec)][0] + "," + list[Convert.ToInt32(sRec)][1] + ','+ list[Convert.ToInt32(sRec)][3] + "도";

                        // If the composed text equals one of the three listed strings, "N/A" is
                        // stored in its place.
                        if (RGBU1Position == "Rotation angle_2700" || RGBU1Position == "Rotation angle_900" || RGBU1Position == "Rotation angle_1800") RGBU1Position = "N/A";

                        var RGBU1k = list[Convert.ToInt32(sRec)][2];
                        temparrayCameraSettings[i - 1, 6] = RGBU1Position;
                        temparrayCameraSettings[i - 1, 8] = RGBU1k;
                    }

                    cnt++;
                    if (cnt == 9999) cnt = 0;
                    // The second reading fills columns 7 and 9 with the same composition and
                    // replacement rules.
                    strCommand = f.RgbSettingValue2(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);

                    // As in the first reading, "TURN_OFF" leaves columns 7 and 9 as they were.
                    if (sRec != "TURN_OFF")
                    {
                    var RGBU2Position = list[Convert.ToInt32(sRec)][0] + "," + list[Convert.ToInt32(sRec)][1] + ',' + list[Convert.ToInt32(sRec)][3] + "도";
                    if (RGBU2Position == "Rotation angle_2700" || RGBU2Position == "Rotation angle_900" || RGBU2Position == "Rotation angle_1800") RGBU2Position = "N/A";
                    var RGBU2k = list[Convert.ToInt32(sRec)][2];
                    temparrayCameraSettings[i - 1, 7] = RGBU2Position;
                    temparrayCameraSettings[i - 1, 9] = RGBU2k;
                    // For VIO-6002-R the second reading also overwrites columns 6 and 8, so both
                    // column pairs end up holding the second setting's values.
                    if (strModelName == "VIO-6002-R")
                    {
                        temparrayCameraSettings[i - 1, 6] = RGBU2Position;
                        temparrayCameraSettings[i - 1, 8] = RGBU2k;
                    }
                    }
                    cnt++;

                }
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    string sGetMessage = f.AwbScaleR(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + sGetMessage + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = Convert.ToDouble(ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1)).ToString("F2");
                    temparrayCameraSettings[i - 1, 13] = sRec;
                    cnt++;
                }
                // Stores ManualGainR in column 11 as raw text, with no number formatting.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.ManualGainR(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    temparrayCameraSettings[i - 1, 11] = sRec;
                    cnt++;
                }

                // Stores ManualGainG in column 12, formatted with "F2" like column 13.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.ManualGainG(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = Convert.ToDouble(ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1)).ToString("F2");
                    temparrayCameraSettings[i - 1, 12] = sRec;
                    cnt++;
                }
                // Stores ManualColorTempR in column 14, rejoining comma-containing values as for
                // the model name.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.ManualColorTempR(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (ar_sRec.Length > 7)
                    {
                        string str = string.Join(",", ar_sRec, 6, ar_sRec.Length - 7) + "," + sRec;

                        temparrayCameraSettings[i - 1, 14] = str;
                    }
                    else
                    {
                        temparrayCameraSettings[i - 1, 14] = sRec;
                    }
                    cnt++;
                }
                // Stores ManualColorTempG in column 15, with the same rejoining rule.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.ManualColorTempG(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (ar_sRec.Length > 7)
                    {
                        string str = string.Join(",", ar_sRec, 6, ar_sRec.Length - 7) + "," + sRec;
                        temparrayCameraSettings[i - 1, 15] = str;
                    }
                    else
                    {
                        temparrayCameraSettings[i - 1, 15] = sRec;
                    }
                    cnt++;
                }

                // Stores AutoWBAreaSelectR in column 17 as the trimmed last field.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.AutoWBAreaSelectR(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length < 7) continue;
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    temparrayCameraSettings[i - 1, 17] = sRec;
                    cnt++;
                }

                // Column 16 is set to "N/A" for every camera row. This loop has no bolinputend
                // check, so it runs even after an early stop.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    temparrayCameraSettings[i - 1, 16] = "N/A";
                }

                // Stores the white balance mode in column 5. "Auto" and "Manual" are replaced by
                // Korean labels, and any other text is kept as received. Unlike most loops above,
                // there is no seven-field check here.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.WhiteBalanceMode(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (sRec == "Auto") sRec = "자동";
                    if (sRec == "Manual")  sRec = "수동";
                    temparrayCameraSettings[i - 1, 5] = sRec;
                    cnt++;
                }

                // Stores the exposure mode in column 4. "Auto" and "Manual" become Korean labels,
                // and three short codes are mapped to longer names; any other text is stored as
                // received.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.DeviceExposureMode(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (sRec == "Auto") sRec = "자동";
                    if (sRec == "Manual") sRec = "수동";
                    if (sRec == "FrmSrt") sRec = "Shutter_Backlight";
                    if (sRec == "FrmRt") sRec = "Shutter_IrLighting";
                    if (sRec == "LnMdRt") sRec = "Line_LinearBar";
                    temparrayCameraSettings[i - 1, 4] = sRec;
                    cnt++;
                }

                // 해상도 가져오기
                bolResolutionWidthEnd = false;
                // These are sent once, not per camera. Five width queries are followed by five
                // height queries, so each list ends with five entries in WidthMax..WidthMax5 and
                // HeightMax..HeightMax5 order.
                if (cnt == 9999) cnt = 0;
                strCommand = f.WidthMax(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionWidth.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.WidthMax2(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionWidth.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.WidthMax3(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionWidth.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.WidthMax4(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionWidth.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.WidthMax5(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionWidth.Add(sRec);
                cnt++;
                // bolResolutionHeightEnd is cleared before the height queries, as
                // bolResolutionWidthEnd was before the width queries.
                bolResolutionHeightEnd = false;
                if (cnt == 9999) cnt = 0;
                strCommand = f.HeightMax(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionHeight.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.HeightMax2(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionHeight.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.HeightMax3(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionHeight.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.HeightMax4(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionHeight.Add(sRec);
                cnt++;
                if (cnt == 9999) cnt = 0;
                strCommand = f.HeightMax5(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listResolutionHeight.Add(sRec);
                cnt++;

                // Adds one listResolutionName entry per camera: field 5 of the reply, a comma,
                // then the trimmed last field. A break on bolinputend leaves this list shorter
                // than addCameraMaxValue.
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.MyDeviceNamePosition(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    listResolutionName.Add(ar_sRec[5]+ ","+sRec);
                    cnt++;
                }


                // 액호인 구동을 위한 패킷 보내는 수량 가져오기
                bolhoinloopnameEnd = false;
                // The name list is read from field 4 onward. nameCount is Length - 5, so names
                // covers fields 4 through Length - 2, and the trimmed last field is appended after
                // them. For example, a ten-field reply gives nameCount 5, names are fields 4 to 8,
                // and field 9 follows, for six entries.
                if (cnt == 9999) cnt = 0; //액호인후레임 명칭
                strCommand = f.PropertyNameCounter(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                // jj is used only for counting. With fewer than five fields, Take receives a
                // non-positive count and yields nothing, so names is empty.
                var jj = ar_sRec.Take(ar_sRec.Length - 5);
                int nameCount = jj.Count();
                var names = ar_sRec.Skip(4).Take(nameCount).ToArray();
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listhoinloopname.AddRange(names);
                listhoinloopname.Add(sRec);
                cnt++;

                // listhoinlooptype is built by appending in a fixed order: MaxValueR, the Range
                // pair, Step (VIO-6002-R only), Value, MaxValue, then model-specific entries. The
                // position of each value therefore depends on strModelName.
                bolhoinlooptypeEnd = false;
                if (cnt == 9999) cnt = 0;
                strCommand = f.PropertyCounterMaxValueR(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listhoinlooptype.Add(sRec);
                cnt++;

                if (cnt == 9999) cnt = 0;
                strCommand = f.PropertyCounterRange(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                // The range is stored as the second-to-last field, a comma and the trimmed last
                // field. For example, fields "10" and "20" become "10,20".
                listhoinlooptype.Add(ar_sRec[ar_sRec.Length - 2] + "," + sRec);
                cnt++;

                if (strModelName == "VIO-6002-R")
                {
                    if (cnt == 9999) cnt = 0;
                    // Only VIO-6002-R inserts a Step value between the Range pair and Value, which
                    // shifts every later entry by one position.
                    string sGetMessage = f.PropertyCounterStep(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + sGetMessage + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    listhoinlooptype.Add(sRec);
                    cnt++;
                }

                if (cnt == 9999) cnt = 0;
                strCommand = f.PropertyCounterValue(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                listhoinlooptype.Add(sRec);
                cnt++;

                if (cnt == 9999) cnt = 0;
                strCommand = f.PropertyCounterMaxValue(cnt.ToString("D4"));
                sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                tcpStream.Write(sendBytes, 0, sendBytes.Length);
                ar_sRec = gettcprec().Split(',');
                sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                // VIO-6002-R keeps two fields for MaxValue, in the same form as the Range entry;
                // other models keep only the trimmed last field.
                if (strModelName == "VIO-6002-R")
                {
                    listhoinlooptype.Add(ar_sRec[ar_sRec.Length - 2] + "," + sRec);
                       
                }
                else
                listhoinlooptype.Add(sRec);
                cnt++;

                // VIO-6001-N and VIO-6004-W add MaxValueG and then AutoWBAreaSelectG.
                // VCX-3x03-x021, VIO-6001-W and VIO-8001-L add only AutoWBAreaSelectG, and other
                // models add neither. In both branches, "Factory_raw_manual" is stored as
                // "TURN_OFF".
                if (strModelName == "VIO-6001-N" || strModelName == "VIO-6004-W")
                {
                    if (cnt == 9999) cnt = 0;
                    // This command takes only the counter text, unlike the per-camera commands
                    // above, so one value is read for the whole device.
                    string sGetCounter = f.PropertyCounterMaxValueG(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + sGetCounter + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    listhoinlooptype.Add(sRec);
                    cnt++;
                    if (cnt == 9999) cnt = 0;
                    string sGetMessage = f.AutoWBAreaSelectG(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + sGetMessage + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (sRec == "Factory_raw_manual") sRec = "TURN_OFF";
                    listhoinlooptype.Add(sRec);
                    cnt++;
                }
                else if (strModelName == "VCX-3x03-x021" || strModelName == "VIO-6001-W" || strModelName == "VIO-8001-L")
                {
                    if (cnt == 9999) cnt = 0;
                    string sGetMessage = f.AutoWBAreaSelectG(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + sGetMessage + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (sRec == "Factory_raw_manual") sRec = "TURN_OFF";
                    listhoinlooptype.Add(sRec);
                    cnt++;
                }

                //액호인후레임 그룹명
                List<string[]> liscnt = new List<string[]>();
                List<string[]> liscnt2 = new List<string[]>();
                List<string[]> liscnt5 = new List<string[]>();
                // For every model except VIO-6002-R, the group-name reply loses its four header
                // fields and the rest is split into triples for liscnt.
                if (strModelName != "VIO-6002-R")
                {
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.DeviceGroupName(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    // A reply of four fields or fewer leaves liscnt empty; cnt still advances
                    // below.
                    if (ar_sRec.Length > 4)
                    {
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    List<string> s = new List<string>();
                    s.AddRange(ar_sRec);
                    s.RemoveRange(0, 4);
                    s[s.Count - 1] = sRec;
                        // Integer division keeps whole triples only. For example, seven fields
                        // after the header give two triples, and the seventh field is dropped.
                        int count = s.Count / 3;
                        for (int i = 0; i < count; i++)
                        {
                            liscnt.Add(s.Take(3).ToArray());
                            s.RemoveRange(0, 3);
                        }
                    }

                    cnt++;
                }
                else
                {
                    // VIO-6002-R reads CalibrationProperty into liscnt2 and BandwidthControll into
                    // liscnt5, splitting each reply into triples the same way as the group names.
                    strCommand = f.CalibrationProperty(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length > 4)
                    {
                        sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                        List<string> s = new List<string>();
                        s.AddRange(ar_sRec);
                        s.RemoveRange(0, 4);
                        s[s.Count - 1] = sRec;
                        int count = s.Count / 3;
                        for (int i = 0; i < count; i++)
                        {
                            liscnt2.Add(s.Take(3).ToArray());
                            s.RemoveRange(0, 3);
                        }
                    }
                    cnt++;
                    strCommand = f.BandwidthControll(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    if (ar_sRec.Length > 4)
                    {
                        sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                        List<string> s = new List<string>();
                        s.AddRange(ar_sRec);
                        s.RemoveRange(0, 4);
                        s[s.Count - 1] = sRec;
                        int count = s.Count / 3;

                        for (int i = 0; i < count; i++)
                        {
                            liscnt5.Add(s.Take(3).ToArray());
                            s.RemoveRange(0, 3);
                        }
                    }
                    cnt++;
                }



                // 액호인후레임 ROI 정보
                if (strModelName == "VIO-6001-W")
                {
                    // Only for VIO-6001-W, the three fields before the last and the trimmed last
                    // field are appended to listhoinlooptype as one comma-joined entry, with "N/A"
                    // turned into "TURN_OFF". For example, fields "1","2","3","N/A" become
                    // "1,2,3,TURN_OFF".
                    if (cnt == 9999) cnt = 0;
                    string sGetMessage = f.ManualAreaSelectG(cnt.ToString("D4"));
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + sGetMessage + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (sRec == "N/A") sRec = "TURN_OFF";
                    listhoinlooptype.Add(ar_sRec[ar_sRec.Length - 4] + "," + ar_sRec[ar_sRec.Length - 3] + "," + ar_sRec[ar_sRec.Length - 2] + "," + sRec);
                    cnt++;
                }



                // The property list depends on the model. For any model not listed (VIO-6002-R,
                // VIO-7001), ar2 stays empty and no property is requested.
                string[] ar2 = new string[0];
                if (strModelName == "VIO-6001-W")
                {
                    ar2 = new string[] { "Flicker5060", "ManualShutterPriority" };
                }
                if (strModelName == "VIO-6001-N")
                {
                    ar2 = new string[] { "ManualShutterPriority", "ManualGainR", "ManualGainG", "ManualGainB", "AwbScaleR", "ManualEVPercent" };
                }
                // VIO-6004-W uses the same six property names as VIO-6001-N.
                if (strModelName == "VIO-6004-W")
                {
                    ar2 = new string[] { "ManualShutterPriority", "ManualGainR", "ManualGainG", "ManualGainB", "AwbScaleR", "ManualEVPercent" };
                }
                if (strModelName == "VCX-3x03-x021")
                {
                    ar2 = new string[] { "ManualShutterPriority", "ManualGainR", "ManualGainG", "ManualColorTempR", "ManualEVPercent", "ManualColorTempG", "ManualColorTempGainEN", "ManualColorTempGainMixRatio", "RadialCircleSize" };
                }
                if (strModelName == "VIO-8001-L")
                {
                    ar2 = new string[] { "ManualShutterPriority", "ManualGainR", "ManualGainG", "ManualColorTempR", "ManualGainB", "AwbScaleR", "AwbScaleB", "ManualEVPercent", "ManualColorTempG", "ManualColorTempGainEN", "ManualColorTempGainMixRatio", "RadialCircleSize" };
                }

                // 액호인후레임 수동 노출 정보
                int i2 = 1;
                // For each frame from 1 to maxframe, every name in ar2 is requested. Each reply,
                // minus its six header fields and with its last field trimmed, becomes one array
                // in that frame's list. With ar2 empty, each frame still adds an empty list, so
                // listDivision ends with maxframe entries. This loop does not check bolinputend.
                for (; i2 <= maxframe; i2++)
                {
                    var source4 = new List<string[]>();
                    foreach (string s in ar2)
                    {
                        if (cnt == 9999) cnt = 0;
                        // Besides the counter text, each request takes the frame number i2 and the
                        // property name s.
                        strCommand = f.MyProperty(cnt.ToString("D4"), i2, s);
                        sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                        tcpStream.Write(sendBytes, 0, sendBytes.Length);
                        ar_sRec = gettcprec().Split(',');
                        sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                        var itemss = new List<string>();
                        itemss.AddRange(ar_sRec);
                        // The reply must have more than six fields. With six, itemss is empty and
                        // the next line throws; with fewer, RemoveRange throws. Either way,
                        // control goes to the catch block.
                        itemss.RemoveRange(0, 6);
                        itemss[itemss.Count - 1] = sRec;
                        source4.Add(itemss.ToArray());
                        cnt++;

                    }
                    listDivision.Add(source4);
                }


                // Results reach the form fields only here, after every read above has succeeded.
                // listCHANGE receives liscnt, which stays empty for VIO-6002-R.
                this.arrayCameraSettings = temparrayCameraSettings;
                this.listNamePosition = listResolutionName;
                this.listResolutionWidth = listResolutionWidth;
                this.listResolutionHeight = listResolutionHeight;
                this.listhoinlooptype = listhoinlooptype;
                this.listhoinloopname = listhoinloopname;
                this.listCHANGE = liscnt;
                // VIO-6002-R also publishes its calibration and bandwidth triples; for other
                // models listhoinlooptype8 and listhoinlooptype9 keep their previous values.
                if (strModelName == "VIO-6002-R")
                {
                    listhoinlooptype8 = liscnt2;
                    listhoinlooptype9 = liscnt5;
                }
                this.listDivision = listDivision;
                // Invoke waits for fdgvStartingBody to finish on the form's thread before the
                // frame loop below reads dgvCameraSettings.
                this.Invoke(new Action(() => fdgvStartingBody()));

                //프레임 등록.
                for (int i = 1; i <= maxframe; i++)
                {
                    // For frame i, the FramSetting reply lists camera numbers after its first five
                    // fields. An "N/A" last field skips the frame without cnt++, leaving that
                    // frame's cells in arrayCameraSetting as they were.
                    if (bolinputend) break;
                    if (cnt == 9999) cnt = 0;
                    strCommand = f.FramSetting(cnt.ToString("D4"), i);
                    sendBytes = Encoding.ASCII.GetBytes("\u0002" + strCommand + "\u0003");
                    tcpStream.Write(sendBytes, 0, sendBytes.Length);
                    ar_sRec = gettcprec().Split(',');  //[프레임], 프레임갯수, MIN 번호 , MAX 번호 
                    List<string> list2 = new List<string>();
                    list2.AddRange(ar_sRec);
                    list2.RemoveRange(0, 5);
                    sRec = ar_sRec[ar_sRec.Length - 1].Substring(0, ar_sRec[ar_sRec.Length - 1].Length - 1);
                    if (sRec == "N/A")
                    {
                        continue;
                    }
                    list2[list2.Count - 1] = sRec;
                    // Even-position entries come first, then odd-position ones, with duplicates
                    // removed (Union already drops them, and Distinct keeps that). For example,
                    // {"3","5","4","5"} gives evens {"3","4"} and odds {"5","5"}, so selectedframe
                    // is {"3","4","5"}.
                    List<string> selectedframe = list2.Where((_, idx) => idx % 2 == 0).ToList().
                        Union(
                               list2.Where((_, idx) => idx % 2 == 1).ToList()
                        ).ToList().Distinct().ToList();
                    // For each of the first BGRcamera numbers, slot z of frame row i - 1 gets ten
                    // values. selectedframe needs at least BGRcamera entries; otherwise the
                    // indexer throws into the catch block.
                    for (int z = 0; z < BGRcamera; z++)
                    {
                        for (int q = 0; q < 10; q++)
                        {
                            // '3' - '0' is 3, so q = 0 stores the camera number padded to three
                            // digits ("7" becomes "007"). Other q values read dgvCameraSettings
                            // column q + 1 at row number - 1; for example, number "7" with q = 2
                            // reads column 3, row 6.
                            if (q == 0) arrayCameraSetting[i - 1, q, z] = selectedframe[z].PadLeft('3' - '0', '0');
                            else arrayCameraSetting[i - 1, q, z] = Convert.ToString(dgvCameraSettings[q + 1, Convert.ToInt32(Convert.ToInt32(selectedframe[z]) - 1)].Value);
                        }
                    }
                    cnt++;
                }

                // tempstrarrayCameraSettings is set to arrayCameraSetting once the frame loop
                // ends, including when it ended early through bolinputend.
                tempstrarrayCameraSettings = arrayCameraSetting;
                // Three more Invoke calls run one after another on the form's thread, each
                // finishing before the next starts.
                this.Invoke(new Action(() => fGetCustomPropertiesNum()));
                this.Invoke(new Action(() => fGetDeviceModelName()));
                this.Invoke(new Action(() => FGetDeviceGroup()));
                // Both flags mark the session as finished, and the stream and client are closed on
                // this success path.
                bolinputend = true;
                bolAutoDivisionEnd = true;
                tcpStream.Close();
                tcpClient.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the reads, parsing or indexing above lands here. The log
                // thread is stopped and both end flags are set, so other code sees the session as
                // finished.
                logthread.Stop();
                bolinputend = true;
                bolAutoDivisionEnd = true;
                // bolErrorMessage chooses between showing a message box and writing ex.ToString()
                // to the log. In either case, ConnectDevice(false) runs on the form's thread.
                if (bolErrorMessage)
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show(TXT_ErrorMessag38, TXT_Confirm, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ConnectDevice(false);
                    }));
                }
                else
                    this.Invoke(new Action(() => { clsLog.LOG_WriteLF(ex.ToString()); ConnectDevice(false); }));

            }

        }
    }
}
