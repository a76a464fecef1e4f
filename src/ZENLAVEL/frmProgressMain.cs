/*
 * Shows a marquee progress dialog over FrmMain and ties its lifetime to the owner's bolinputend
 * flag. Load starts a background poll that closes the form once that flag is true. FormClosing
 * cancels any close before then; when it allows one, it sets pend, which callers wait on before
 * showing their own message boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using System.Drawing;

namespace ICV_400
{
    public class frmProgressMain : Form
    {
        bool closeFlag;
        bool pendFlag;

        /// <summary>
        /// 進捗バー画面を開く。
        /// </summary>
        public frmProgressMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 進捗バーが閉じるかを判定する。
        /// </summary>
        /// <param name="cf"></param>
        public void closedFlag(bool cf)
        {
            // Spins without sleeping until the owner's flag is true, then closes the form through
            // Invoke. Run on the UI thread, the loop would stop the form from processing messages.
            while (true)
            {
                this.closeFlag = ((FrmMain)Owner).bolinputend;
                if (this.closeFlag)
                {
                    this.Invoke(new Action(() =>
                    {
                        //強制終了
                        Close();
                    }));
                    break;
                }
            }
        }

        /// <summary>
        /// FormClosingHandler。カメラ本体との通信終了後にFormクローズしたらpendをTrueにする。通信中はクローズを取り消す。
        /// </summary>
        private void frmProgressMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner must be a FrmMain, as ShowDialog(this) makes it, or the cast throws. Any
            // close, including the user's, is cancelled while the flag is false.
            bool closeFlag = ((FrmMain)Owner).bolinputend;
            if (closeFlag)
            {
                this.pend = true;
                return;
            }
            else
            {
                e.Cancel = true;
            }
        }

        public bool pend
        {
            get
            {
                return this.pendFlag;
            }
            set
            {
                this.pendFlag = value;
            }
        }

        /// <summary>
        /// FormLoadHandler。進捗バー表示後の処理を行う。
        /// </summary>
        private void frmProgressMain_Load(object sender, EventArgs e)
        {

            // Polls every 100 ms off the UI thread and closes the form through Invoke once the
            // flag turns true.
            Task.Factory.StartNew(() =>
            {
                bool closeFlag;
                do
                {
                    Thread.Sleep(100);
                    closeFlag = ((FrmMain)Owner).bolinputend;
                } while (!closeFlag);
                this.Invoke(new Action(() =>
                {
                    Close();
                }));
            });
        }

        /// <summary>
        /// Sets the owner's flag true when the form has closed.
        /// </summary>
        private void frmProgressMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((FrmMain)Owner).bolinputend = true;
        }

        /// <summary>
        /// 進捗バーで使用するリソース系の破棄。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar1.Location = new System.Drawing.Point(8, 73);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.MarqueeAnimationSpeed = 20;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(432, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(434, 38);
            this.label1.TabIndex = 2;
            this.label1.Text = "設定取得中です。しばらくお待ちください。(最大90秒)\r\n取得中は、本体の電源を切らないで下さい。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "取得中は映像が止まったり乱れたりする場合があります。";
            // 
            // frmProgressMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(447, 100);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgressMain";
            this.Text = "設定...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProgressMain_FormClosing);
            this.Load += new System.EventHandler(this.frmProgressMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
    }

}
