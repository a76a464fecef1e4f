/*
 * Sends a date-time command over the device stream, adds rows to the automatic IP grid, downloads
 * two configuration files over HTTP with basic authorization, and receives model files over the
 * TCP stream. Progress dialogs are started from background tasks and shown modally on the UI
 * thread through Invoke. Each operation sets the shared bolinputend flag to true before it returns
 * or shows its final message. The TCP methods write to bze and read through gettcprec or
 * gettcprecfile, and ReceiveModelFiles closes bze and bzd when it finishes talking to the device.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LORVEVEL
{
    public partial class FrmMain : Form
    {
        #region Private Method

        /// <summary>
        /// Each date-time part comes from ToString() without zero padding, so month 5 is sent as
        /// "5", not "05". The parts are joined with separators, passed with the formatted bzj to
        /// command.E, framed with a prefix and suffix, ASCII-encoded into the shared bzk buffer and
        /// written to bze.
        /// </summary>
        private void SendDateTimeCommand(A.G command)
        {
            DateTime now = DateTime.Now;
            string year = now.Year.ToString();
            string month = now.Month.ToString();
            string day = now.Day.ToString();
            string hour = now.Hour.ToString();
            string minute = now.Minute.ToString();
            string second = now.Second.ToString();
            string dateTime = year + aei.anq.BY() + month + aei.anq.BY() + day + aei.anq.dJ() + hour + aei.anq.yp() + minute + aei.anq.yp() + second;
            string cmd = command.E(bzj.ToString(aei.anq.IT()), dateTime);
            bzk = Encoding.ASCII.GetBytes(aei.anq.LF() + cmd + aei.anq.Lf());
            bze.Write(bzk, 0, bzk.Length);
        }

        /// <summary>
        /// Each caq entry must have at least five comma-separated fields, or the Split index
        /// throws. Because index is passed by ref, repeated calls step through caq one entry per
        /// call.
        /// </summary>
        private void AddAutoIpRow(ref int index)
        {
            dgvIPAuto.Rows.Add();
            int row = dgvIPAuto.RowCount - 1;
            dgvIPAuto[4, row].Value = caq[index].Split(',')[0];
            dgvIPAuto[5, row].Value = caq[index].Split(',')[4];
            // Clearing CurrentCell leaves the newly added row unselected.
            dgvIPAuto.CurrentCell = null;
            index++;
        }

        /// <summary>
        /// Each file is fetched in its own try block with a fresh HttpClient and a 10 second
        /// timeout, so a failure of the first download does not stop the second. Every successful
        /// download shows the success message on its own.
        /// </summary>
        private void DownloadDeviceConfig(string deviceIp, string savePath)
        {
            bolinputend = false;
            frmProgressMain progress = new frmProgressMain();
            Task.Factory.StartNew(() =>
            {
                progress.StartPosition = FormStartPosition.CenterParent;
                Invoke(new Action(() =>
                {
                    progress.Text = aei.anq.adA();
                    progress.label1.Text = aei.anq.ada();
                    progress.label2.Text = aei.anq.adB();
                    progress.ShowDialog(this);
                }));
            });
            Task.Factory.StartNew(() => D());

            // Counts the attempts that threw; a value of 2 means neither file was saved.
            int failCount = 0;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(10);
                    // The same sC() value fills both placeholders of the format string, and the
                    // result is Base64-encoded for the Authorization header.
                    byte[] credentials = Encoding.ASCII.GetBytes(string.Format(aei.anq.aDX(), aei.anq.sC(), aei.anq.sC()));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(aei.anq.yX(), Convert.ToBase64String(credentials));
                    using (Task<Stream> download = client.GetStreamAsync(aei.anq.yM() + deviceIp + aei.anq.aDx()))
                    {
                        using (FileStream file = new FileStream(savePath + aei.anq.aDY(), FileMode.Create))
                        {
                            // Result blocks until the response stream is available. A timeout or a
                            // non-success status surfaces as an AggregateException, which the
                            // generic catch below absorbs.
                            download.Result.CopyTo(file);
                        }
                    }
                    bolinputend = true;
                    Thread.Sleep(500);
                    Invoke(new Action(() => CenterMessageBox.Show(this, aei.anq.yC(), aei.anq.Le())));
                }
            }
            catch (Exception)
            {
                failCount++;
            }

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(10);
                    byte[] credentials = Encoding.ASCII.GetBytes(string.Format(aei.anq.aDX(), aei.anq.sC(), aei.anq.sC()));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(aei.anq.yX(), Convert.ToBase64String(credentials));
                    using (Task<Stream> download = client.GetStreamAsync(aei.anq.yM() + deviceIp + aei.anq.aDy()))
                    {
                        using (FileStream file = new FileStream(savePath + aei.anq.aDZ(), FileMode.Create))
                        {
                            download.Result.CopyTo(file);
                        }
                    }
                    bolinputend = true;
                    Thread.Sleep(500);
                    Invoke(new Action(() => CenterMessageBox.Show(this, aei.anq.yC(), aei.anq.Le())));
                }
            }
            catch (Exception)
            {
                failCount++;
            }

            // The error message appears only when both downloads failed; one success with one
            // failure shows only the success message.
            if (failCount == 2)
            {
                bolinputend = true;
                Thread.Sleep(500);
                Invoke(new Action(() => CenterMessageBox.Show(this, aei.anq.aDz(), aei.anq.FW())));
            }
        }

        /// <summary>
        /// A null or empty savePath resolves to the current directory. A path ending in a separator
        /// is used as the folder itself; otherwise its parent is used, so "C:\out\run1" gives
        /// "C:\out\". The trailing separator stops "C:\outside\x" from matching "C:\out".
        /// GetFullPath resolves ".." first, so "C:\out\..\x.txt" becomes "C:\x.txt" and is
        /// rejected, and a target equal to the folder fails the length test.
        /// </summary>
        private static bool IsInsideSaveFolder(string savePath, string target)
        {
            string sep = Path.DirectorySeparatorChar.ToString();
            string full = Path.GetFullPath(string.IsNullOrEmpty(savePath) ? "." + sep : savePath);
            string folder = full.EndsWith(sep) ? full : Path.GetDirectoryName(full);
            if (!folder.EndsWith(sep))
            {
                folder += sep;
            }
            string targetFull = Path.GetFullPath(target);
            return targetFull.Length > folder.Length && targetFull.StartsWith(folder, StringComparison.OrdinalIgnoreCase);
        }

        private void ReceiveModelFiles(frmProgressMain progress, string savePath)
        {
            Task.Factory.StartNew(() =>
            {
                progress.StartPosition = FormStartPosition.CenterParent;
                Invoke(new Action(() =>
                {
                    progress.Text = aei.anq.qQ();
                    progress.label1.Text = aei.anq.adD();
                    progress.label2.Text = aei.anq.sD();
                    progress.ShowDialog(this);
                }));
            });

            int seq = 0;
            A.F command = new A.F();
            // If a(5000) returns false, the method sets the flag and returns without sending
            // anything or closing the streams.
            if (!a(5000))
            {
                bolinputend = true;
                return;
            }

            if (seq == 9999) seq = 0;
            string modelCmd = command.m(seq.ToString(aei.anq.IT()));
            byte[] sendData = Encoding.ASCII.GetBytes(aei.anq.LF() + modelCmd + aei.anq.Lf());
            bze.Write(sendData, 0, sendData.Length);
            string[] reply = gettcprec().Split(',');
            // The model name is the last comma field with its final character removed, so
            // "a,b,NAMEx" yields "NAME".
            string modelName = reply[reply.Length - 1].Substring(0, reply[reply.Length - 1].Length - 1);
            seq++;

            if (modelName != strModelName)
            {
                bze.Close();
                bzd.Close();
                bolinputend = true;
                // Polls every 10 ms until the progress form's pend flag is true, so the error box
                // is shown only after that point.
                while (!progress.pend)
                {
                    Thread.Sleep(10);
                }
                Invoke(new Action(() => CenterMessageBox.Show(this, strModelName + aei.anq.Lh(), aei.anq.FW(), MessageBoxButtons.OK, MessageBoxIcon.Hand)));
            }
            else
            {
                bzt = false;
                if (seq == 9999) seq = 0;
                string fileCmd = command.n(seq.ToString(aei.anq.IT()));
                sendData = Encoding.ASCII.GetBytes(aei.anq.LF() + fileCmd + aei.anq.Lf());
                bze.Write(sendData, 0, sendData.Length);
                string content = gettcprecfile();
                string[] fileContents = Regex.Split(content, aei.anq.adb());
                // Splitting on the header pattern leaves the text before the first header at index
                // 0. Dropping it makes fileContents[i] line up with fileHeaders[i]; for example,
                // "H1 a H2 b" gives " a " and " b ".
                fileContents = fileContents.Where((item, index) => index > 0).ToArray();
                MatchCollection fileHeaders = Regex.Matches(content, aei.anq.adb());
                for (int i = 0; i < fileHeaders.Count; i++)
                {
                    string fileName = Regex.Match(fileHeaders[i].Value.Replace(aei.anq.Lg(), aei.anq.B()), aei.anq.adC()).ToString();
                    // Skips any file name that would resolve outside the save folder, such as one
                    // containing "..".
                    if (!IsInsideSaveFolder(savePath, savePath + fileName))
                    {
                        continue;
                    }
                    // Overwrites any existing file. Lines matching the adc pattern are removed,
                    // and Multiline makes ^ and $ match at each line.
                    File.WriteAllText(savePath + fileName, Regex.Replace(fileContents[i], aei.anq.adc(), string.Empty, RegexOptions.Multiline));
                }
                seq++;
                bolinputend = true;
                // cce is re-enabled on the UI thread through Invoke.
                Invoke(new Action(() => cce.Enabled = true));
                bze.Close();
                bzd.Close();
            }
        }

        #endregion
    }
}
