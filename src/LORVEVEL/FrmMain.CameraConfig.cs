/*
 * Sends a full camera configuration to a device over an open TCP stream, one command at a time.
 * The data comes from the settings grid and several setting arrays. The method runs off the UI
 * thread: it starts CheckSend alongside itself, waits for the link, logs in with a CRC32 token and
 * checks the device's application name against the selected model. It then walks a fixed series of
 * per-row loops and single commands, each framed and followed by a reply check before the next
 * write. The shared flag bolinputend lets either thread stop the run between commands. Any
 * exception lands in one catch that closes the link, stops the state check and reports the error
 * on the UI thread.
 */
using common;
using LORVEVEL.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LORVEVEL
{
    /// <summary>
    /// カメラ設定メイン画面クラス
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// カメラ設定処理
        /// </summary>
        private void CameraConfing()
        {
            // Everything from the connection wait to the end command sits in this one try. A
            // failed reply (turned into a bare Exception), a badly formatted cell and a socket
            // error all reach the same catch at the bottom.
            try
            {
                // CheckSend starts on a worker before the connection wait, so it runs alongside
                // the whole send sequence. The shared flags bolinputend and bolCheckEnd are how
                // the two sides stop each other.
                Task.Factory.StartNew(() => CheckSend());

                // Waits up to 15000 ms for the TCP link. On timeout nothing is sent, and
                // bolinputend is set so the other side also sees the run as finished.
                if (!TcpConnectWait(15000))
                {
                    bolinputend = true;
                    return;
                }

                // One JSONTrans builds every command payload below. Each call takes the
                // transaction id formatted with CON_TRANSID_FORMAT, and most also take the 1-based
                // row number i.
                JSONTrans transJson = new JSONTrans();

                // The CRC32 instance is used only to make the login token.
                CRC32 crc32 = new CRC32();
                // sendByteData is reused as the frame buffer for every string command and is
                // overwritten before each write, so one frame never carries into the next.
                byte[] sendByteData = null;

                //初期化
                strTcpReceive = Values.CON_BLANK;
                // The transaction id starts at 0 for every run. Each command increments it after
                // sending, so the device sees one id per command in send order.
                int intTransId = 0;
                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }
                // The login token is the CRC32 of the formatted id, so the first command always
                // carries the checksum of id 0.
                stLogin = crc32.CRC(
                     intTransId.ToString(Values.CON_TRANSID_FORMAT));

                //認証開始、CRC32変換をしてログインを行う
                sendByteData = Encoding.ASCII.GetBytes(((char)Values.ASCII_STX).ToString()
                    + stLogin + ((char)Values.ASCII_ETX).ToString());

                // The login frame is STX + token + ETX. The reply is split on commas, and its last
                // field, minus its final character, is taken as the application name.
                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                // gettcprec supplies the whole reply as one string. The comma split is kept in the
                // field byteReceivedResults, not in a local.
                byteReceivedResults = gettcprec().
                    Split(new char[] { ',' });
                // A reply with no characters in its last field makes Substring throw. The catch
                // below then shows the error and closes the link.
                strAppName = byteReceivedResults[byteReceivedResults.Length - 1]
                    .Substring(0, byteReceivedResults[byteReceivedResults.Length - 1].Length - 1);

                // Login used id 0, so the first resolution command carries id 1.
                intTransId++;

                //アプリケーション名が違う場合は中止する
                if (strAppName != Values.CON_CHECK_RECV_ERR)
                {
                    // A device whose application name differs from the selected model gets
                    // nothing. The link is closed and the form is closed on the UI thread, but
                    // only after loadForm.pend is set, so the loading screen finishes first. A
                    // reply equal to CON_CHECK_RECV_ERR skips this check and the run continues.
                    if (strAppName != strModelName)
                    {
                        // The stream is closed before the client, and both are closed before
                        // bolinputend is raised, so the flag goes up only once the link is down.
                        tcpStream.Close();
                        tclient.Close();
                        bolinputend = true;
                        // This polls every 10 ms with no time limit. The form stays open until
                        // loadForm.pend becomes true.
                        while (!loadForm.pend)
                        {
                            Thread.Sleep(10);
                        }
                        // This method runs off the UI thread, so Close has to be marshalled with
                        // Invoke.
                        Invoke(new Action(Close));
                        // This return skips both the catch and the close block at the end, because
                        // the link was already closed above.
                        return;
                    }
                }

                // cameraCount is declared once and reset at the top of every row in the resolution
                // loop.
                int cameraCount = 0;
                // strWidthReso holds each row's input fps text, one entry per row in row order,
                // and is blank when that side is unused.
                List<string> strWidthReso = new List<string>();
                // strHightReso holds each row's output fps text at the same index as the input
                // entry.
                List<string> strHightReso = new List<string>();
                // intSendTime holds the 0, 1 or 2 count of each row, and the layout size and
                // position loops read it by row index.
                List<int> intSendTime = new List<int>();

                // strReceivedResults is used only in the resolution-assign section at the end,
                // where it holds the joined division list for one command.
                string strReceivedResults;

                //カメラ設定を解析してTCPで送り調整する
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    // Every loop checks bolinputend first, so a stop raised from another thread
                    // ends the run between commands, never in the middle of a frame.
                    if (bolinputend)
                    {
                        // break leaves only this loop. Each later loop checks bolinputend again on
                        // its first pass, and the end command at the bottom is guarded by the same
                        // flag.
                        break;
                    }

                    // The id goes back to 0 when it reaches 9999, so 9999 itself is never sent and
                    // ids run 0 to 9998 in a cycle.
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }
                    // cameraCount counts how many of this row's input and output sides have an fps
                    // value, giving 0, 1 or 2.
                    cameraCount = 0;
                    //この時点で保存されている情報からデータを精査し
                    //送信データに打ち込む

                    //元のデータからサイズ情報を取得
                    string resos1 = Convert.ToString(dgvCameraSettings[8, i - 1].Value);

                    // A blank resolution is replaced with CON_FREESIZE so the "(" parsing below
                    // has something to work on. Any value without "(" or "x" throws, and the catch
                    // ends the run.
                    if (resos1 == Values.CON_BLANK)
                        resos1 = Values.CON_FREESIZE;

                    // The resolution is read as "WxH(F)". For "1920x1080(30)" the width is "1920",
                    // the height is "1080", and the frame part is "30". The length passed to
                    // Substring drops both the "(" and the last character.
                    string strInputWidthReso = Convert.ToString(
                        resos1.Substring(0, resos1.
                            IndexOf('(')).Split('x')[0]);

                    // Width and height are passed on as text, and nothing here checks that they
                    // are numbers.
                    string strInputHightReso = Convert.ToString(
                        resos1.Substring(0, resos1.
                            IndexOf('(')).Split('x')[1]);

                    // For "1920x1080(30)", IndexOf('(') is 9, so the start is 10 and the length is
                    // 13 - (9 + 2) = 2, which gives "30".
                    string strInputFrameReso = Convert.ToString(
                        resos1.Substring(resos1.IndexOf('(') + 1, resos1.Length -
                            (resos1.IndexOf('(') + 2)));

                    // Column 10 holds the input fps. Its text, not a parsed number, is what gets
                    // sent and later compared with the output fps.
                    string strInputFpsMin = Convert.ToString(
                        dgvCameraSettings[10, i - 1].Value);

                    // A blank fps means this side is unused. All four fields are blanked so no
                    // partial resolution is sent, and the side is left out of cameraCount.
                    if (strInputFpsMin == Values.CON_BLANK)
                    {
                        strInputWidthReso = Values.CON_BLANK;
                        strInputHightReso = Values.CON_BLANK;
                        strInputFrameReso = Values.CON_BLANK;
                        strInputFpsMin = Values.CON_BLANK;
                    }
                    else
                    {
                        cameraCount++;
                    }
                    // The input fps is stored per row. The position loop compares it with the
                    // output fps to decide whether input and output match.
                    strWidthReso.Add(strInputFpsMin);

                    //元のデータからサイズ情報を取得
                    string resos2 = Convert.ToString(dgvCameraSettings[9, i - 1].Value);

                    // The output side is read from columns 9 and 11 and follows exactly the same
                    // blank, parse and count rules as the input side.
                    if (resos2 == Values.CON_BLANK)
                        resos2 = Values.CON_FREESIZE;

                    string strOutputWidthReso = Convert.ToString(
                        resos2.Substring(0, resos2.
                            IndexOf('(')).Split('x')[0]);

                    string strOutputHightReso = Convert.ToString(
                        resos2.Substring(0, resos2.
                            IndexOf('(')).Split('x')[1]);

                    string strOutputFrameReso = Convert.ToString(
                        resos2.Substring(resos2.IndexOf('(') + 1, resos2.Length -
                            (resos2.IndexOf('(') + 2)));

                    string strOutputFpsMin = Convert.ToString(
                        dgvCameraSettings[11, i - 1].Value);

                    if (strOutputFpsMin == Values.CON_BLANK)
                    {
                        strOutputWidthReso = Values.CON_BLANK;
                        strOutputHightReso = Values.CON_BLANK;
                        strOutputFrameReso = Values.CON_BLANK;
                        strOutputFpsMin = Values.CON_BLANK;
                    }
                    else
                    {
                        cameraCount++;
                    }
                    strHightReso.Add(strOutputFpsMin);
                    // This per-row count is reused by the size and position loops, so those loops
                    // must index it in the same row order as this one.
                    intSendTime.Add(cameraCount);

                    // A row marked CON_SLAVE always sends both input and output with count 2,
                    // whatever cameraCount is.
                    if (Convert.ToString(dgvCameraSettings[7,
                        i - 1].Value) == Values.CON_SLAVE)
                    {

                        // A slave row passes count 2 even when one or both sides were blanked
                        // above, so any blank fields go into the payload as they are.
                        jsonStrign = transJson.CameraResolution(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 2,
                        strInputWidthReso, strInputHightReso, strInputFpsMin,
                        strInputFrameReso, strOutputWidthReso, strOutputHightReso,
                        strOutputFpsMin, strOutputFrameReso);

                        // This payload is written as it is, with no STX/ETX added here, unlike the
                        // string commands further down.
                        tcpStream.Write(((IList<byte>)jsonStrign).ToArray(),
                        0, ((IList<byte>)jsonStrign).ToArray().Length);

                        // The id advances right after the write and before the reply is read, so
                        // the next command gets the next id whatever the reply was.
                        intTransId++;

                        // new Exception() carries no message of its own, so the error shown and
                        // logged in the catch holds no reply text from the device.
                        if (!tcpReceiveResult())
                            throw new Exception();

                    }
                    else
                    {
                        // A single-sided row uses the CameraResolution overload that takes one set
                        // of four fields.
                        if (cameraCount == 1)
                        {
                            // When only one side is set, non-TYLO models send the output fields
                            // and TYLO sends the input fields.
                            if (strModelName != Values.CON_TYLO)
                            {
                                // The row number i, starting at 1, identifies the camera in the
                                // payload, so grid row 0 is camera 1.
                                jsonStrign = transJson.CameraResolution(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i,
                                cameraCount, strOutputWidthReso, strOutputHightReso,
                                strOutputFpsMin, strOutputFrameReso);

                                // CameraResolution's result is cast to IList<byte>, so it must be
                                // a byte collection. ToArray is called twice, once for the data
                                // and once for its length.
                                tcpStream.Write(((IList<byte>)jsonStrign).ToArray(),
                                     0, ((IList<byte>)jsonStrign).ToArray().Length);

                                intTransId++;

                                if (!tcpReceiveResult())
                                    throw new Exception();
                            }
                            else
                            {
                                // TYLO's single-sided command carries the input fields in the same
                                // slot where other models put the output fields.
                                jsonStrign = transJson.CameraResolution(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i,
                                cameraCount, strInputWidthReso,
                                strInputHightReso, strInputFpsMin, strInputFrameReso);

                                tcpStream.Write(((IList<byte>)jsonStrign).ToArray(),
                                     0, ((IList<byte>)jsonStrign).ToArray().Length);

                                intTransId++;

                                if (!tcpReceiveResult())
                                    throw new Exception();
                            }

                        }
                        else if (cameraCount == 2)
                        {
                            if (strModelName != Values.CON_TYLO)
                            {
                                // Both sides go in one command, input fields first and then output
                                // fields, in the order width, height, fps, frame.
                                jsonStrign = transJson.CameraResolution(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i,
                                cameraCount, strInputWidthReso,
                                strInputHightReso, strInputFpsMin, strInputFrameReso,
                                strOutputWidthReso, strOutputHightReso,
                                strOutputFpsMin, strOutputFrameReso);

                                tcpStream.Write(((IList<byte>)jsonStrign).ToArray(),
                                     0, ((IList<byte>)jsonStrign).ToArray().Length);

                                intTransId++;

                                if (!tcpReceiveResult())
                                    throw new Exception();
                            }
                            else
                            {
                                // When both sides are set, TYLO sends the input values twice, in
                                // both the input and output slots. The output values are never
                                // sent for TYLO.
                                jsonStrign = transJson.CameraResolution(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i,
                                cameraCount, strInputWidthReso,
                                strInputHightReso, strInputFpsMin,
                                strInputFrameReso, strInputWidthReso,
                                strInputHightReso, strInputFpsMin,
                                strInputFrameReso);

                                tcpStream.Write(((IList<byte>)jsonStrign).ToArray(),
                                     0, ((IList<byte>)jsonStrign).ToArray().Length);

                                intTransId++;

                                if (!tcpReceiveResult())
                                    throw new Exception();

                            }
                        }
                        else
                        {
                            //カメラ無しのデータを作成する
                            jsonStrign = transJson.CameraResolution(
                            intTransId.ToString(Values.CON_TRANSID_FORMAT), i, cameraCount);

                            // A row with no fps on either side still gets a count-0 command, so
                            // every row from 1 to addCameraMaxValue is sent exactly once in this
                            // loop.
                            tcpStream.Write(((IList<byte>)jsonStrign).ToArray(),
                                0, ((IList<byte>)jsonStrign).ToArray().Length);
                            intTransId++;
                            if (!tcpReceiveResult())
                                throw new Exception();
                        }
                    }
                }

                //レイアウトグループのグループサイズ変更
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    // Each of the first three loops sends one command per row. With 4 cameras the
                    // resolution loop used ids 1 to 4, so this loop sends ids 5 to 8 and the
                    // position loop sends 9 to 12.
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // The group size value depends on the row's side count and role. Only a
                    // single-sided non-slave row gets -1; every other case gets 0.
                    if (intSendTime[i - 1] == 1)
                    {
                        if (Convert.ToString(
                            dgvCameraSettings[7, i - 1].Value) == Values.CON_SLAVE)
                        {
                            jsonStrign = transJson.LayoutGroupSize(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 0);
                        }
                        else
                        {
                            jsonStrign = transJson.LayoutGroupSize(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, -1);
                        }
                    }
                    else if (intSendTime[i - 1] == 2)
                    {
                        jsonStrign = transJson.LayoutGroupSize(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 0);

                    }
                    else
                    {
                        jsonStrign = transJson.LayoutGroupSize(
                            intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 0);
                    }

                    // Layout and most later commands are plain strings framed with STX and ETX
                    // before ASCII encoding. Encoding.ASCII turns any character outside ASCII into
                    // '?', which is why some later loops encode part of their text as UTF-8.
                    sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    // Each command is written and then its reply is awaited before the next write,
                    // so the device never has more than one command in flight.
                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //レイアウトグループのグループ位置変更
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // The group position is 1 for slave rows and 0 otherwise. A two-sided row
                    // whose input and output fps differ always gets 1, whatever its role.
                    if (intSendTime[i - 1] == 1)
                    {
                        if (Convert.ToString(
                            dgvCameraSettings[7, i - 1].Value) == Values.CON_SLAVE)
                        {
                            jsonStrign = transJson.LayoutGroupPosition(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 1);
                        }
                        else
                        {
                            jsonStrign = transJson.LayoutGroupPosition(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 0);
                        }
                    }
                    else if (intSendTime[i - 1] == 2)
                    {
                        // This compares the fps strings stored in the first loop. Two blanks count
                        // as equal, but a row only reaches here when both are filled.
                        if (strWidthReso[i - 1] == strHightReso[i - 1])
                        {
                            //IN,OUTが同じ場合
                            if (Convert.ToString(
                                dgvCameraSettings[7, i - 1].Value) == Values.CON_SLAVE)
                            {
                                jsonStrign = transJson.LayoutGroupPosition(
                                    intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 1);
                            }
                            else
                            {
                                jsonStrign = transJson.LayoutGroupPosition(
                                    intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 0);
                            }
                        }
                        else
                        {
                            jsonStrign = transJson.LayoutGroupPosition(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 1);
                        }
                    }
                    else
                    {
                        // Rows with no side set (count 0) follow the same rule as single-sided
                        // rows: 1 for slave, 0 otherwise.
                        if (Convert.ToString(
                            dgvCameraSettings[7, i - 1].Value) == Values.CON_SLAVE)
                        {
                            jsonStrign = transJson.LayoutGroupPosition(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 1);
                        }
                        else
                        {
                            jsonStrign = transJson.LayoutGroupPosition(
                                intTransId.ToString(Values.CON_TRANSID_FORMAT), i, 0);
                        }
                    }
                    sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //映像取得帯域LIMIT
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 5 supplies the bandwidth text, which goes to BandwidthLimit as a
                    // string with no check here.
                    string resos = Convert.ToString(
                        dgvCameraSettings[5, i - 1].Value);

                    jsonStrign = transJson.BandwidthLimit(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    // The JSON is split on commas. The first 6 fields are encoded as ASCII, and
                    // the rest are encoded as UTF-8 so that non-ASCII text in later fields keeps
                    // its bytes. The pieces are rejoined with CON_SPACE where the commas were. A
                    // payload with fewer than 6 fields makes string.Join throw.
                    string[] stringBufferRemoval = ((string)jsonStrign).Split(new char[] { ',' });

                    // For a payload of 8 comma fields, the front joins fields 0 to 5 with
                    // CON_SPACE, and the rear joins fields 6 and 7.
                    string stringBufferRemovalFlont = string.Join(Values.CON_SPACE, stringBufferRemoval,
                        0, 6);

                    // CON_SPACE is appended to the front before encoding, so it stands where the
                    // comma between field 5 and field 6 was.
                    sendByteData = Encoding.ASCII.GetBytes(
                        stringBufferRemovalFlont + Values.CON_SPACE);

                    // With exactly 6 fields the count here is 0, so the rear is empty and only the
                    // ASCII half sits between the markers.
                    string stringBufferRemovalRear = string.Join(Values.CON_SPACE, stringBufferRemoval,
                        6, stringBufferRemoval.Length - 6);

                    // The raw bytes 2 and 3 are the STX and ETX frame markers. They are added by
                    // hand here because the body is built from two encodings.
                    List<byte> bytes = new List<byte>();
                    bytes.Add(2);
                    bytes.AddRange(sendByteData);
                    // The UTF-8 bytes follow the ASCII bytes directly, so the two halves meet at
                    // the CON_SPACE appended to the front.
                    bytes.AddRange(Encoding.UTF8.GetBytes(stringBufferRemovalRear));
                    bytes.Add(3);

                    byte[] bytesData = bytes.ToArray();

                    // This frame is written from bytesData, not sendByteData, so sendByteData
                    // still holds the ASCII front half until the next string command overwrites
                    // it.
                    tcpStream.Write(bytesData, 0, bytesData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //転送可能フレーム数
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 2 supplies the transfer frame text, passed to TransferFrame
                    // unchanged.
                    string resos = Convert.ToString(
                        dgvCameraSettings[2, i - 1].Value);

                    jsonStrign = transJson.TransferFrame(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    // From here on each command takes one id per row, in the same row order as the
                    // resolution loop.
                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //フレーム数保持
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Convert.ToInt32 turns an empty (null) cell into 0, but non-numeric text
                    // throws and ends the run.
                    int resos = Convert.ToInt32(
                        dgvCameraSettings[13, i - 1].Value);

                    // FrameHold receives an int, so the text form of the number inside the payload
                    // is decided by that builder.
                    jsonStrign = transJson.FrameHold(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //分子
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    double resos = Convert.ToDouble(
                        dgvCameraSettings[14, i - 1].Value);

                    // The numerator is passed as a double, so a cell holding "2" and one holding
                    // "2.0" produce the same argument.
                    jsonStrign = transJson.Numerator(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    sendByteData = Encoding.ASCII.GetBytes(
                               ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //画角設定
                if (strModelName != Values.CON_TYLF)
                {
                    // The whole angle loop is skipped for TYLF, so that model sends no angle
                    // commands and uses no ids for them.
                    for (int i = 1; i <= addCameraMaxValue; i++)
                    {
                        if (bolinputend)
                        {
                            break;
                        }

                        if (intTransId == 9999)
                        {
                            //初期化
                            intTransId = 0;
                        }

                        string resos1 = Values.CON_BLANK;
                        // Convert.ToString turns an empty (null) cell into a blank string, as
                        // elsewhere. A blank cell sends
                        // CON_ANGLESIZE.
                        if (Convert.ToString(dgvCameraSettings[15,
                            i - 1].Value) == Values.CON_BLANK)
                        {
                            resos1 = Values.CON_ANGLESIZE;
                        }
                        else
                        {
                            // A filled cell is parsed to double and turned back into text, so
                            // "45.0" is sent as "45". Both conversions use the current culture.
                            resos1 = Convert.ToDouble(
                                dgvCameraSettings[15, i - 1].Value).ToString();
                        }

                        // This builder's result is stored in the local angleJson rather than
                        // jsonStrign, and it is framed the same way as the other string commands.
                        string angleJson = transJson.AngleSize(
                            intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos1);

                        sendByteData = Encoding.ASCII.GetBytes(
                            ((char)Values.ASCII_STX).ToString()
                        + angleJson + ((char)Values.ASCII_ETX).ToString());

                        tcpStream.Write(sendByteData, 0, sendByteData.Length);

                        intTransId++;

                        if (!tcpReceiveResult())
                            throw new Exception();
                    }
                }


                //コーデック設定
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 16 supplies the codec text, passed through unchanged.
                    string resos = Convert.ToString(
                        dgvCameraSettings[16, i - 1].Value);

                    jsonStrign = transJson.Codec(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //長辺設定
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 17 supplies the long-side text, passed through unchanged.
                    string resos = Convert.ToString(
                        dgvCameraSettings[17, i - 1].Value);

                    jsonStrign = transJson.LongSide(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //外乱時間
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 3 supplies the disturbance time. The result is split and framed with
                    // the same six-field ASCII and UTF-8 scheme as the bandwidth command, and it
                    // has the same need for at least 6 comma fields.
                    string resos1 = Convert.ToString(
                        dgvCameraSettings[3, i - 1].Value);

                    jsonStrign = transJson.DisturbanceTime(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos1);

                    string[] stringBufferRemoval = ((string)jsonStrign).Split(new char[] { ',' });

                    string stringBufferRemovalFlont = string.Join(Values.CON_SPACE, stringBufferRemoval,
                        0, 6);

                    sendByteData = Encoding.ASCII.GetBytes(
                        stringBufferRemovalFlont + Values.CON_SPACE);

                    string stringBufferRemovalRear = string.Join(Values.CON_SPACE, stringBufferRemoval,
                        6, stringBufferRemoval.Length - 6);

                    List<byte> bytes = new List<byte>();
                    bytes.Add(2);
                    bytes.AddRange(sendByteData);
                    bytes.AddRange(Encoding.UTF8.GetBytes(stringBufferRemovalRear));
                    bytes.Add(3);

                    byte[] bytesData = bytes.ToArray();

                    tcpStream.Write(bytesData, 0, bytesData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //細分化
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 4 supplies the subdivision text, sent with the same two-encoding
                    // framing as the bandwidth and disturbance commands.
                    string resos1 = Convert.ToString(
                        dgvCameraSettings[4, i - 1].Value);

                    jsonStrign = transJson.Subdivision(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos1);

                    string[] stringBufferRemoval = ((string)jsonStrign).Split(new char[] { ',' });

                    string stringBufferRemovalFlont = string.Join(Values.CON_SPACE, stringBufferRemoval,
                        0, 6);

                    sendByteData = Encoding.ASCII.GetBytes(
                        stringBufferRemovalFlont + Values.CON_SPACE);

                    string stringBufferRemovalRear = string.Join(Values.CON_SPACE, stringBufferRemoval,
                        6, stringBufferRemoval.Length - 6);

                    List<byte> bytes = new List<byte>();
                    bytes.Add(2);
                    bytes.AddRange(sendByteData);
                    bytes.AddRange(Encoding.UTF8.GetBytes(stringBufferRemovalRear));
                    bytes.Add(3);

                    byte[] bytesData = bytes.ToArray();

                    tcpStream.Write(bytesData, 0, bytesData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //MaskEnable
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 19 supplies the mask enable text, passed through unchanged.
                    string resos = Convert.ToString(
                        dgvCameraSettings[19, i - 1].Value);

                    jsonStrign = transJson.MaskEnable(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //リファレンス開始点
                int loopValue = 0;
                // Only index 0 of the middle dimension of byteSetConstr is read. loopValue counts
                // every entry across all groups, so a 0 entry is replaced by its running position.
                // For example, with 4 entries per group, a 0 at group 2, entry 1 becomes 5.
                for (int i = 1; i <= byteSetConstr.GetLength(0); i++)
                {
                    // The flag is checked only between groups. Once a group has started, all of
                    // its entries are sent before the flag is checked again.
                    if (bolinputend)
                    {
                        break;
                    }

                    // The group number i runs from 1 to GetLength(0) of byteSetConstr, not to
                    // addCameraMaxValue, and GetLength(2) sets how many entries each group sends.
                    for (int j = 0; j < byteSetConstr.GetLength(2); j++)
                    {
                        loopValue++;

                        if (intTransId == 9999)
                        {
                            //初期化
                            intTransId = 0;
                        }

                        // Convert.ToInt32 accepts the element whatever its numeric type, and
                        // nonzero values are sent unchanged.
                        int resos1 = Convert.ToInt32(
                            byteSetConstr[i - 1, 0, j]);

                        if (resos1 == 0)
                            resos1 = loopValue;

                        // Each command carries the group number i and the 1-based entry number j +
                        // 1 together with the value.
                        jsonStrign = transJson.ReferenceStart(
                            intTransId.ToString(Values.CON_TRANSID_FORMAT), i, j + 1, resos1);

                        sendByteData = Encoding.ASCII.GetBytes(
                            ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                        tcpStream.Write(sendByteData, 0, sendByteData.Length);

                        intTransId++;

                        if (!tcpReceiveResult())
                            throw new Exception();
                    }
                }

                //ステータス情報のログ取得パケット送信間隔
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    //これから送る要素から番号を取り出しメソッドに渡してから送る
                    string resos = Convert.ToString(
                        dgvCameraSettings[7, i - 1].Value);

                    // Role names are mapped to interval strings before ToInt32. Any other cell
                    // text must already be a number, or the conversion throws.
                    if (resos == Values.CON_SLAVE)
                        resos = Values.CON_60SEC;

                    if (resos == Values.CON_MASTER)
                        resos = Values.CON_5SEC;

                    // The mapped text is parsed with Convert.ToInt32, so for slave and master rows
                    // CON_60SEC and CON_5SEC must parse as integers, and any other cell must
                    // already be numeric text.
                    jsonStrign = transJson.StatusLogInterval(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i,
                        Convert.ToInt32(resos));

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //カメラ間隔設定
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Column 6 holds the camera interval choice, which is mapped below before
                    // sending.
                    string resos = Convert.ToString(
                        dgvCameraSettings[6, i - 1].Value);

                    // Interval names are mapped to the values the device takes. NAME_3 and NAME_4
                    // share VALUE_1, and text that matches none of the names is sent unchanged.
                    if (resos == Values.CON_INTERVAL_NAME_1)
                        resos = Values.CON_5SEC;

                    if (resos == Values.CON_INTERVAL_NAME_2)
                        resos = Values.CON_60SEC;

                    if (resos == Values.CON_INTERVAL_NAME_3 || resos == Values.CON_INTERVAL_NAME_4)
                        resos = Values.CON_INTERVAL_VALUE_1;

                    if (resos == Values.CON_INTERVAL_NAME_5)
                        resos = Values.CON_INTERVAL_VALUE_2;

                    if (resos == Values.CON_INTERVAL_NAME_6)
                        resos = Values.CON_INTERVAL_VALUE_3;

                    // Unlike the status log loop, this value stays text and is not parsed.
                    jsonStrign = transJson.CameraInterval(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i, resos);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //システム設定
                if (!chkSettingSkip.Checked)
                {
                    // These five commands run only when chkSettingSkip is unchecked, and they are
                    // not guarded by bolinputend. When the group is skipped, the next id goes
                    // straight to the display settings.
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Entry 0 goes through Convert.ToInt32, so it must be numeric, while entries 1
                    // to 4 are passed on as text.
                    jsonStrign = transJson.SystemSetting1(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), Convert.ToInt32(arrSystemSetting[0]));

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    jsonStrign = transJson.SystemSetting2(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), Convert.ToString(arrSystemSetting[1]));

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    // The reply to the second system setting is read so the stream stays in step,
                    // but its result does not stop the sequence.
                    tcpReceiveResult();

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    jsonStrign = transJson.SystemSetting3(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), Convert.ToString(arrSystemSetting[2]));

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    jsonStrign = transJson.SystemSetting4(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), Convert.ToString(arrSystemSetting[3]));

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    jsonStrign = transJson.SystemSetting5(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), Convert.ToString(arrSystemSetting[4]));

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //表示設定
                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                // The five display commands are sent on every run, whatever chkSettingSkip says,
                // and take arrDisplaySetting[0] to [4] in that order.
                jsonStrign = transJson.DisplaySetting1(
                    intTransId.ToString(Values.CON_TRANSID_FORMAT), arrDisplaySetting[0]);

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                // The display group always takes five consecutive ids, and the system group takes
                // five more when it is sent, so skipping the system settings moves every later id
                // down by five.
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                jsonStrign = transJson.DisplaySetting2(
                    intTransId.ToString(Values.CON_TRANSID_FORMAT), arrDisplaySetting[1]);

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                jsonStrign = transJson.DisplaySetting3(
                    intTransId.ToString(Values.CON_TRANSID_FORMAT), arrDisplaySetting[2]);

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                jsonStrign = transJson.DisplaySetting4(
                    intTransId.ToString(Values.CON_TRANSID_FORMAT), arrDisplaySetting[3]);

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                jsonStrign = transJson.DisplaySetting5(
                    intTransId.ToString(Values.CON_TRANSID_FORMAT), arrDisplaySetting[4]);

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                //機種別設定
                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                // Each model sends a different number of model-setting fields: 4 for TYLO, 3 for
                // TYLF and 6 for the rest. arrModelSetting must have at least that many entries.
                if (strModelName == Values.CON_TYLO)
                {
                    jsonStrign = transJson.ModelSetting(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrModelSetting[0],
                        arrModelSetting[1], arrModelSetting[2], arrModelSetting[3]);
                }
                else if (strModelName == Values.CON_TYLF)
                {
                    // TYLF uses the three-argument overload, so arrModelSetting[3] and later
                    // entries are never read for that model.
                    jsonStrign = transJson.ModelSetting(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrModelSetting[0],
                        arrModelSetting[1], arrModelSetting[2]);
                }
                else
                {
                    jsonStrign = transJson.ModelSetting(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrModelSetting[0],
                        arrModelSetting[1], arrModelSetting[2], arrModelSetting[3],
                        arrModelSetting[4], arrModelSetting[5]);
                }

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                //オプション設定
                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                // Option 1 takes arrOptionSetting[0] for every model.
                jsonStrign = transJson.OptionSetting1(
                    intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[0]);

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                // arrOptionSetting[1] must hold two comma-separated parts. Without a comma, the
                // [1] index throws.
                jsonStrign = transJson.OptionSetting2(
                    intTransId.ToString(Values.CON_TRANSID_FORMAT),
                    arrOptionSetting[1].Split(',')[0], arrOptionSetting[1].Split(',')[1]);

                // The command framed here carries both parts of arrOptionSetting[1]. For "3,7"
                // they are "3" and "7", and any part after a second comma is dropped.
                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                // Option slots map to array indexes differently for each model. TYLO sends [3],
                // [4] and [2] as options 3, 4 and 5, while other models send [2] and [3] as
                // options 3 and 4 and skip option 5.
                if (strModelName == Values.CON_TYLO)
                {
                    jsonStrign = transJson.OptionSetting3(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[3]);
                }
                else
                {
                    jsonStrign = transJson.OptionSetting3(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[2]);
                }

                sendByteData = Encoding.ASCII.GetBytes(
                    ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                tcpStream.Write(sendByteData, 0, sendByteData.Length);
                intTransId++;

                if (!tcpReceiveResult())
                    throw new Exception();

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                if (strModelName == Values.CON_TYLO)
                {
                    jsonStrign = transJson.OptionSetting4(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[4]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }
                else
                {
                    jsonStrign = transJson.OptionSetting4(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[3]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                if (intTransId == 9999)
                {
                    //初期化
                    intTransId = 0;
                }

                if (strModelName == Values.CON_TYLO)
                {
                    jsonStrign = transJson.OptionSetting5(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[2]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                // Options 6 and 7 are sent only for these models. TYLR and TYLR2 send [4] as
                // option 7, which is the slot TYLT and TYLF2 use for option 6.
                if (strModelName == Values.CON_TYLT || strModelName == Values.CON_TYLF2)
                {
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // TYLT and TYLF2 send [4] as option 6 and [5] as option 7, so their
                    // arrOptionSetting needs at least six entries.
                    string optionJson = transJson.OptionSetting6(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[4]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + optionJson + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    optionJson = transJson.OptionSetting7(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[5]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + optionJson + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }
                else if (strModelName == Values.CON_TYLR2)
                {
                    // The TYLR2 and TYLR branches run the same code, and each sends only option 7,
                    // taken from arrOptionSetting[4].
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    string optionJson = transJson.OptionSetting7(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[4]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + optionJson + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }
                else if (strModelName == Values.CON_TYLR)
                {
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    string optionJson = transJson.OptionSetting7(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[4]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + optionJson + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //カメラ名表示位置
                for (int i = 1; i <= addCameraMaxValue; i++)
                {
                    if (bolinputend)
                    {
                        break;
                    }

                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // Each name position entry must be "x,y" with two integers. Any other format
                    // throws.
                    string positionX = listNamePosition[i - 1].Split(',')[0];
                    string positionY = listNamePosition[i - 1].Split(',')[1];

                    // For an entry "10,20" the command gets x 10 and y 20. Int32 parsing allows
                    // white space around each number, and listNamePosition needs an entry for
                    // every row up to addCameraMaxValue.
                    jsonStrign = transJson.NamePosition(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), i,
                        Convert.ToInt32(positionX), Convert.ToInt32(positionY));

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    // Name positions use one id per row, like the other per-row loops.
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //SoundIn以外は通常処理
                String divisionList = Values.CON_BLANK;
                // All rows are joined into one comma-separated list and sent as a single command.
                // The trailing comma is trimmed, and an empty list sends CON_BLANK.
                StringBuilder stringBuilder = new StringBuilder();

                // Non-TYLO models send one SoundIn command built from listSoundIn. TYLO sends a
                // SoundInDet command and then a SoundOutDet command instead.
                if (strModelName != Values.CON_TYLO)
                {
                    // Entries are appended in list order. A stop raised mid-way leaves this loop,
                    // and the code after it still builds and sends the command from whatever was
                    // appended.
                    for (int i = 0; i < listSoundIn.Count; i++)
                    {
                        if (bolinputend)
                        {
                            break;
                        }

                        if (intTransId == 9999)
                        {
                            //初期化
                            intTransId = 0;
                        }

                        for (int j = 0; j < listSoundIn[i].Length; j++)
                        {
                            // For entries {"a","b"} and {"c"} the builder ends as "a,b,c," and the
                            // trim below gives "a,b,c".
                            stringBuilder.Append(listSoundIn[i][j]);
                            stringBuilder.Append(',');
                        }
                    }
                    // This trim needs at least one appended value. A list of only empty arrays
                    // leaves the builder empty and Substring throws.
                    if (listSoundIn.Count != 0)
                        divisionList = stringBuilder.ToString().Substring(0, stringBuilder.Length - 1);

                    jsonStrign = transJson.SoundIn(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), divisionList);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);

                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }
                else
                {
                    divisionList = Values.CON_BLANK;
                    stringBuilder = new StringBuilder();

                    // Entries of listSoundInDet are flattened into one comma list the same way, so
                    // the command holds no boundary between one entry and the next.
                    for (int i = 0; i < listSoundInDet.Count; i++)
                    {
                        if (bolinputend)
                        {
                            break;
                        }

                        if (intTransId == 9999)
                        {
                            //初期化
                            intTransId = 0;
                        }

                        for (int j = 0; j < listSoundInDet[i].Length; j++)
                        {
                            stringBuilder.Append(listSoundInDet[i][j]);
                            stringBuilder.Append(',');
                        }
                    }
                    if (listSoundInDet.Count != 0)
                        divisionList = stringBuilder.ToString().Substring(0, stringBuilder.Length - 1);

                    jsonStrign = transJson.SoundInDet(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), divisionList);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();

                    // The builder is cleared and recreated so the input list does not carry over
                    // into the output list.
                    stringBuilder.Clear();
                    divisionList = Values.CON_BLANK;
                    stringBuilder = new StringBuilder();

                    // listSoundOutDet is flattened the same way and sent as its own command with
                    // the next id.
                    for (int i = 0; i < listSoundOutDet.Count; i++)
                    {
                        if (bolinputend)
                        {
                            break;
                        }

                        if (intTransId == 9999)
                        {
                            //初期化
                            intTransId = 0;
                        }

                        for (int j = 0; j < listSoundOutDet[i].Length; j++)
                        {
                            stringBuilder.Append(listSoundOutDet[i][j]);
                            stringBuilder.Append(',');
                        }
                    }

                    if (listSoundOutDet.Count != 0)
                        divisionList = stringBuilder.ToString().Substring(0, stringBuilder.Length - 1);

                    jsonStrign = transJson.SoundOutDet(
                        intTransId.ToString(Values.CON_TRANSID_FORMAT), divisionList);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;
                    if (!tcpReceiveResult())
                        throw new Exception();
                }

                //EventLevel
                if (strModelName == Values.CON_TYLF)
                {
                    // EventLevel is sent only for TYLF and reads arrOptionSetting[5], so TYLF
                    // needs six option entries even though its option commands above read only [0]
                    // to [3].
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    jsonStrign = transJson.EventLevel(
                            intTransId.ToString(Values.CON_TRANSID_FORMAT), arrOptionSetting[5]);

                    sendByteData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                        + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendByteData, 0, sendByteData.Length);
                    intTransId++;

                    if (!tcpReceiveResult())
                        throw new Exception();
                }


                //アサイン（割り当て）変更エリア
                strReceivedResults = Values.CON_BLANK;
                // The builder is cleared again because the sound branches above leave text in it.
                stringBuilder.Clear();
                // resolutionAssign lists the assign keys for the model, and its length sets how
                // many assign commands each resolution row sends for non-TYLF models.
                string[] resolutionAssign = null;

                // These model checks are separate ifs, not else-ifs, so a later match replaces the
                // array set by an earlier one.
                if (strModelName == Values.CON_TYLF)
                {
                    // TYLF lists only two keys, and the loop picks between them by entry size
                    // rather than by position.
                    resolutionAssign = new string[] { Values.CON_ASSIGN_0, Values.CON_ASSIGN_1 };
                }

                if (strModelName == Values.CON_TYLT)
                {
                    resolutionAssign = new string[] { Values.CON_ASSIGN_1, Values.CON_ASSIGN_2, Values.CON_ASSIGN_3,
                    Values.CON_ASSIGN_5, Values.CON_ASSIGN_6, Values.CON_ASSIGN_8 };
                }

                if (strModelName == Values.CON_TYLF2)
                {
                    // TYLF2 uses the same six keys as TYLT.
                    resolutionAssign = new string[] { Values.CON_ASSIGN_1, Values.CON_ASSIGN_2, Values.CON_ASSIGN_3,
                    Values.CON_ASSIGN_5, Values.CON_ASSIGN_6, Values.CON_ASSIGN_8 };
                }

                // This checks intModelType, not the model name. It sits before the TYLR2 and TYLR
                // checks, so those can still replace the array.
                if (intModelType == 12)
                {
                    resolutionAssign = new string[] { Values.CON_ASSIGN_1, Values.CON_ASSIGN_2, Values.CON_ASSIGN_3,
                    Values.CON_ASSIGN_8, Values.CON_ASSIGN_9, Values.CON_ASSIGN_10 };
                }

                if (strModelName == Values.CON_TYLR2)
                {
                    // TYLR2 sends nine assign commands per resolution row.
                    resolutionAssign = new string[] { Values.CON_ASSIGN_1, Values.CON_ASSIGN_2, Values.CON_ASSIGN_3,
                    Values.CON_ASSIGN_4, Values.CON_ASSIGN_8, Values.CON_ASSIGN_9, Values.CON_ASSIGN_10,
                    Values.CON_ASSIGN_11, Values.CON_ASSIGN_12 };
                }

                if (strModelName == Values.CON_TYLR)
                {
                    // TYLR sends twelve assign commands per resolution row, one for each key in
                    // this order.
                    resolutionAssign = new string[] { Values.CON_ASSIGN_1, Values.CON_ASSIGN_2, Values.CON_ASSIGN_3,
                    Values.CON_ASSIGN_4, Values.CON_ASSIGN_5, Values.CON_ASSIGN_6, Values.CON_ASSIGN_7,
                    Values.CON_ASSIGN_8, Values.CON_ASSIGN_9, Values.CON_ASSIGN_10, Values.CON_ASSIGN_11,
                    Values.CON_ASSIGN_12 };
                }

                // listDivision must have intResoMax rows. Each row needs 2 entries for TYLF, or as
                // many entries as resolutionAssign for other models. A model that matched none of
                // the names above leaves resolutionAssign null, and its Length throws.
                for (int i = 1; i <= intResoMax; i++)
                {
                    // The flag is checked once per resolution row, so all commands inside a row
                    // are sent before it is checked again.
                    if (bolinputend)
                    {
                        break;
                    }

                    if (strModelName == Values.CON_TYLF)
                    {
                        if (intTransId == 9999)
                        {
                            //初期化
                            intTransId = 0;
                        }

                        // For TYLF only the first two entries of the row are read: index 0 as the
                        // input entry and index 1 as the output entry.
                        string[] divisionListStr = listDivision[i - 1][0];

                        for (int j = 0; j < divisionListStr.Length; j++)
                        {
                            stringBuilder.Append(divisionListStr[j]);
                            stringBuilder.Append(',');
                        }

                        // An empty division array makes this Substring throw, because the length
                        // becomes -1.
                        strReceivedResults = stringBuilder.ToString().Substring(0, stringBuilder.Length - 1);

                        // For TYLF the assign key depends on the entry size: 2 items use ASSIGN_0
                        // and any other count uses ASSIGN_1. This applies to both the input and
                        // the output entry.
                        int numbering = divisionListStr.Length == 2 ? 0 : 1;

                        // The input and output commands both carry the same row number i and
                        // differ only in the key and the joined list.
                        jsonStrign = transJson.ResolutionAssign(intTransId.ToString(Values.CON_TRANSID_FORMAT),
                            i, resolutionAssign[numbering], strReceivedResults);

                        sendByteData = Encoding.ASCII.GetBytes(
                            ((char)Values.ASCII_STX).ToString()
                            + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                        tcpStream.Write(sendByteData, 0, sendByteData.Length);


                        // The builder and the result string are reset after each send so the next
                        // entry starts empty.
                        strReceivedResults = Values.CON_BLANK;
                        stringBuilder.Clear();
                        intTransId++;

                        if (!tcpReceiveResult())
                            throw new Exception();

                        //Output
                        if (intTransId == 9999)
                        {
                            //初期化
                            intTransId = 0;
                        }

                        // The output entry is joined with the same builder, which was cleared
                        // after the input command.
                        divisionListStr = listDivision[i - 1][1];

                        for (int j = 0; j < divisionListStr.Length; j++)
                        {
                            stringBuilder.Append(divisionListStr[j]);
                            stringBuilder.Append(',');
                        }

                        strReceivedResults = stringBuilder.ToString().Substring(0, stringBuilder.Length - 1);

                        numbering = divisionListStr.Length == 2 ? 0 : 1;

                        jsonStrign = transJson.ResolutionAssign(intTransId.ToString(Values.CON_TRANSID_FORMAT),
                            i, resolutionAssign[numbering], strReceivedResults);

                        sendByteData = Encoding.ASCII.GetBytes(
                            ((char)Values.ASCII_STX).ToString()
                            + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                        tcpStream.Write(sendByteData, 0, sendByteData.Length);


                        strReceivedResults = Values.CON_BLANK;
                        stringBuilder.Clear();
                        intTransId++;

                        if (!tcpReceiveResult())
                            throw new Exception();

                    }
                    else
                    {
                        // Key j is always paired with entry j of the same row, so reordering
                        // resolutionAssign changes which entry each key sends.
                        for (int j = 0; j < resolutionAssign.Length; j++)
                        {
                            if (intTransId == 9999)
                            {
                                //初期化
                                intTransId = 0;
                            }

                            string[] divisionListStr = listDivision[i - 1][j];

                            for (int k = 0; k < divisionListStr.Length; k++)
                            {
                                stringBuilder.Append(divisionListStr[k]);
                                stringBuilder.Append(',');
                            }

                            // For entry {"1","2","3"} the builder holds "1,2,3," and the trim
                            // sends "1,2,3". An empty entry gives length -1 and Substring throws.
                            strReceivedResults = stringBuilder.ToString().Substring(0, stringBuilder.Length - 1);

                            jsonStrign = transJson.ResolutionAssign(intTransId.ToString(Values.CON_TRANSID_FORMAT),
                                i, resolutionAssign[j], strReceivedResults);

                            sendByteData = Encoding.ASCII.GetBytes(
                                ((char)Values.ASCII_STX).ToString()
                                + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                            tcpStream.Write(sendByteData, 0, sendByteData.Length);


                            strReceivedResults = Values.CON_BLANK;
                            stringBuilder.Clear();
                            intTransId++;

                            if (!tcpReceiveResult())
                                throw new Exception();
                        }
                    }

                }

                //通信終了他
                if (!bolinputend)
                {
                    if (intTransId == 9999)
                    {
                        //初期化
                        intTransId = 0;
                    }

                    // The end command is the bare id plus CON_TRANSEND, not JSON. Its reply is
                    // checked with tcpReceiveEnd instead of tcpReceiveResult.
                    jsonStrign = intTransId.ToString(Values.CON_TRANSID_FORMAT) + Values.CON_TRANSEND;

                    byte[] sendData = Encoding.ASCII.GetBytes(
                        ((char)Values.ASCII_STX).ToString()
                    + (string)jsonStrign + ((char)Values.ASCII_ETX).ToString());

                    tcpStream.Write(sendData, 0, sendData.Length);
                    intTransId++;

                    // A false result from tcpReceiveEnd throws, so a failed end reply is reported
                    // through the catch like any other error.
                    if (!tcpReceiveEnd())
                        throw new Exception();
                }

                // This is reached after a normal finish or a stop. Setting bolinputend tells the
                // checking side the run is over.
                bolinputend = true;
                // On a normal finish the stream is closed before the client, no dialog is shown
                // and bolCheckEnd is not touched here.
                tcpStream.Close();
                tclient.Close();

            }
            catch (Exception ex)
            {
                // The error dialog needs the UI thread. When layoutLeftSave is at most Values.I
                // long, only this block is skipped, and the link is still closed below.
                Invoke(new Action(() =>
                {
                    //レイアウト左と右のグループボックスが空だった場合に送信中止フラグを挙げる
                    if (layoutLeftSave.Length <= Values.I)
                        return;

                    // Inside this UI block the link is closed before the error form is built, so
                    // the dialog never waits with the socket open.
                    tcpStream.Close();
                    tclient.Close();

                    // FrmTransErr gets the command error constant and the caught exception and is
                    // shown with ShowDialog. The worker's Invoke therefore returns only after the
                    // user closes the dialog.
                    FrmTransErr frmTransErr = new FrmTransErr();
                    frmTransErr.setErrorMessage(Values.CON_TRANS_ERR_CMD, ex);
                    CommonProcess.FormShowInTaskbar(frmTransErr);
                    frmTransErr.ShowDialog();

                }));

                // These closes run on the worker thread after the UI block, whether or not that
                // block already closed the link.
                tcpStream.Close();
                tclient.Close();
                bolinputend = true;

                // The 500 ms pause comes before bolCommstateCheck is stopped and bolCheckEnd is
                // set. Both flags are left set for the other side to read.
                Thread.Sleep(500);
                bolCommstateCheck.Stop();
                bolinputend = true;
                bolCheckEnd = true;

                // With usbCheckerr set, the serial check replaces the log entry and message box.
                if (usbCheckerr)
                {
                    // Usbserialchecker runs through Invoke on the UI thread, and the worker waits
                    // for it to finish before the method ends.
                    Invoke(new Action(() =>
                    {
                        Usbserialchecker();
                    }));
                }
                else
                {
                    Invoke(new Action(() =>
                    {
                        // The logged text joins the SendCancel resource, CR_ and the exception
                        // message, and the same text is shown in txtStatusView.
                        W_Log wlg = new W_Log();
                        wlg.ErrMsg = Resources.SendCancel + Values.CR_ + ex.Message;
                        wlg.errmassage = ex;
                        wlg.GetCallingMethodName();
                        wlg.Logdat(wlg.ErrMsg);
                        txtStatusView.Text = wlg.ErrMsg;

                        // This nested Invoke is already running on the UI thread, so it runs at
                        // once, after the status text is set.
                        Invoke(new Action(() =>
                        {
                            // String.Format with no arguments still parses braces, so the resource
                            // text must not contain an unescaped { or }.
                            String val = String.Format(Resources.Exclamation_MSG_025);
                            // The resource text is split on NEW_LINE_SEPARETE and rejoined with
                            // CR_ so the message box shows one line per part.
                            string[] lines = val.Split(Values.NEW_LINE_SEPARETE, StringSplitOptions.None);
                            string strArray = string.Empty;
                            foreach (string line in lines)
                            {
                                // Every part, the last one included, gets CR_ after it, so the box
                                // text ends with a line break. "A" NEW_LINE_SEPARETE "B" becomes
                                // "A" CR_ "B" CR_.
                                strArray += line + Values.CR_;
                            }

                            // MessageBox.Show blocks this UI callback until it is dismissed, and
                            // the outer Invoke waits for it, so the worker thread finishes only
                            // after the user closes the box.
                            MessageBox.Show(strArray);
                        }));

                    }));
                }
            }
        }
    }
}
