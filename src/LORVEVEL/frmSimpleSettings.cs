/*
 * Configures a networked device over TCP from a small fixed dialog: the user enters the device's
 * address plus a host name, IP address, DNS and default gateway for the currently selected
 * numbered entry, and Next/Prev step that entry number between 1 and a model-specific limit.
 * Pressing Set validates the two addresses, disables the form and runs DoSet on a thread-pool
 * task. DoSet connects, checks which model answers, then sends one encrypted command per field and
 * a closing command, each tagged with a shared rolling counter. The read helpers share the byte
 * buffer, memory stream and receive-buffer fields, so only one exchange may run at a time, which
 * the disabled UI keeps true. Every UI access from the task goes through Invoke.
 */
using Encryption;
using CustomControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LORVEVEL
{
    public partial class frmSimpleSettings : Form
    {
        #region Variables

        /// <summary>
        /// Model title passed to the constructor; compared with the device's reply in DoSet and
        /// shown in the status bar and device error.
        /// </summary>
        string _ModelName = AppParams.strEmpty;
        /// <summary>
        /// Upper bound for _vMaxChange, set from the model in the constructor; stays 0 for an
        /// unlisted model, so Next never advances.
        /// </summary>
        int _CommandGroup = 0;
        /// <summary>
        /// Replaced by a locally bound client in letSetLocalIPAddress before every connect.
        /// </summary>
        TcpClient _TCPConn = new TcpClient(AddressFamily.InterNetwork);
        NetworkStream _Netstream = null;
        /// <summary>
        /// Sequence number sent with each command; DoSet wraps it to 0 on reaching 9999, so values
        /// sent run from 0 to 9998.
        /// </summary>
        int _TCPConnectionCounter = 0;
        NetworkCommandEncryption _commandEncryption = new NetworkCommandEncryption();
        /// <summary>
        /// Buffer, count and stream below are reused by all three read methods and reallocated at
        /// the start of each read.
        /// </summary>
        byte[] _ReadBytes = null;
        int _ReadBytesCount = 0;
        MemoryStream _MemStream = null;

        string _TCPRecieveBuffer = AppParams.strEmpty;
        string _strtitle = STUVector.stringValue;
        /// <summary>
        /// Entry number, kept between 1 and _CommandGroup by Next/Prev and passed to every field
        /// encryption.
        /// </summary>
        int _vMaxChange = 1;
        #endregion

        #region Constructor

        public frmSimpleSettings(string ModelName)
        {
            this._ModelName = ModelName;

            // These checks are independent ifs, so if titles coincided the last match would win;
            // the value only limits btnNext_Click.
            if(this._ModelName == STUVector.stringValue) _CommandGroup = 256;
            if(this._ModelName == STUParagonic.strTitle) _CommandGroup = 81;
            if(this._ModelName == STUVectorL.stringValue) _CommandGroup = 256;
            if(this._ModelName == STUParagonicFullDigit.strTitle) _CommandGroup = 81;
            if(this._ModelName == STUParagonic21IK.stringValue) _CommandGroup = 256;
            if(this._ModelName == STUParagonicBoard.strTitle) _CommandGroup = 16;

            InitializeComponent();
        }
        #endregion


        #region Private Methods
        void letSetLocalIPAddress()
        {
            // Port 0 lets the OS choose the local port, so only the source address is fixed.
            IPAddress localIPAddr = IPAddress.Parse(AppParams.setLocalIP());
            IPEndPoint connEp = new IPEndPoint(localIPAddr, 0);
            _TCPConn = new TcpClient(connEp);
        }

        /// <summary>
        /// Runs on the DoSet task. Returns true with _Netstream ready and both its timeouts set to
        /// RWTimeOut; on any failure it shows the connection message on the UI thread and returns
        /// false.
        /// </summary>
        bool doTCPConnect(int RWTimeOut)
        {
            try
            {
                letSetLocalIPAddress();

                // The text box is read through Invoke because this runs off the UI thread.
                string strIP = (string)this.Invoke(new Func<string>(() => this.txtTargetIP.Text));
                int nPort = 29001;

                if(_TCPConn.Connected)
                {
                    _Netstream.Close();
                    _TCPConn.Close();
                }

                // BeginConnect plus a bounded wait gives a 5000 ms connect timeout.
                IAsyncResult ar = _TCPConn.BeginConnect(strIP, nPort, null, null);
                WaitHandle wh = ar.AsyncWaitHandle;

                //connect timeout 
                bool bRet = wh.WaitOne(5000, true);
                if(bRet == false)
                {
                    // A timeout is turned into an exception so it reaches the same catch as a
                    // refused connection.
                    throw new ApplicationException();
                }

                _TCPConn.EndConnect(ar);
                _Netstream = _TCPConn.GetStream();

                _Netstream.ReadTimeout = RWTimeOut;
                _Netstream.WriteTimeout = RWTimeOut;

                return true;
            }
            catch(Exception)
            {
                Thread.Sleep(500);
                this.Invoke(new Action(showThcpConnect));
                return false;
            }
        }

        /// <summary>
        /// byte.TryParse succeeds only for values 0 to 255, so "256" fails.
        /// </summary>
        static bool is0To255(string str)
        {
            byte value;
            return byte.TryParse(str, out value);
        }

        /// <summary>
        /// IPアドレスの形式チェック
        /// </summary>
        /// <param name="strIP">チェック対象のIPアドレス(Ex."192.168.***.***")</param>
        /// <returns>チェック結果：OKである(True)/間違いである(False)</returns>
        public Boolean CheckIpString(String strIP)
        {
            if(string.IsNullOrEmpty(strIP))
            {
                return false;
            }
            else
            {
                if(strIP.Length < 7 || strIP.Length > 15)
                {
                    return false;
                }
                else
                {
                    // Defining a regular expression for the IP address.
                    Match match = Regex.Match(strIP, AppParams.strMatch);
                    if(match.Success)
                    {
                        // Groups 1 to 4 are the four octets captured by AppParams.strMatch, which
                        // therefore needs at least four groups.
                        for(int i = 1; i < 5; ++i)
                        {
                            if(!is0To255(match.Groups[i].Value))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            }
        }
        /// <summary>
        /// Reads one reply and returns it decoded as UTF-8. On error it closes the stream and
        /// connection, shows the message and returns AppParams.strEmpty, which DoSet then splits
        /// and parses.
        /// </summary>
        public string gettcprec()
        {
            try
            {
                this._MemStream = new MemoryStream();
                _ReadBytes = new byte[256];
                _ReadBytesCount = 0;

                // read
                do
                {
                    // Keeps reading while bytes are already buffered, so the reply is whatever has
                    // arrived when DataAvailable turns false.
                    _ReadBytesCount = _Netstream.Read(_ReadBytes, 0, _ReadBytes.Length);
                    // Read returns 0 once the remote side has closed the stream.
                    if(_ReadBytesCount == 0)
                    {
                        Console.WriteLine(AppParams.str0bit);
                        break;
                    }
                    this._MemStream.Write(_ReadBytes, 0, _ReadBytesCount);

                }
                while(this._Netstream.DataAvailable);
                // GetBuffer can be longer than the data written; Length limits decoding to the
                // bytes read.
                this._TCPRecieveBuffer = Encoding.UTF8.GetString(this._MemStream.GetBuffer(), 0, (int)this._MemStream.Length);
                _MemStream.Close();

                return this._TCPRecieveBuffer;
            }
            catch(Exception e1)
            {
                Thread.Sleep(500);
                _Netstream.Close();
                _MemStream.Close();
                _TCPConn.Close();
                this.Invoke(new Action(() => CenterMessageBox.Show(this, e1.Message)));
                return AppParams.strEmpty;
            }
        }

        /// <summary>
        /// Same read loop as gettcprec with a 2048-byte buffer; the reply is only stored and
        /// logged, and the result reports whether reading threw.
        /// </summary>
        private bool reqTCPReadInt()
        {
            try
            {
                this._MemStream = new MemoryStream();
                _ReadBytes = new byte[2048];
                _ReadBytesCount = 0;

                // read
                do
                {
                    _ReadBytesCount = _Netstream.Read(_ReadBytes, 0, _ReadBytes.Length);
                    if(_ReadBytesCount == 0)
                    {
                        Console.WriteLine(AppParams.str0bit);
                        break;
                    }
                    this._MemStream.Write(_ReadBytes, 0, _ReadBytesCount);

                }
                while(this._Netstream.DataAvailable);
                this._TCPRecieveBuffer = Encoding.UTF8.GetString(this._MemStream.GetBuffer(), 0, (int)this._MemStream.Length);
                Console.WriteLine(_TCPRecieveBuffer);
                this._MemStream.Close();

                return true;
            }
            catch(Exception e1)
            {
                Thread.Sleep(500);
                this.Invoke(new Action(() => CenterMessageBox.Show(this, e1.Message)));
                return false;
            }
        }


        /// <summary>
        /// Reads the reply to the closing command with a 10000 ms read timeout, longer than the
        /// 5000 ms set at connect. Returns true whenever reading does not throw; the reply content
        /// is not inspected here.
        /// </summary>
        private bool reqTCPReadOver()
        {
            try
            {
                this._Netstream.ReadTimeout = 10000;
                // read response
                this._MemStream = new MemoryStream();
                _ReadBytes = new byte[256];
                _ReadBytesCount = 0;

                // read
                do
                {
                    _ReadBytesCount = _Netstream.Read(_ReadBytes, 0, _ReadBytes.Length);
                    if(_ReadBytesCount == 0)
                    {
                        Console.WriteLine(AppParams.str0bit);
                        break;
                    }
                    this._MemStream.Write(_ReadBytes, 0, _ReadBytesCount);

                }
                while(this._Netstream.DataAvailable);
                this._TCPRecieveBuffer = Encoding.UTF8.GetString(this._MemStream.GetBuffer(), 0, (int)this._MemStream.Length);
                this._MemStream.Close();
                return true;
            }
            catch(Exception e1)
            {
                Thread.Sleep(500);
                this.Invoke(new Action(() => CenterMessageBox.Show(this, e1.Message)));
                return false;
            }
        }

        /// <summary>
        /// Only the device address and new IP address are validated; DNS and gateway are sent as
        /// typed.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            if(!CheckIpString(txtTargetIP.Text))
            {
                CenterMessageBox.Show(this, Resource.IPAddressInput, Resource.TitleInputErrResource,
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if(!CheckIpString(txtIPAddress.Text))
            {
                CenterMessageBox.Show(this, Resource.IPAddressInput2, Resource.TitleInputErrResource,
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txtIPAddress.Enabled = false;
            txtHostName.Enabled = false;
            txtTargetIP.Enabled = false;
            txtDNS.Enabled = false;
            txtDefaultGateway.Enabled = false;
            btnSet.Enabled = false;
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            tblPanel.Enabled = false;
            tblPanel.BackColor = Color.FromArgb(255, 240, 240, 240);

            // Every control is re-enabled by DoSet's finally block, including on early returns.
            Task.Factory.StartNew(DoSet);
        }

        private void frmSimpleSettings_Load(object sender, EventArgs e)
        {
            // Speed 0 keeps the marquee still until DoSet sets it to 20.
            toolStripProgressBar.MarqueeAnimationSpeed = 0;
            toolStripStatusLabel.Text = Resource.StatusLabelOfSettingResource + this._ModelName;
        }

        /// <summary>
        /// Runs on a pool thread. Steps are strictly ordered: connect, model check, host name, IP
        /// address, DNS, gateway, closing command, each sent then read before the next; any failed
        /// read stops the sequence.
        /// </summary>
        void DoSet()
        {
            this.Invoke(new Action(() => toolStripProgressBar.Style = ProgressBarStyle.Marquee));
            this.Invoke(new Action(() => toolStripProgressBar.MarqueeAnimationSpeed = 20));
            try
            {
                byte[] RequestBytes = null;
                string[] strbuffer = null;
                List<byte> sendDataByte = new List<byte>();
                byte[] send_bytes = null;

                string strch = AppParams.strEmpty;
                string temstrch = AppParams.strEmpty;
                string chtail = AppParams.strEmpty;

                //connect TCP
                if(!doTCPConnect(5000))
                {
                    return;
                }

                SendCommandEncryption scEnc = new SendCommandEncryption();
                // The wrap check precedes each use, so 9998 is sent, incremented to 9999, then
                // reset to 0 for the next command.
                if(_TCPConnectionCounter == 9999) _TCPConnectionCounter = 0;
                string cmDataTest = scEnc.tcpEncryptionStr(_TCPConnectionCounter.ToString(AppParams.IValue));
                // send
                RequestBytes = Encoding.ASCII.GetBytes(STUVector.RequestHeaderSTX + cmDataTest + STUVector.RequestHeaderETX);
                _Netstream.Write(RequestBytes, 0, RequestBytes.Length);

                string[] checkStrng = gettcprec().Split(',');
                // Takes the last comma field minus its final character; a reply ending ",ABC!"
                // gives "ABC".
                string checkStrngString = checkStrng[checkStrng.Length - 1].Substring(0, checkStrng[checkStrng.Length - 1].Length - 1);
                _TCPConnectionCounter += 1;

                // The device is accepted if it reports STUVector.stringValue or the selected model
                // title; otherwise the connection is closed and the device error shown.
                if(checkStrngString != STUVector.stringValue)
                {
                    if(checkStrngString != this._ModelName)
                    {
                        _Netstream.Close();
                        _TCPConn.Close();
                        Thread.Sleep(500);
                        this.Invoke(new Action(showDeviceErr));
                        return;
                    }
                }


                if(_TCPConnectionCounter == 9999) _TCPConnectionCounter = 0;
                strch = (string)this.Invoke(new Func<string>(() => Convert.ToString(txtHostName.Text)));
                string encryptedHostName = _commandEncryption.EncryptHostName(_TCPConnectionCounter.ToString(AppParams.IValue), this._vMaxChange, strch);
                strbuffer = encryptedHostName.Split(',');
                // The encrypted host name must have at least six comma fields, or Join throws and
                // the catch shows that error. For fields f0 to f8, f0 to f5 are joined with
                // AppParams.Star plus a trailing Star and sent as ASCII, while f6 to f8 are joined
                // and sent as UTF-8, keeping any non-ASCII characters that ASCII encoding would
                // turn into '?'.
                temstrch = string.Join(AppParams.Star, strbuffer, 0, 6);
                RequestBytes = Encoding.ASCII.GetBytes(temstrch + AppParams.Star);
                chtail = string.Join(AppParams.Star, strbuffer, 6, strbuffer.Length - 6);

                sendDataByte = new List<byte>();
                // This command is framed with raw 0x02/0x03 bytes instead of the
                // RequestHeaderSTX/ETX strings used by the others.
                sendDataByte.Add(0x02);             // STX
                sendDataByte.AddRange(RequestBytes);
                sendDataByte.AddRange(Encoding.UTF8.GetBytes(chtail));
                sendDataByte.Add(0x03);             // ETX
                send_bytes = sendDataByte.ToArray();

                _Netstream.Write(send_bytes, 0, send_bytes.Length);
                _TCPConnectionCounter += 1;

                // read response
                if(!reqTCPReadInt()) throw new Exception();

                if(_TCPConnectionCounter == 9999) _TCPConnectionCounter = 0;
                strch = (string)this.Invoke(new Func<string>(() => Convert.ToString(txtIPAddress.Text)));
                temstrch = _commandEncryption.EncryptIPAddress(_TCPConnectionCounter.ToString(AppParams.IValue), this._vMaxChange, strch);
                RequestBytes = Encoding.ASCII.GetBytes(STUVector.RequestHeaderSTX + temstrch + STUVector.RequestHeaderETX);
                _Netstream.Write(RequestBytes, 0, RequestBytes.Length);
                _TCPConnectionCounter += 1;

                // read response
                if(!reqTCPReadInt()) throw new Exception();

                if(_TCPConnectionCounter == 9999) _TCPConnectionCounter = 0;
                strch = (string)this.Invoke(new Func<string>(() => Convert.ToString(txtDNS.Text)));
                temstrch = _commandEncryption.EncryptDNS(_TCPConnectionCounter.ToString(AppParams.IValue), this._vMaxChange, strch);
                RequestBytes = Encoding.ASCII.GetBytes(STUVector.RequestHeaderSTX + temstrch + STUVector.RequestHeaderETX);
                _Netstream.Write(RequestBytes, 0, RequestBytes.Length);
                _TCPConnectionCounter += 1;

                // read response
                if(!reqTCPReadInt()) throw new Exception();

                if(_TCPConnectionCounter == 9999) _TCPConnectionCounter = 0;
                strch = (string)this.Invoke(new Func<string>(() => Convert.ToString(txtDefaultGateway.Text)));
                temstrch = _commandEncryption.EncryptDefaultGateway(_TCPConnectionCounter.ToString(AppParams.IValue), this._vMaxChange, strch);
                RequestBytes = Encoding.ASCII.GetBytes(STUVector.RequestHeaderSTX + temstrch + STUVector.RequestHeaderETX);
                _Netstream.Write(RequestBytes, 0, RequestBytes.Length);
                _TCPConnectionCounter += 1;

                // read response
                if(!reqTCPReadInt()) throw new Exception();

                if(_TCPConnectionCounter == 9999) _TCPConnectionCounter = 0;
                // The closing command carries only the counter and
                // AppParams.ReceiveHostNameEstablished, no field data.
                strch = _TCPConnectionCounter.ToString(AppParams.IValue) + AppParams.ReceiveHostNameEstablished;
                RequestBytes = Encoding.ASCII.GetBytes(STUVector.RequestHeaderSTX + strch + STUVector.RequestHeaderETX);
                _Netstream.Write(RequestBytes, 0, RequestBytes.Length);
                _TCPConnectionCounter += 1;
                if(!reqTCPReadOver()) throw new Exception();

                _Netstream.Close();
                _TCPConn.Close();
            }
            catch(Exception e1)
            {
                _Netstream.Close();
                _TCPConn.Close();
                Thread.Sleep(500);
                // Exceptions are shown here unless they are the bare throws above, whose read
                // failures were already reported by the read methods.
                if(e1.InnerException != null || e1.GetType() != typeof(Exception)) this.Invoke(new Action(() => CenterMessageBox.Show(this, e1.Message)));
            }
            finally
            {
                // Runs after success, failure and early returns alike, restoring the progress bar
                // and the controls disabled by btnSet_Click.
                this.Invoke(new Action(() => toolStripProgressBar.Style = ProgressBarStyle.Continuous));
                this.Invoke(new Action(() =>
                {
                    txtIPAddress.Enabled = true;
                    txtHostName.Enabled = true;
                    txtTargetIP.Enabled = true;
                    txtDNS.Enabled = true;
                    txtDefaultGateway.Enabled = true;
                    btnSet.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    tblPanel.Enabled = true;
                    tblPanel.BackColor = Color.White;
                }));
            }
        }

        private void showThcpConnect()
        {
            CenterMessageBox.Show(this, Resource.TCPConnErrResource, Resource.APP_NAME_VECTOR,
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void showDeviceErr()
        {
            CenterMessageBox.Show(this, this._ModelName + Resource.DeviceErr, Resource.TitleInputErrResource,
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Clears the four field boxes even when already at the limit, then advances the entry and
        /// renumbers the watermarks; AppParams.longString formats the number.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.txtHostName.Text = AppParams.strEmpty;
            this.txtIPAddress.Text = AppParams.strEmpty;
            this.txtDefaultGateway.Text = AppParams.strEmpty;
            this.txtDNS.Text = AppParams.strEmpty;

            if(this._vMaxChange < this._CommandGroup)
            {
                this._vMaxChange++;
                this.txtIPAddress.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strNodeLW;
                this.txtHostName.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strMaskLW;
                this.txtDNS.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strDNVLW;
                this.txtDefaultGateway.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strDefaultLW;
            }
        }

        /// <summary>
        /// Mirror of btnNext_Click, stepping the entry down but not below 1.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            this.txtHostName.Text = AppParams.strEmpty;
            this.txtIPAddress.Text = AppParams.strEmpty;
            this.txtDefaultGateway.Text = AppParams.strEmpty;
            this.txtDNS.Text = AppParams.strEmpty;

            if(this._vMaxChange > 1)
            {
                this._vMaxChange--;
                this.txtIPAddress.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strNodeLW;
                this.txtHostName.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strMaskLW;
                this.txtDNS.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strDNVLW;
                this.txtDefaultGateway.WatermarkText = Resource.IPAddressLabwel + this._vMaxChange.ToString(AppParams.longString) + Resource.strDefaultLW;
            }
        }

        /// <summary>
        /// Validates the host name box when focus leaves it; returns early while the box is still
        /// the active control.
        /// </summary>
        private void NetInfoCellTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tbSender = (TextBox)sender;
            if(this.ActiveControl == tbSender) return;

            // LengthInTextElements is smaller than Length whenever a text element spans several
            // chars, such as a surrogate pair, so the first check rejects those.
            StringInfo strinfoTarget = new StringInfo(tbSender.Text);
            e.Cancel = false;

            // サロゲートペア文字を除いた入力チェック
            if(strinfoTarget.LengthInTextElements < tbSender.Text.Length)
            {
                CenterMessageBox.Show(this, Resource.JudgeStrValidDot, Resource.TitleInputErrResource,
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }

            // サロゲートペア、読みがな入力チェック
            if(strinfoTarget.LengthInTextElements > 20 && this.ActiveControl != tbSender)
            {
                CenterMessageBox.Show(this, Resource.JudgeStrValidName, Resource.TitleInputErrResource,
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Draws a grey border around each cell of tblPanel.
        /// </summary>
        private void tblPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.CellBounds;

            // DrawRectangle with a one-pixel pen paints the right and bottom edges at x+Width and
            // y+Height, so the last column and row are shrunk by DmxAppParams.One to keep those
            // edges inside the panel.
            if(e.Column == tblPanel.ColumnCount - DmxAppParams.One) rect.Width -= DmxAppParams.One;
            if(e.Row == tblPanel.RowCount - DmxAppParams.One) rect.Height -= DmxAppParams.One;

            Pen p = new Pen(Color.FromArgb(255, 100, 100, 100));
            g.DrawRectangle(p, rect);
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
