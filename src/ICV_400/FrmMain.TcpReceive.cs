/*
 * Reads replies from the shared network stream `ns` and shows any errors they carry. Each method
 * reuses the form's `ms`, `resBytes`, `resSize` and `resMsg` fields, reads until no more data is
 * waiting or the server closes, then decodes the bytes as UTF-8. `tcprecapply` looks for a reply
 * field matching a header number, `tcprec` checks whether the reply is an error, and `gettcprec`
 * returns the raw text. On an exception each one sets `bolinputend`, waits 500 ms and shows the
 * message on the UI thread through `Invoke`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
using System.IO;
using System.Reflection;
using System.ServiceModel.Discovery;
using System.Security;
using System.IO.Ports;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using System.IO.Compression;


namespace ICV_400 {
    public partial class FrmMain : Form {
        /// <summary>
        /// Returns true at once when `txbIP` and `txbipAddress` differ. Otherwise it keeps reading
        /// and re-decoding the whole accumulated buffer until some comma-separated field contains
        /// the header digits. `Contains` also matches part of a field, so header 1 matches "12". It
        /// returns true even after showing an error, and false only on an exception.
        /// </summary>
        private bool tcprecapply(int header) {
            try {
                // A read that stalls for 10 seconds throws, which lands in the catch and returns
                // false.
                ns.ReadTimeout = 10000;
                if ((bool)this.Invoke(new Func<bool>(() => txbIP.Text != txbipAddress.Text))) return true;
                ms = new MemoryStream();
                resBytes = new byte[256];
                resSize = 0;
                do {
                    while (true) {
                        resSize = ns.Read(resBytes, 0, resBytes.Length);
                        if (resSize == 0) {
                            Console.WriteLine("サーバーが切断しました。");
                            break;
                        }
                        ms.Write(resBytes, 0, resSize);
                        if (!ns.DataAvailable)
                            break;
                    }
                    // `GetBuffer` can be longer than the data written, so `ms.Length` limits the
                    // decode.
                    resMsg = Encoding.UTF8.GetString(ms.GetBuffer(), 0,
                        (int)ms.Length);
                    string[] ret = resMsg.Split(',');
                    int i, f = 0;
                    for (i = 0; i < ret.Length; ++i) {
                        if (ret[i].Contains(Convert.ToString(header))) {
                            f = 1;
                            break;
                        }
                    }
                    if (f == 1) {
                        // For the reply "7,error,12,bad;" and header 7, `i` is 0 and `ret[1]` is
                        // "error". The last character of `ret[3]` is dropped, so "bad" is shown.
                        if (ret.Length > i + 1 && !ret[i + 1].Contains("ok") && ret[i + 1] == "error")
                            this.Invoke(new Action(() => CenterMessageBox.Show(this,
                                (ret.Length > i + 3 && ret[i + 3].Length > 0) ? ret[i + 3].Substring(0, ret[i + 3].Length - 1) : "", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                        break;
                    }
                    // A zero-byte read means the server closed, so the loop ends even if the
                    // header was never found.
                    if (resSize == 0) break;
                } while (true);
                if (ms != null) ms.Close();
                return true;
            }
            catch (Exception ex) {
                bolinputend = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                return false;
            }
        }
        /// <summary>
        /// Reads one reply in chunks of up to 2048 bytes. It returns false and shows a dialog when
        /// the reply is longer than 15 characters and contains "error".
        /// </summary>
        public bool tcprec() {
            
            try {
                ms = new MemoryStream();
                resBytes = new byte[2048];
                resSize = 0;
                do {
                    resSize = ns.Read(resBytes, 0, resBytes.Length);
                    if (resSize == 0) {
                        Console.WriteLine("サーバーが切断しました。");
                        break;
                    }
                    ms.Write(resBytes, 0, resSize);
                } while (ns.DataAvailable);

                resMsg = Encoding.UTF8.GetString(ms.GetBuffer(), 0,
                    (int)ms.Length);
                if (resMsg.Length > 15 && resMsg.IndexOf("error") != -1) {
                    string errormsg = string.Format(@"エラーの返信コマンドを受信");
                    if (resMsg.Length - 13 >= 0) {
                        // Skips the first 12 characters and drops the last one. A 20-character
                        // reply therefore yields characters 12 to 18; its first two comma fields
                        // become the code and the text.
                        string result = resMsg.Substring(12, resMsg.Length - 13);
                        string[] ret = result.Split(',');
                        if (ret.Length >= 2) {
                            errormsg = string.Format(@"エラーコード: {0:D}, {1}", ret[0], ret[1]);
                        }
                    }
                    this.Invoke(new Action(() => CenterMessageBox.Show(this, errormsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                    return false;
                }
                if (ms != null) ms.Close();
                return true;

            }
            catch (Exception ex) {
                // Unlike `tcprecapply`, this closes the stream, the buffer and `tcp`, so later
                // reads need a new connection.
                bolinputend = true;
                Thread.Sleep(500);
                if (ns != null) ns.Close();
                if (ms != null) ms.Close();
                if (tcp != null) tcp.Close();
                this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                return false;
            }
        }

        /// <summary>
        /// Returns the decoded reply unchanged. It returns an empty string after an exception, and
        /// also when the server closes before sending anything.
        /// </summary>
        public string gettcprec() {
            string tcpstr;
            try {
                ms = new MemoryStream();
                resBytes = new byte[256];
                resSize = 0;
                do {
                    resSize = ns.Read(resBytes, 0, resBytes.Length);
                    if (resSize == 0) {
                        Console.WriteLine("サーバーが切断しました。");
                        break;
                    }
                    ms.Write(resBytes, 0, resSize);
                } while (ns.DataAvailable);

                resMsg = Encoding.UTF8.GetString(ms.GetBuffer(), 0,
                    (int)ms.Length);
                if (ms != null) ms.Close();
                tcpstr = resMsg;

            }
            catch (Exception ex) {
                bolinputend = true;
                Thread.Sleep(500);
                if (ns != null) ns.Close();
                if (ms != null) ms.Close();
                if (tcp != null) tcp.Close();
                this.Invoke(new Action(() => CenterMessageBox.Show(this, ex.Message)));
                tcpstr = "";
            }
            return tcpstr;
        }

        private void dgvSelectPage_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // Treats a mouse press in any column as a click on column 0 of the same row, passing a
            // new object as the sender.
            dgvSelectPage_CellClick(new object(), new DataGridViewCellEventArgs(0, e.RowIndex));
        }

    }
}
