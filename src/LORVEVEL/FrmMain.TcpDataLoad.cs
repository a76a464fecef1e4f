/*
 * Connects a TcpClient held in bzd to port 29001 at the address in cak, then reads replies through
 * its stream bze and fills grids from received and stored data. tcpConnect has to succeed first,
 * because checkSocketServiceVERFY1, checkSocketServiceVERFY2_DataLoad, gettcprec and gettcprecfile
 * all read through bzd or bze. The first three share bzh, bzf, bzg and bzi as accumulator, chunk
 * buffer, byte count and decoded text. Each failure path sets bolinputend to true, and
 * dataLoadStart resets it to false before starting a load. Cell events store a row index in bzp,
 * and the row-add methods write their data into that row and into byn, byo or bym.
 */
namespace LORVEVEL
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using BaseControlLibrary;

    public partial class FrmMain
    {
        #region PVIS指令

        /// <summary>
        /// TCP口の設定を試みます。
        /// 接続できなかった場合、falseを返します。
        /// </summary>
        /// <param name="readTimeout">読込・書込タイムアウト</param>
        /// <returns></returns>
        private Boolean tcpConnect(int readTimeout)
        {
            // Every failure lands in the catch, which returns false: a malformed address, a bind
            // error, a refused connection or the 5-second timeout.
            try
            {
                // Replaces bzd with a new client bound to the local address before the target is
                // checked, so every attempt starts from a freshly created client.
                setTcpLocalip();
                // The target is taken from cak here, so the loopback branch below changes only the
                // local bind address, not where the connection goes.
                string ip = cak;
                if (IPAddress.IsLoopback(IPAddress.Parse(cak))) setTcpCommonip();

                const int port = 29001;    // 接続ポート番号  
                // A client that is still connected has its stream and socket closed before a new
                // connection is made.
                if (bzd.Connected == true)
                {
                    bze.Close();
                    bzd.Close();
                }

                // The asynchronous connect is used so that the wait below can put an upper bound
                // on how long it takes.
                var result = bzd.BeginConnect(ip, port, null, null);
                // WaitOne returns false if the connect has not finished within 5000 ms.
                var success = result.AsyncWaitHandle.WaitOne(5000, true);
                if (!success)
                {
                    // The exception exists only to route the timeout into the shared failure path
                    // in the catch.
                    throw new ApplicationException();
                }
                // EndConnect completes the connection and rethrows any error from the attempt,
                // such as a refused connection, into the catch.
                bzd.EndConnect(result);
                // サーバーへ接続する
                bze = bzd.GetStream();
                // The same value in milliseconds bounds both reads and writes. A Read that waits
                // longer than this throws IOException.
                bze.ReadTimeout = readTimeout;
                bze.WriteTimeout = readTimeout;
                return true;
            }
            catch (Exception)
            {
                // Marks the input as ended, pauses 500 ms, then runs tcpClose through Invoke,
                // which executes it on the form's UI thread and waits for it to finish.
                bolinputend = true;
                Thread.Sleep(500);
                this.Invoke(new Action(tcpClose));
                return false;
            }
        }

        /// <summary>
        /// ローカルアドレスを指定してTcpClientを作成する
        /// </summary>
        private void setTcpLocalip()
        {
            // The address string from LocalNetwork.GetAddress() is parsed, and port 0 lets the
            // operating system choose a free local port. Only the outgoing interface is fixed.
            System.Net.IPAddress localIpAddr = System.Net.IPAddress.Parse(LocalNetwork.GetAddress());
            System.Net.IPEndPoint tcpLocalEp = new System.Net.IPEndPoint(localIpAddr, 0);
            bzd = new System.Net.Sockets.TcpClient(tcpLocalEp);
        }

        /// <summary>
        /// 共通アドレスを指定してTcpClientを作成する
        /// </summary>
        private void setTcpCommonip()
        {
            // Same as the local bind, but uses the address string from Values.CommonIp(). A
            // malformed string throws, which tcpConnect catches.
            System.Net.IPAddress localIpAddr = System.Net.IPAddress.Parse(Values.CommonIp());
            System.Net.IPEndPoint tcpLocalEp = new System.Net.IPEndPoint(localIpAddr, 0);
            bzd = new System.Net.Sockets.TcpClient(tcpLocalEp);
        }

        /// <summary>
        /// コマンド確認用
        /// Command VERFY1
        /// </summary>
        private Boolean checkSocketServiceVERFY1()
        {
            // Any exception, including the IOException raised when the 20-second read timeout runs
            // out, is shown to the user and returns false.
            try
            {
                // Raises the read timeout to 20000 ms. The setting stays on bze, so later reads
                // keep it until another method changes it.
                bze.ReadTimeout = 20000;
                // A new accumulator and a 256-byte chunk buffer are created on every call, so
                // nothing from an earlier reply carries over.
                bzh = new MemoryStream();
                bzf = new Byte[256];
                bzg = 0;

                // The first Read blocks until data arrives or the timeout expires. The loop
                // continues only while DataAvailable reports bytes already buffered, so it gathers
                // data that arrives back to back and stops once the buffer is momentarily empty.
                do
                {
                    // サーバからの受信を待つ
                    bzg = bze.Read(bzf, 0, bzf.Length);

                    // データ長が0の場合
                    if (bzg == 0)
                    {
                        // A Read that returns 0 means the remote side closed the connection.
                        // Whatever was collected so far is kept.
                        Console.WriteLine(Values.DataOutflow());
                        break;
                    }

                    // 受信したデータを蓄積する
                    bzh.Write(bzf, 0, bzg);
                } while (bze.DataAvailable);

                // GetBuffer returns the underlying array, which can be longer than the data, so
                // decoding is limited to Length bytes. bzi keeps the full reply text.
                bzi = Encoding.UTF8.GetString(bzh.GetBuffer(), 0, (int)bzh.Length);
                Console.WriteLine(bzi);

                // 先頭の1文字と末尾を切捨てる。
                string Result = Encoding.UTF8.GetString(bzh.GetBuffer().Skip(1).Take(bzh.GetBuffer().Length - 1).ToArray(), 0, (int)bzh.Length - 2);
                // Closing the accumulator releases it, but bzi still holds the decoded text.
                bzh.Close();
                // The return value does not depend on what the reply contains. Only an exception
                // makes it false.
                return true;
            }
            catch (Exception ex)
            {
                // The message box shows only the exception's type name. It is shown through Invoke
                // so that it runs on the form's thread.
                bolinputend = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() => CenterMessageBox.Show(this, "受信失敗", ex.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                return false;
            }
        }

        /// <summary>
        /// コマンド確認用
        /// Command VERFY2　DataLoad用
        /// </summary>
        private Boolean checkSocketServiceVERFY2_DataLoad()
        {
            // Failures are handled as in checkSocketServiceVERFY1, but this method leaves the read
            // timeout at whatever value bze already has.
            try
            {
                // Uses a fresh accumulator and a 2048-byte chunk buffer, so large replies need
                // fewer Read calls per loop pass.
                bzh = new MemoryStream();
                bzf = new Byte[2048];
                bzg = 0;

                do
                {
                    // The call blocks until the first bytes arrive or bze's current ReadTimeout
                    // expires. A timeout throws into the catch.
                    bzg = bze.Read(bzf, 0, bzf.Length);

                    //データ長が0の場合
                    if (bzg == 0)
                    {
                        // A count of 0 means the peer closed the connection, and the loop ends
                        // with the data gathered so far.
                        Console.WriteLine(Values.DataOutflow());
                        break;
                    }

                    // Only the bzg bytes actually read are appended. The rest of bzf may still
                    // hold bytes from an earlier chunk.
                    bzh.Write(bzf, 0, bzg);

                } while (bze.DataAvailable);

                // Decodes exactly Length bytes as UTF-8 into bzi and writes the text to the
                // console.
                bzi = Encoding.UTF8.GetString(bzh.GetBuffer(), 0, (int)bzh.Length);
                Console.WriteLine(bzi);

                // 先頭の1文字と末尾を切捨てる。
                string Result = Encoding.UTF8.GetString(bzh.GetBuffer().Skip(1).Take(bzh.GetBuffer().Length - 1).ToArray(), 0, (int)bzh.Length - 2);
                bzh.Close();
                // Returns true whenever receiving completed without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // Sets the end flag, waits 500 ms, and reports the exception type on the UI
                // thread.
                bolinputend = true;
                Thread.Sleep(500);
                this.Invoke(new Action(() => CenterMessageBox.Show(this, "受信失敗", ex.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                return false;
            }
        }

        /// <summary>
        /// コマンド確認用
        /// タイムアウトまで受信したデータを返す
        /// </summary>
        public String gettcprecfile()
        {
            // Here the read timeout is the normal end of the transfer: the loop reads until Read
            // throws or returns 0, and either way the gathered data is stored.
            try
            {
                // This default from Values.SAVE() is returned only when no received bytes are
                // stored.
                String SAVEData = Values.SAVE();

                // Stream取得
                using (NetworkStream stream = bzd.GetStream())
                {
                    // タイムアウトを10秒に設定する
                    bze.ReadTimeout = 10000;
                    // These timeouts are set on bze, while the reads below go through stream. Both
                    // are taken from bzd.
                    bze.WriteTimeout = 10000;

                    // Replies are gathered in 1024-byte chunks into an expanding MemoryStream, so
                    // the total size has no fixed limit.
                    Byte[] data = new Byte[1024];

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // This inner try makes a read timeout an ordinary end of the transfer and
                        // not an error.
                        try
                        {
                            int length;
                            // Read returns 0 only when the peer closes the connection. Until then
                            // the loop keeps appending chunks.
                            while ((length = stream.Read(data, 0, data.Length)) > 0)
                            {
                                ms.Write(data, 0, length);
                            }
                            // ToArray copies exactly Length bytes. With nothing received, this
                            // yields an empty string.
                            SAVEData = Encoding.UTF8.GetString(ms.ToArray(), 0, (int)ms.Length);
                        }
                        catch (Exception)
                        {
                            // On a read exception, the bytes gathered before it are decoded and
                            // returned as the result.
                            SAVEData = Encoding.UTF8.GetString(ms.ToArray(), 0, (int)ms.Length);
                        }
                    }
                }
                // Stream終了

                return SAVEData;
            }
            catch (Exception ex)
            {
                // Reached when getting the stream or setting its timeouts fails. bzh is not
                // assigned in this method, so it closes whatever accumulator an earlier read left
                // there.
                bolinputend = true;
                Thread.Sleep(500);
                bze.Close();
                bzh.Close();
                bzd.Close();
                this.Invoke(new Action(() => CenterMessageBox.Show(this, "受信失敗", ex.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                // On failure the caller gets Values.SAVE() in place of received text.
                return Values.SAVE();
            }
        }

        /// <summary>
        /// コマンド確認用
        /// Command VERFY1rec
        /// </summary>
        public String gettcprec()
        {
            // Failures here also close the stream, the accumulator and the client, so tcpConnect
            // has to run again before another read.
            try
            {
                // Creates a fresh accumulator and a 2048-byte buffer on every call.
                bzh = new MemoryStream();
                bzf = new Byte[2048];

                // 一度に処理しきれなくてデータが残ることがあるので続けて受け取る
                bzg = 0;

                // Collects chunks while DataAvailable reports buffered bytes. The first Read
                // blocks up to bze's ReadTimeout.
                do
                {
                    bzg = bze.Read(bzf, 0, bzf.Length);

                    //データ長が0の場合
                    if (bzg == 0)
                    {
                        // A count of 0 means the peer closed the connection, and the loop ends
                        // with the data received so far.
                        Console.WriteLine(Values.DataOutflow());
                        break;
                    }

                    // 受信したデータを蓄積する
                    bzh.Write(bzf, 0, bzg);

                } while (bze.DataAvailable);

                // Unlike the VERFY methods, this one returns the full decoded reply as a string,
                // not a success flag.
                bzi = Encoding.UTF8.GetString(bzh.GetBuffer(), 0, (int)bzh.Length);

                // 先頭の1文字と末尾を切捨てる。
                string res = Encoding.UTF8.GetString(bzh.GetBuffer().Skip(1).Take(bzh.GetBuffer().Length - 1).ToArray(), 0, (int)bzh.Length - 2);
                // bzi has already taken a copy of the text, so closing the stream here does not
                // affect the return value.
                bzh.Close();
                return bzi;
            }
            catch (Exception ex)
            {
                bolinputend = true;
                Thread.Sleep(500);
                bze.Close();
                bzh.Close();
                bzd.Close();
                this.Invoke(new Action(() => CenterMessageBox.Show(this, "受信失敗", ex.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                // After the connection is closed, the caller gets Values.SAVE() in place of reply
                // text.
                return Values.SAVE();
            }
        }

        /// <summary>
        /// 接続先を確認してからデータ受信を開始する
        /// </summary>
        private void dataLoadStart()
        {
            // Defaults to Cancel, so when no prompt is shown, the decision rests on caz and on the
            // address comparison.
            DialogResult result = DialogResult.Cancel;
            // Asks for confirmation only when caz is unchecked and the stored address cak differs
            // from the address typed in cbx.
            if (!caz.Checked && cak != cbx.Text)
            {
                result = CenterMessageBox.Show(this, strModelName + Values.ConfirmIpChange(), Values.ConfirmCaption(), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            }
            // Equivalent to result being OK, or caz checked, or the two addresses equal. Examples:
            // caz checked starts at once; unchecked with equal addresses starts without a prompt;
            // unchecked with different addresses starts only after OK.
            if (!(result != DialogResult.OK && !caz.Checked) || cak == cbx.Text)
            {
                // Clears the end flag that the receive methods' failure paths set to true.
                bolinputend = false;
                frmProgressMain progress = new frmProgressMain();
                // The load runs on a thread-pool task with a new progress form, so this handler
                // returns without waiting for it.
                Task.Factory.StartNew(() => this.dataLoadTask(progress));
            }
        }

        /// <summary>
        /// 取得したメインデータによってGridViewに表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvSelectPage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (row -1) and does nothing while byr is 0.
            if (e.RowIndex == -1 || byr == 0) return;
            // Only a click in column 0 selects a page. Other columns leave the detail grid
            // unchanged.
            if (e.ColumnIndex == 0)
            {
                // Highlights the clicked cell and records its row as the page index byw used to
                // read byt.
                dgvSelectPage[0, e.RowIndex].Selected = true;
                this.byw = e.RowIndex;// 行番号を記録

                // For each row i of dgvAddCamera, grid column c receives byt[byw, c-1, i] for c
                // from 1 to 11. For example, clicking page 2 puts byt[2, 0, i] into column 1 of
                // row i.
                for (int i = 0; i < dgvAddCamera.RowCount; i++)
                {
                    //Caption
                    dgvAddCamera[1, i].Value = this.byt[this.byw, 0, i];
                    //SA
                    dgvAddCamera[2, i].Value = this.byt[this.byw, 1, i];
                    //LIST
                    dgvAddCamera[3, i].Value = this.byt[this.byw, 2, i];
                    dgvAddCamera[4, i].Value = this.byt[this.byw, 3, i];
                    dgvAddCamera[5, i].Value = this.byt[this.byw, 4, i];
                    dgvAddCamera[6, i].Value = this.byt[this.byw, 5, i];
                    dgvAddCamera[7, i].Value = this.byt[this.byw, 6, i];

                    //セレクトレベル
                    dgvAddCamera[8, i].Value = this.byt[this.byw, 7, i];
                    //セレクトレベル
                    dgvAddCamera[9, i].Value = this.byt[this.byw, 8, i];
                    //有効から無効
                    dgvAddCamera[10, i].Value = this.byt[this.byw, 9, i];
                    dgvAddCamera[11, i].Value = this.byt[this.byw, 10, i];
                }

                // Once the page has been copied in, dgvAddCamera_2001_CellEnter runs through
                // Invoke on the form's thread.
                this.Invoke(new Action(dgvAddCamera_2001_CellEnter));
            }
        }

        /// <summary>
        /// 取得したメインデータによってGridViewに表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvAddCamera_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks in column 0 only. Only the code's own calls pass a page number as the row; a
            // click in the grid itself keeps the page on show.
            if (e.RowIndex == -1) return;
            // Only column 0 triggers the refill. byw either keeps the page on show or takes the
            // passed row, as decided below.
            if (e.ColumnIndex == 0)
            {
                if (sender != dgvAddCamera) this.byw = e.RowIndex;// 行番号を記録
                // Uses the same field-to-column mapping as the page selection: column c of row i
                // gets byt[byw, c-1, i].
                for (int i = 0; i < dgvAddCamera.RowCount; i++)
                {
                    //Caption
                    dgvAddCamera[1, i].Value = this.byt[this.byw, 0, i];
                    //SA
                    dgvAddCamera[2, i].Value = this.byt[this.byw, 1, i];
                    //LIST
                    dgvAddCamera[3, i].Value = this.byt[this.byw, 2, i];
                    // Invoke runs the delegate synchronously, so the captured loop variable i
                    // still holds the current row when it executes.
                    this.Invoke(new Action(() => dgvAddCamera[4, i].Value = this.byt[this.byw, 3, i]));
                    this.Invoke(new Action(() => dgvAddCamera[5, i].Value = this.byt[this.byw, 4, i]));
                    dgvAddCamera[6, i].Value = this.byt[this.byw, 5, i];
                    dgvAddCamera[7, i].Value = this.byt[this.byw, 6, i];

                    //セレクトレベル
                    dgvAddCamera[8, i].Value = this.byt[this.byw, 7, i];
                    //セレクトレベル
                    dgvAddCamera[9, i].Value = this.byt[this.byw, 8, i];
                    //有効から無効
                    dgvAddCamera[10, i].Value = this.byt[this.byw, 9, i];
                    dgvAddCamera[11, i].Value = this.byt[this.byw, 10, i];
                }
            }
        }

        /// <summary>
        /// dgvAutoSequese1_2000に行を追加し、分割情報を設定する
        /// </summary>
        /// <param name="data">分割情報</param>
        private void AAddCameraRow_01(string[] data)
        {

            DataGridView dgv = null;
            dgv = this.dgvAutoSequese1_2000;
            // The grid is capped at 256 rows. At the cap, nothing is added and data is neither
            // shown nor stored.
            if (this.dgvAutoSequese1_2000.Rows.Count >= 256) return;
            // bzo is set to true only on the path where a row is actually added.
            bzo = true;
            dgv.Rows.Add();
            // Makes the new last row current, which moves the selection to it.
            dgv.CurrentCell = dgv[0, dgv.Rows.Count - 1];

            // DataGridView対象コンボボックスの内容設定
            Dictionary<String, String> aa台数コンボボックス用内容 = new Dictionary<String, String>();
            // Builds keys and values "1" through "256" for the first combo column of the new row.
            for (int i = 1; i <= 256; i++)
            {
                aa台数コンボボックス用内容.Add(i.ToString(), i.ToString());
            }

            //
            //1から99までのコンボボックスの値を設定する
            //
            Dictionary<String, String> 番号コンボボックス用内容 = new Dictionary<String, String>();
            // Index 0 holds the Values.NONE() and Values.None() pair; indexes 1 to 99 hold the
            // numbers as text, giving 100 entries before removals.
            string[] arrdisplayMember1255 = new string[100];
            string[] arrValueMember1255 = new string[100];
            for (int i = 0; i <= arrValueMember1255.Length - 1; i++)
            {

                if (i == 0)
                {
                    arrValueMember1255[i] = Values.NONE();
                    arrdisplayMember1255[i] = Values.None();
                }
                else
                {
                    arrValueMember1255[i] = i.ToString();
                    arrdisplayMember1255[i] = i.ToString();
                }
            }
            for (int i = 0; i < arrdisplayMember1255.Length; i++)
            {
                // Keyed by display text. The indexer overwrites a repeated key where Add would
                // throw.
                番号コンボボックス用内容[arrdisplayMember1255[i]] = arrValueMember1255[i];
            }

            // Remove returns false when a key is missing, so these four lines never fail even if
            // no entry matches.
            番号コンボボックス用内容.Remove(Values.Ba());
            番号コンボボックス用内容.Remove(Values.BA());
            番号コンボボックス用内容.Remove(Values.Bb());
            番号コンボボックス用内容.Remove(Values.BB());

            // The shared combo box is rebound to a new list every time a row is added.
            this.cmbAutoSecAll1_2000.DataSource = new BindingSource(番号コンボボックス用内容, null);
            this.cmbAutoSecAll1_2000.DisplayMember = Values.C_1();
            this.cmbAutoSecAll1_2000.ValueMember = Values.CV_1();

            // The new row's cells 1 and 2 must be combo cells, or the cast throws
            // InvalidCastException.
            DataGridViewComboBoxCell cel通信番号 = (DataGridViewComboBoxCell)dgv.Rows[dgv.Rows.Count - 1].Cells[1];
            DataGridViewComboBoxCell cel分割 = (DataGridViewComboBoxCell)dgv.Rows[dgv.Rows.Count - 1].Cells[2];
            // Renumbers column 0 of every row from 1 upward using Values.Format(), so the numbers
            // stay consecutive.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells[0].Value = (i + 1).ToString(Values.Format());
            }

            // Only the newly added row's cells get these data sources. Earlier rows keep the lists
            // they were given.
            cel通信番号.DataSource = new BindingSource(aa台数コンボボックス用内容, null);
            cel通信番号.DisplayMember = Values.C_1();
            cel通信番号.ValueMember = Values.CV_1();

            cel分割.DataSource = new BindingSource(番号コンボボックス用内容, null);
            cel分割.DisplayMember = Values.C_1();
            cel分割.ValueMember = Values.CV_1();

            // Writes into row bzp, the row last recorded by a cell event, which need not be the
            // new row. data must hold at least three elements.
            dgv[1, this.bzp].Value = data[1];
            dgv[2, this.bzp].Value = data[2];
            // Keeps the whole array for row bzp so the values stay available beyond the two shown
            // cells.
            this.byn[this.bzp] = data;

        }

        /// <summary>
        /// dgvAutoSequese2_2000に行を追加し、分割情報を設定する
        /// </summary>
        /// <param name="data">分割情報</param>
        private void AAddCameraRow_02(string[] data)
        {

            DataGridView dgv = null;
            dgv = this.dgvAutoSequese2_2000;
            // Follows the same steps as AAddCameraRow_01, but for dgvAutoSequese2_2000 and byo. At
            // 256 rows, it returns with nothing stored.
            if (dgv.Rows.Count >= 256) return;
            bzo = true;
            dgv.Rows.Add();
            dgv.CurrentCell = dgv[0, dgv.Rows.Count - 1];

            // DataGridView対象コンボボックスの内容設定
            Dictionary<String, String> aa台数コンボボックス用内容 = new Dictionary<String, String>();
            // Keys and values "1" through "256" for the first combo column.
            for (int i = 1; i <= 256; i++)
            {
                aa台数コンボボックス用内容.Add(i.ToString(), i.ToString());
            }

            //
            //1から99までのコンボボックスの値を設定する
            //
            Dictionary<String, String> 番号コンボボックス用内容 = new Dictionary<String, String>();
            string[] arrdisplayMember1255 = new string[100];
            string[] arrValueMember1255 = new string[100];

            // Entry 0 is the Values.NONE() pair and entries 1 to 99 are the numbers.
            for (int i = 0; i <= arrValueMember1255.Length - 1; i++)
            {

                if (i == 0)
                {
                    arrValueMember1255[i] = Values.NONE();
                    arrdisplayMember1255[i] = Values.None();
                }
                else
                {
                    arrValueMember1255[i] = i.ToString();
                    arrdisplayMember1255[i] = i.ToString();
                }
            }
            for (int i = 0; i < arrdisplayMember1255.Length; i++)
            {
                // The indexer stores one value per display text, overwriting rather than throwing
                // on a repeat.
                番号コンボボックス用内容[arrdisplayMember1255[i]] = arrValueMember1255[i];

            }

            // Removes up to four entries whose keys match these Values strings. Missing keys are
            // ignored.
            番号コンボボックス用内容.Remove(Values.Ba());
            番号コンボボックス用内容.Remove(Values.BA());
            番号コンボボックス用内容.Remove(Values.Bb());
            番号コンボボックス用内容.Remove(Values.BB());

            // Rebinds the shared cmbAutoSecAll2_2000 box to the new list.
            this.cmbAutoSecAll2_2000.DataSource = new BindingSource(番号コンボボックス用内容, null);
            this.cmbAutoSecAll2_2000.DisplayMember = Values.C_1();
            this.cmbAutoSecAll2_2000.ValueMember = Values.CV_1();

            // Both cells of the new last row must be combo cells for these casts to succeed.
            DataGridViewComboBoxCell cel通信番号 = (DataGridViewComboBoxCell)dgv.Rows[dgv.Rows.Count - 1].Cells[1];
            DataGridViewComboBoxCell cel分割 = (DataGridViewComboBoxCell)dgv.Rows[dgv.Rows.Count - 1].Cells[2];
            // Renumbers all rows from 1 in column 0.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells[0].Value = (i + 1).ToString(Values.Format());
            }

            // Attaches the lists to the new row's cells only.
            cel通信番号.DataSource = new BindingSource(aa台数コンボボックス用内容, null);
            cel通信番号.DisplayMember = Values.C_1();
            cel通信番号.ValueMember = Values.CV_1();

            cel分割.DataSource = new BindingSource(番号コンボボックス用内容, null);
            cel分割.DisplayMember = Values.C_1();
            cel分割.ValueMember = Values.CV_1();

            // Values go into row bzp, which a cell event set, not necessarily the row just added.
            dgv[1, this.bzp].Value = data[1];
            dgv[2, this.bzp].Value = data[2];

            // The full data array is kept in byo at the same row index.
            this.byo[this.bzp] = data;
        }

        /// <summary>
        /// 機種ごとのグリッドに行を追加し、分割情報を設定する
        /// </summary>
        /// <param name="data">分割情報</param>
        private void bAddCameraRow(string[] data)
        {
            // strModelName must be one of the five names checked below. For any other name dgv
            // stays null and the row count check throws.
            DataGridView dgv = null;

            if (strModelName == Values.SXGA()) dgv = this.dgvAutoSequese400;
            if (strModelName == Values.J901()) dgv = this.dgvAutoSequese901;
            if (strModelName == Values.J902()) dgv = this.dgvAutoSequese902;
            if (strModelName == Values.J1600()) dgv = this.dgvAutoSequese1600;
            if (strModelName == Values.J1602()) dgv = this.dgvAutoSequese1602;
            // Each grid holds at most 256 rows. At the cap, the data is neither shown nor stored.
            if (dgv.Rows.Count >= 256) return;
            bzo = true;
            dgv.Rows.Add();
            dgv.CurrentCell = dgv[0, dgv.Rows.Count - 1];

            // DataGridView対象コンボボックスの内容設定
            Dictionary<String, String> aa台数コンボボックス用内容 = new Dictionary<String, String>();

            // Choices for column 1 grow with the model: 4 entries for SXGA, 9 for J901 and J902,
            // and 16 for J1600 and J1602.
            if (strModelName == Values.SXGA())
            {
                // Add throws ArgumentException on a duplicate key, so these Values strings must be
                // distinct.
                aa台数コンボボックス用内容.Add(Values.Ba(), Values.Ba());
                aa台数コンボボックス用内容.Add(Values.BA(), Values.BA());
                aa台数コンボボックス用内容.Add(Values.Bb(), Values.Bb());
                aa台数コンボボックス用内容.Add(Values.BB(), Values.BB());
            }
            if (strModelName == Values.J901() || strModelName == Values.J902())
            {
                aa台数コンボボックス用内容.Add(Values.Ba(), Values.Ba());
                aa台数コンボボックス用内容.Add(Values.BA(), Values.BA());
                aa台数コンボボックス用内容.Add(Values.Bb(), Values.Bb());
                aa台数コンボボックス用内容.Add(Values.BB(), Values.BB());
                aa台数コンボボックス用内容.Add(Values.CEL(), Values.CEL());
                aa台数コンボボックス用内容.Add(Values.CeL(), Values.CeL());
                aa台数コンボボックス用内容.Add(Values.Cel(), Values.Cel());
                aa台数コンボボックス用内容.Add(Values.CeL1(), Values.CeL1());
                aa台数コンボボックス用内容.Add(Values.CeL2(), Values.CeL2());
            }
            if (strModelName == Values.J1600() || strModelName == Values.J1602())
            {
                aa台数コンボボックス用内容.Add(Values.Ba(), Values.Ba());
                aa台数コンボボックス用内容.Add(Values.BA(), Values.BA());
                aa台数コンボボックス用内容.Add(Values.Bb(), Values.Bb());
                aa台数コンボボックス用内容.Add(Values.BB(), Values.BB());
                aa台数コンボボックス用内容.Add(Values.CEL(), Values.CEL());
                aa台数コンボボックス用内容.Add(Values.CeL(), Values.CeL());
                aa台数コンボボックス用内容.Add(Values.Cel(), Values.Cel());
                aa台数コンボボックス用内容.Add(Values.CeL1(), Values.CeL1());
                aa台数コンボボックス用内容.Add(Values.CeL2(), Values.CeL2());
                aa台数コンボボックス用内容.Add(Values.CeL3(), Values.CeL3());
                aa台数コンボボックス用内容.Add(Values.CeL4(), Values.CeL4());
                aa台数コンボボックス用内容.Add(Values.CeL5(), Values.CeL5());
                aa台数コンボボックス用内容.Add(Values.CeL6(), Values.CeL6());
                aa台数コンボボックス用内容.Add(Values.CeL7(), Values.CeL7());
                aa台数コンボボックス用内容.Add(Values.CeL8(), Values.CeL8());
                aa台数コンボボックス用内容.Add(Values.CeL9(), Values.CeL9());
            }

            // Choices for column 2: 5 entries for SXGA, 15 for J901 and J902, 25 for J1600 and 28
            // for J1602. The level entries use a separate text as the value.
            Dictionary<String, String> aa番号コンボボックス用内容 = new Dictionary<String, String>();
            if (strModelName == Values.SXGA())
            {
                aa番号コンボボックス用内容.Add(Values.Ba(), Values.Ba());
                aa番号コンボボックス用内容.Add(Values.BA(), Values.BA());
                aa番号コンボボックス用内容.Add(Values.Bb(), Values.Bb());
                aa番号コンボボックス用内容.Add(Values.BB(), Values.BB());
                // Unlike the other entries, the level entry's value is its display text from
                // Values.LevelText().
                aa番号コンボボックス用内容.Add(Values.Level(), Values.LevelText());
            }
            if (strModelName == Values.J901() || strModelName == Values.J902())
            {
                aa番号コンボボックス用内容.Add(Values.Ba(), Values.Ba());
                aa番号コンボボックス用内容.Add(Values.BA(), Values.BA());
                aa番号コンボボックス用内容.Add(Values.Bb(), Values.Bb());
                aa番号コンボボックス用内容.Add(Values.BB(), Values.BB());
                aa番号コンボボックス用内容.Add(Values.CEL(), Values.CEL());
                aa番号コンボボックス用内容.Add(Values.CeL(), Values.CeL());
                aa番号コンボボックス用内容.Add(Values.Cel(), Values.Cel());
                aa番号コンボボックス用内容.Add(Values.CeL1(), Values.CeL1());
                aa番号コンボボックス用内容.Add(Values.CeL2(), Values.CeL2());
                aa番号コンボボックス用内容.Add(Values.Level(), Values.LevelText());
                aa番号コンボボックス用内容.Add(Values.Levelshift1(), Values.Levelshift1Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift2(), Values.Levelshift2Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift3(), Values.Levelshift3Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift4(), Values.Levelshift4Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift5(), Values.Levelshift5Text());
            }
            if (strModelName == Values.J1600())
            {
                aa番号コンボボックス用内容.Add(Values.Ba(), Values.Ba());
                aa番号コンボボックス用内容.Add(Values.BA(), Values.BA());
                aa番号コンボボックス用内容.Add(Values.Bb(), Values.Bb());
                aa番号コンボボックス用内容.Add(Values.BB(), Values.BB());
                aa番号コンボボックス用内容.Add(Values.CEL(), Values.CEL());
                aa番号コンボボックス用内容.Add(Values.CeL(), Values.CeL());
                aa番号コンボボックス用内容.Add(Values.Cel(), Values.Cel());
                aa番号コンボボックス用内容.Add(Values.CeL1(), Values.CeL1());
                aa番号コンボボックス用内容.Add(Values.CeL2(), Values.CeL2());
                aa番号コンボボックス用内容.Add(Values.CeL3(), Values.CeL3());
                aa番号コンボボックス用内容.Add(Values.CeL4(), Values.CeL4());
                aa番号コンボボックス用内容.Add(Values.CeL5(), Values.CeL5());
                aa番号コンボボックス用内容.Add(Values.CeL6(), Values.CeL6());
                aa番号コンボボックス用内容.Add(Values.CeL7(), Values.CeL7());
                aa番号コンボボックス用内容.Add(Values.CeL8(), Values.CeL8());
                aa番号コンボボックス用内容.Add(Values.CeL9(), Values.CeL9());
                aa番号コンボボックス用内容.Add(Values.Level(), Values.LevelText());
                aa番号コンボボックス用内容.Add(Values.Levelshift1(), Values.Levelshift1Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift2(), Values.Levelshift2Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift6(), Values.Levelshift6Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift5(), Values.Levelshift5Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift7(), Values.Levelshift7Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift8(), Values.Levelshift8Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift9(), Values.Levelshift9Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift10(), Values.Levelshift10Text());
            }
            if (strModelName == Values.J1602())
            {
                aa番号コンボボックス用内容.Add(Values.Ba(), Values.Ba());
                aa番号コンボボックス用内容.Add(Values.BA(), Values.BA());
                aa番号コンボボックス用内容.Add(Values.Bb(), Values.Bb());
                aa番号コンボボックス用内容.Add(Values.BB(), Values.BB());
                aa番号コンボボックス用内容.Add(Values.CEL(), Values.CEL());
                aa番号コンボボックス用内容.Add(Values.CeL(), Values.CeL());
                aa番号コンボボックス用内容.Add(Values.Cel(), Values.Cel());
                aa番号コンボボックス用内容.Add(Values.CeL1(), Values.CeL1());
                aa番号コンボボックス用内容.Add(Values.CeL2(), Values.CeL2());
                aa番号コンボボックス用内容.Add(Values.CeL3(), Values.CeL3());
                aa番号コンボボックス用内容.Add(Values.CeL4(), Values.CeL4());
                aa番号コンボボックス用内容.Add(Values.CeL5(), Values.CeL5());
                aa番号コンボボックス用内容.Add(Values.CeL6(), Values.CeL6());
                aa番号コンボボックス用内容.Add(Values.CeL7(), Values.CeL7());
                aa番号コンボボックス用内容.Add(Values.CeL8(), Values.CeL8());
                aa番号コンボボックス用内容.Add(Values.CeL9(), Values.CeL9());
                aa番号コンボボックス用内容.Add(Values.Level(), Values.LevelText());
                aa番号コンボボックス用内容.Add(Values.Levelshift1(), Values.Levelshift1Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift2(), Values.Levelshift2Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift6(), Values.Levelshift6Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift3(), Values.Levelshift3Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift4(), Values.Levelshift4Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift11(), Values.Levelshift11Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift5(), Values.Levelshift5Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift7(), Values.Levelshift7Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift8(), Values.Levelshift8Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift9(), Values.Levelshift9Text());
                aa番号コンボボックス用内容.Add(Values.Levelshift10(), Values.Levelshift10Text());
            }

            //1から99までのコンボボックスの値を設定する
            Dictionary<String, String> 番号コンボボックス用内容 = new Dictionary<String, String>();

            // The third column gets the none entry plus the numbers 1 to 99, minus any keys
            // removed below.
            string[] arrdisplayMember1255 = new string[100];
            string[] arrValueMember1255 = new string[100];

            for (int i = 0; i <= arrValueMember1255.Length - 1; i++)
            {

                if (i == 0)
                {
                    arrValueMember1255[i] = Values.NONE();
                    arrdisplayMember1255[i] = Values.None();
                }
                else
                {
                    arrValueMember1255[i] = i.ToString();
                    arrdisplayMember1255[i] = i.ToString();
                }
            }
            for (int i = 0; i < arrdisplayMember1255.Length; i++)
            {
                番号コンボボックス用内容[arrdisplayMember1255[i]] = arrValueMember1255[i];
            }

            // Takes out entries whose keys match the four Values strings. A key that is absent is
            // skipped silently.
            番号コンボボックス用内容.Remove(Values.Ba());
            番号コンボボックス用内容.Remove(Values.BA());
            番号コンボボックス用内容.Remove(Values.Bb());
            番号コンボボックス用内容.Remove(Values.BB());


            // Only the combo box that belongs to the current model is rebound to the number list.
            if (strModelName == Values.SXGA())
            {
                this.cmbAutoSecAll400.DataSource = new BindingSource(番号コンボボックス用内容, null);
                this.cmbAutoSecAll400.DisplayMember = Values.C_1();
                this.cmbAutoSecAll400.ValueMember = Values.CV_1();
            }
            if (strModelName == Values.J901())
            {
                this.cmbAutoSecAll901.DataSource = new BindingSource(番号コンボボックス用内容, null);
                this.cmbAutoSecAll901.DisplayMember = Values.C_1();
                this.cmbAutoSecAll901.ValueMember = Values.CV_1();
            }
            if (strModelName == Values.J902())
            {
                this.cmbAutoSecAll902.DataSource = new BindingSource(番号コンボボックス用内容, null);
                this.cmbAutoSecAll902.DisplayMember = Values.C_1();
                this.cmbAutoSecAll902.ValueMember = Values.CV_1();
            }
            if (strModelName == Values.J1600())
            {
                this.cmbAutoSecAll1600.DataSource = new BindingSource(番号コンボボックス用内容, null);
                this.cmbAutoSecAll1600.DisplayMember = Values.C_1();
                this.cmbAutoSecAll1600.ValueMember = Values.CV_1();
            }
            if (strModelName == Values.J1602())
            {
                this.cmbAutoSecAll1602.DataSource = new BindingSource(番号コンボボックス用内容, null);
                this.cmbAutoSecAll1602.DisplayMember = Values.C_1();
                this.cmbAutoSecAll1602.ValueMember = Values.CV_1();
            }
            // The new row must have combo cells in columns 1 to 3, or these casts throw.
            DataGridViewComboBoxCell cel通信番号 = (DataGridViewComboBoxCell)dgv.Rows[dgv.Rows.Count - 1].Cells[1];
            DataGridViewComboBoxCell cel分割 = (DataGridViewComboBoxCell)dgv.Rows[dgv.Rows.Count - 1].Cells[2];
            DataGridViewComboBoxCell cel番号 = (DataGridViewComboBoxCell)dgv.Rows[dgv.Rows.Count - 1].Cells[3];
            // Renumbers column 0 for all rows, starting at 1.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells[0].Value = (i + 1).ToString(Values.Format());
            }

            // Each combo cell of the new row gets its own list: column 1 the model-dependent set,
            // column 2 the set with level entries, column 3 the numbers.
            cel通信番号.DataSource = new BindingSource(aa台数コンボボックス用内容, null);
            cel通信番号.DisplayMember = Values.C_1();
            cel通信番号.ValueMember = Values.CV_1();

            cel分割.DataSource = new BindingSource(aa番号コンボボックス用内容, null);
            cel分割.DisplayMember = Values.C_1();
            cel分割.ValueMember = Values.CV_1();

            cel番号.DataSource = new BindingSource(番号コンボボックス用内容, null);
            cel番号.DisplayMember = Values.C_1();
            cel番号.ValueMember = Values.CV_1();

            // Copies data[0] to data[2] into columns 1 to 3 of row bzp, the row last recorded by a
            // cell event.
            dgv[1, this.bzp].Value = data[0];
            dgv[2, this.bzp].Value = data[1];
            dgv[3, this.bzp].Value = data[2];
            // The full array is kept in bym at row bzp.
            this.bym[this.bzp] = data;

        }

        /// <summary>
        /// コンボボックスのセルが選択された場合、ドロップダウンを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setComboBoxDataGridView(object sender, DataGridViewCellEventArgs e)
        {
            //選択行を記録します。
            bzp = e.RowIndex;

            // The grid is chosen by model name. For J2000, the grid that raised the event picks
            // between the two 2000 grids.
            DataGridView dgv = null;
            if (strModelName == Values.SXGA()) dgv = dgvAutoSequese400;
            if (strModelName == Values.J901()) dgv = dgvAutoSequese901;
            if (strModelName == Values.J902()) dgv = dgvAutoSequese902;
            if (strModelName == Values.J1600()) dgv = dgvAutoSequese1600;
            if (strModelName == Values.J1602()) dgv = dgvAutoSequese1602;
            if (strModelName == Values.J2000())
            {
                DataGridView dgvTemp = (DataGridView)sender;
                if (dgvTemp == dgvAutoSequese1_2000)
                {
                    dgv = dgvAutoSequese1_2000;
                }
                if (dgvTemp == dgvAutoSequese2_2000)
                {
                    dgv = dgvAutoSequese2_2000;
                }
            }
            // For a combo cell, BeginEdit(false) enters edit mode without selecting the text, and
            // setting DroppedDown on the editing control then opens the list.
            if (dgv[e.ColumnIndex, e.RowIndex].GetType().Equals(typeof(DataGridViewComboBoxCell)))
            {
                dgv.BeginEdit(false);

                ((ComboBox)dgv.EditingControl).DroppedDown = true;
            }
        }

        /// <summary>
        /// dgvAutoSequese400のセルが選択された場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvAutoSequese400_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Records the entered row in bzp, so later row-add calls write into this row.
            bzp = e.RowIndex;
        }

        #endregion PVIS指令
    }
}
