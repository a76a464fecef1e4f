/*
 * Shows a GStreamer video stream inside videoPanel and sends byte frames over a TCP socket when
 * control labels are clicked, pressed or released. The constructor extends the process search
 * path, initialises GStreamer and runs a GLib main loop on its own thread. Form_Load starts the
 * socket connection in the background, stores the panel handle and, after a one-second delay,
 * launches the pipeline on a pool thread. SyncMessageHandler binds the video sink to that handle
 * and keeps the startStateRematch flags, which refreshTimer_Tick reads to tear the pipeline down
 * and relaunch it. Closing first cancels the close, tears the pipeline down, stops the loop, then
 * closes again.
 */
using Gst;
using Gst.Video;
using GLib;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LORVEVEL;
using Debug = System.Diagnostics.Debug;
using Thread = System.Threading.Thread;

namespace WinformSample
{
    public partial class icvstreamingview : Form
    {
        #region Fields

        /// <summary>
        /// Runs _mainloop.Run so that bus messages from AddSignalWatch have a running GLib loop to
        /// be dispatched on; closing_async aborts it before quitting the loop.
        /// </summary>
        Thread thread_gstreamer;
        MainLoop _mainloop;

        //variables
        System.Windows.Forms.Control[] sink_windows = null;
        /// <summary>
        /// Stays IntPtr.Zero until Form_Load copies videoPanel.Handle into it; SyncMessageHandler
        /// passes it to each video overlay, so it must be set before the pipeline starts.
        /// </summary>
        IntPtr video_window_handle = IntPtr.Zero;
        string ip = aei.anq.a();
        System.IO.DirectoryInfo di = new DirectoryInfo(aei.anq.a());
        /// <summary>
        /// Evaluated left to right: 10*60*1000*1000 is 600,000,000 as an int, then the 1000L factor
        /// promotes the product to long, giving 600,000,000,000; without the L suffix that last
        /// step would overflow int.
        /// </summary>
        String bitrate = (10 * 60 * 1000 * 1000 * 1000L).ToString();
        /// <summary>
        /// Both ports start from the same accessor and are only read as the last two arguments of
        /// the pipeline format string.
        /// </summary>
        String port1 = aei.anq.B();
        String port2 = aei.anq.B();

        /// <summary>
        /// Holds two entries; only its Count is read, and it sets how many passes the teardown
        /// loops in closing_async and Form_Closed make.
        /// </summary>
        List<String> ports = new List<String>() { aei.anq.b(), aei.anq.C() };
        /// <summary>
        /// Starts empty and only its Count is written to debug output after each launch attempt.
        /// </summary>
        List<bool> p = new List<bool>() { };

        // Initialize Elements
        Element pipeline = null;
        /// <summary>
        /// Rebuilt from the same format string before every launch, so the last description parsed
        /// is always kept here.
        /// </summary>
        String unparsed_pipeline = aei.anq.B();

        /// <summary>
        /// Both lists are created with two null slots so that indexes 0 and 1 exist without any
        /// Add.
        /// </summary>
        List<Element> sinkList = new List<Element>(new Element[2]);
        List<VideoOverlayAdapter> adapter = new List<VideoOverlayAdapter>(new VideoOverlayAdapter[2]);

        /// <summary>
        /// One flag per stream index; true means the stream needs relaunching. Both start true, an
        /// EOS message sets its index to true, a StreamStart message sets it to false, and
        /// refreshTimer_Tick relaunches while any flag is true.
        /// </summary>
        List<bool> startStateRematch = new List<bool>() { true,true };
        /// <summary>
        /// Set to null when the connection fails, and every input handler returns early on null, so
        /// no frame is sent without a connected socket.
        /// </summary>
        private Socket vKingSocket;
        /// <summary>
        /// Alternates between 0 and 1 on each press handled by btnBottomUp.
        /// </summary>
        private int bLeftKey = 0;
        /// <summary>
        /// The label btnBottomUp last highlighted; btnBottomDown returns it to LightGray on
        /// release.
        /// </summary>
        private Label bLastKey = null;
        /// <summary>
        /// Shared by all three send methods and never cleared, so it keeps the last frame built.
        /// </summary>
        private byte[] sendData = null;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent runs before Gst.Application.Init, and the main loop thread starts
        /// last, so the loop is running before Form_Load can build a pipeline.
        /// </summary>
        public icvstreamingview()
        {
            string gstreamerPath = aei.anq.c();

            // If the variable is unset, GetEnvironmentVariable returns null and Split throws,
            // which makes construction fail.
            List<string> environmentPaths = Environment.GetEnvironmentVariable(aei.anq.D()).Split(';').ToList();
            environmentPaths.Add(Path.Combine(gstreamerPath, aei.anq.d()));
            // This overload of SetEnvironmentVariable changes only this process's copy, so a
            // subfolder of gstreamerPath is added for this run alone.
            Environment.SetEnvironmentVariable(aei.anq.D(), string.Join(aei.anq.E(), environmentPaths));

            
            InitializeComponent();

            Gst.Application.Init();
            GtkSharp.GstreamerSharp.ObjectManager.Initialize();
            GLib.Object.WarnOnFinalize = true;
            _mainloop = new GLib.MainLoop();
            // The loop blocks in Run on this dedicated thread instead of the UI thread, so
            // WinForms message handling continues alongside it.
            thread_gstreamer = new Thread(_mainloop.Run);
            thread_gstreamer.Start();
        }
        #endregion

        #region Methods


        /// <summary>
        /// Uses reflection to set a non-public instance property, named by aei.anq.e(), to true on
        /// the control's runtime type. If that type has no such property, InvokeMember throws, and
        /// the exception reaches the caller.
        /// </summary>
        public static void EnableDoubleBuffering(System.Windows.Forms.Control control)
        {
            control.GetType().InvokeMember(
               aei.anq.e(),
               BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty,
               null,
               control,
               new object[] { true });
            return;
        }

        /// <summary>
        /// Walks the tree depth first and adds each child before its own descendants, but never top
        /// itself. For a form holding grpChannel, which holds lblChannel1, the result is
        /// [grpChannel, lblChannel1].
        /// </summary>
        public static List<T> GetAllControls<T>(Control top) where T : Control
        {
            List<T> controls = new List<T>();

            foreach (Control ctrl in top.Controls)
            {
                if (ctrl is T)
                    controls.Add((T)ctrl);

                controls.AddRange(GetAllControls<T>(ctrl));
            }

            return controls;
        }

        /// <summary>
        /// Builds the description from a format string with 7, aei.anq.f(), port1 and port2, parses
        /// it into a pipeline and sets it to Playing. If Parse.Launch throws, the catch logs it and
        /// pipeline keeps its old value, which is null on the first call.
        /// </summary>
        private void Velnolin_Line_gstreamer()
        {
            try
            {
                unparsed_pipeline = String.Format(aei.anq.F(),  7, aei.anq.f(), port1, port2);

                pipeline = Gst.Parse.Launch(unparsed_pipeline);
                pipeline.Name = aei.anq.G();

                // Sync emission makes SyncMessage fire on the thread that posts each message,
                // which lets SyncMessageHandler set the window handle before the sink creates its
                // own window.
                pipeline.Bus.EnableSyncMessageEmission();
                pipeline.Bus.AddSignalWatch();
                pipeline.Bus.SyncMessage += SyncMessageHandler;

                Gst.StateChangeReturn ret = pipeline.SetState(Gst.State.Playing);
                if (ret == StateChangeReturn.Async)
                {
                    Gst.State state, pending;
                    // A timeout of 0 makes GetState return at once with the current result instead
                    // of waiting for the change to finish.
                    ret = pipeline.GetState(out state, out pending, 0);
                }
                if (ret == StateChangeReturn.Failure) { }
                if (ret == StateChangeReturn.Success) {}
                Debug.WriteLine(aei.anq.g() + p.Count().ToString());
            }
            catch (Exception e)
            {
                Debug.WriteLine(aei.anq.H());
                Debug.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Only the length of arr matters: it caps the number of attempts, and the loop ends once
        /// pipeline is non-null. For arr {0, 1}, a successful first launch stops after one attempt;
        /// a throwing Parse.Launch leads to a second attempt. If Parse.Launch succeeds but a later
        /// step throws, pipeline is already set and no retry follows.
        /// </summary>
        private void Velnolin_Line_gstreamerRetry(int[] arr)
        {
            for (int idx = 0; idx < arr.Length && pipeline == null; idx++)
            {
                try
                {
                    string status = aei.anq.h();


                    unparsed_pipeline = String.Format(aei.anq.F(), 7, aei.anq.f(), port1, port2);

                    pipeline = Gst.Parse.Launch(unparsed_pipeline);
                    pipeline.Name = aei.anq.G();

                    pipeline.Bus.EnableSyncMessageEmission();
                    pipeline.Bus.AddSignalWatch();
                    pipeline.Bus.SyncMessage += SyncMessageHandler;

                    Gst.StateChangeReturn ret = pipeline.SetState(Gst.State.Playing);
                    if (ret == StateChangeReturn.Async)
                    {
                        Gst.State state, pending;
                        ret = pipeline.GetState(out state, out pending, 0);
                    }
                    if (ret == StateChangeReturn.Failure) { }
                    if (ret == StateChangeReturn.Success) { }
                    Debug.WriteLine(aei.anq.g() + p.Count().ToString());
                }
                catch (Exception e)
                {
                    Debug.WriteLine(aei.anq.I());
                    Debug.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Runs on the posting streaming thread, not the UI thread, because sync emission is
        /// enabled. Any exception inside, such as a name that does not parse, is caught by the
        /// outer catch and only logged.
        /// </summary>
        void SyncMessageHandler(object o, Gst.SyncMessageArgs args)
        {
            try
            {
                Gst.Message msg = args.Message;
                switch (args.Message.Type)
                {
                    case Gst.MessageType.Error:
                        break;
                    case MessageType.Eos:
                        Debug.WriteLine(aei.anq.i());
                        var _StreamEOS = msg.Src as Element;
                        if (_StreamEOS.Name.Contains(aei.anq.J()))
                        {
                            Debug.WriteLine(_StreamEOS.Name);

                            // The stream index is the source element's name with the aei.anq.J()
                            // text removed, parsed as an int. An index outside 0..1 throws when
                            // used on startStateRematch.
                            int eNuM = Convert.ToInt32(_StreamEOS.Name.Replace(aei.anq.J(), aei.anq.B()));

                            startStateRematch[eNuM] = true;
                        }
                        break;
                    case MessageType.NewClock:
                        break;
                    case MessageType.StreamStart:
                        Debug.WriteLine(aei.anq.j());

                        var _StreamError = msg.Src as Element;
                        // Unlike the EOS case, there is no Contains check here, so a source whose
                        // name does not reduce to a number throws FormatException, which the outer
                        // catch absorbs.
                        int ErrorNum = Convert.ToInt32(_StreamError.Name.Replace(aei.anq.J(), aei.anq.B()));
                        startStateRematch[ErrorNum] = false;
                        break;
                    case MessageType.Unknown:
                        Debug.WriteLine(aei.anq.K());
                        break;
                }
                // This message must be answered while it is being posted, which is why the handler
                // is attached to SyncMessage and not to the asynchronous watch.
                if (Gst.Video.Global.IsVideoOverlayPrepareWindowHandleMessage(args.Message))
                {
                    // Substitute the gstreamer created window, use XOverlay to specify the xid instead
                    Gst.Element receiver = (Gst.Element)args.Message.Src;
                    if (receiver != null && (receiver is Gst.Video.VideoSink || receiver is Gst.Bin))
                    {
                        try
                        {
                            // Sets a property named by aei.anq.k() where the element has it;
                            // elements without it throw PropertyNotFoundException, which is
                            // ignored.
                            receiver[aei.anq.k()] = true;
                        }
                        catch (Gst.PropertyNotFoundException) { /* Do nothing */ }
                        try
                        {
                            // Wraps the sink and points it at videoPanel's handle, so frames are
                            // drawn inside the panel; HandleEvents(true) lets the sink handle
                            // events for that window.
                            Gst.Video.VideoOverlayAdapter ad1 = new Gst.Video.VideoOverlayAdapter(receiver.Handle);
                            ad1.WindowHandle = video_window_handle;
                            ad1.HandleEvents(true);

                            receiver = null;
                        }
                        catch (Exception exc)
                        {
                            Debug.WriteLine(exc.Message);
                        }
                    }
                }
            }
            catch (Exception)
            {
                Debug.WriteLine(aei.anq.L());
            }
        }



        /// <summary>
        /// The first call sets e.Cancel so teardown can finish before the form closes. It then
        /// removes itself from FormClosing, so the later this.Close() is not cancelled again and
        /// the form closes.
        /// </summary>
        private async void closing_async(object sender, FormClosingEventArgs e)
        {
            try
            {
                refreshTimer.Stop();
                e.Cancel = true;
                // The first pass that finds a pipeline tears it down and sets the field to null,
                // so every later pass skips at the null check.
                for (int i = 0; i < ports.Count; i++)
                {
                    if (pipeline == null) continue;

                    if (i == 1) { pipeline.SendEvent(Gst.Event.NewEos()); Thread.Sleep(1000); }


                    // Sync emission is stopped and the handler unhooked first, so no message
                    // reaches SyncMessageHandler while the bus and pipeline are being disposed.
                    pipeline.Bus.DisableSyncMessageEmission();
                    // Stop receiving sync messages
                    pipeline.Bus.SyncMessage -= SyncMessageHandler;

                    pipeline.Bus.RemoveSignalWatch();
                    pipeline.Bus.RemoveWatch();
                    // Each Ref here is followed by a matching Unref, so the reference count ends
                    // where it started.
                    pipeline.Bus.Ref();
                    pipeline.Bus.Unref();
                    pipeline.Ref();
                    pipeline.Unref();
                    pipeline.Bus.Flushing = true;
                    pipeline.Bus.Dispose();
                    pipeline.Bus = null;
                    // Setting the state to Null releases the pipeline's resources before Dispose
                    // drops the managed wrapper.
                    if (i == 0) pipeline.SetState(Gst.State.Null);
                    if (i == 1) pipeline.SetState(Gst.State.Null);
                    pipeline.Dispose();
                    pipeline = null;
                }

                // The loop thread is aborted before the loop is told to quit.
                thread_gstreamer.Abort();
                _mainloop.Quit();

                FormClosing -= closing_async;
                // The one-second delay runs before the second Close, which then finishes closing
                // the form because the handler is gone.
                await Task.Delay(1000);
                this.Close();                
            }
            catch (Exception)
            {
                Debug.WriteLine(aei.anq.aDO());
            }
        }

        /// <summary>
        /// Performs the same teardown as closing_async, with no EOS and no cancelled close, and one
        /// pass for each entry in ports.
        /// </summary>
        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            try
            {
                for (int i = 0; i < ports.Count; i++)
                {
                    if (pipeline == null) continue;

                    pipeline.Bus.DisableSyncMessageEmission();
                    // Stop receiving sync messages
                    pipeline.Bus.SyncMessage -= SyncMessageHandler;

                    pipeline.Bus.RemoveSignalWatch();
                    pipeline.Bus.RemoveWatch();
                    pipeline.Bus.Ref();
                    pipeline.Bus.Unref();
                    pipeline.Ref();
                    pipeline.Unref();
                    pipeline.Bus.Flushing = true;
                    pipeline.Bus.Dispose();
                    pipeline.Bus = null;
                    pipeline.SetState(Gst.State.Null);
                    pipeline.Dispose();
                    pipeline = null;
                }
            }
            catch (Exception)
            {
                Debug.WriteLine(aei.anq.l());
            }
        }

        /// <summary>
        /// vkStart only schedules the connection, so the rest of Form_Load does not wait for it.
        /// The panel handle is stored before the pipeline is scheduled, so it is ready when the
        /// sink asks for it. If EnableDoubleBuffering throws on any control, the catch skips the
        /// pipeline start.
        /// </summary>
        async void Form_Load(object sender, EventArgs e)
        {
            try
            {
                vkStart();
                video_window_handle = videoPanel.Handle;

                List<Control> ListC = new List<Control>();
                ListC = GetAllControls<System.Windows.Forms.Control>(this);

                foreach (var c in ListC)
                {
                    EnableDoubleBuffering(c);
                }
                // StartNew with an async lambda returns a Task<Task>. Awaiting the outer task
                // resumes as soon as StartPipelineDelayed reaches its first await, so the launch
                // itself finishes later on a pool thread.
                await Task.Factory.StartNew(() => StartPipelineDelayed());
                ListC = null;
            }
            catch (Exception)
            {
                Debug.WriteLine(aei.anq.aDo());
            }
        }       

        private async Task StartPipelineDelayed()
        {
            // Waits one second, then launches the pipeline on a pool thread.
            await Task.Delay(1000);
            Velnolin_Line_gstreamer();
        }

        /// <summary>
        /// Clears the focused control, then connects in the background. The captured local
        /// connected is shared by both lambdas: the inner task checks it every 300 ms, in rounds of
        /// five checks, until it turns true.
        /// </summary>
        private void vkStart()
        {
            this.ActiveControl = null;
            vKingSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            bool connected = false;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            StringBuilder progress = new StringBuilder();
                            while (!connected)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    if (connected) break;
                                    Thread.Sleep(300);
                                }
                                progress.Clear();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    });

                    // Connects to the host from aei.anq.ej() on port 29000 and waits up to 5000
                    // ms. A timeout throws, so success and failure both end in the same
                    // catch-or-continue path.
                    IAsyncResult asr = vKingSocket.BeginConnect(aei.anq.ej(), 29000, null, null);
                    bool signaled = asr.AsyncWaitHandle.WaitOne(5000, true);
                    if (!signaled)
                        throw new ApplicationException();
                    vKingSocket.EndConnect(asr);
                    connected = true;
                }
                catch (Exception)
                {
                    try
                    {
                        // connected is set to true on failure as well, so the polling task stops.
                        // The socket is then closed and set to null, which makes every input
                        // handler return early.
                        connected = true;
                        Thread.Sleep(350);
                        vKingSocket.Close();
                        vKingSocket = null;
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }

        /// <summary>
        /// Wired to every channel and column label. The cast requires the sender to be a Label; if
        /// it is not, the exception is swallowed and nothing is sent.
        /// </summary>
        private void bthStartBtn(object sender, EventArgs e)
        {
            try
            {
                if (vKingSocket == null) return;
                Label label = (Label)sender;
                SendButtonCommand(label);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// MouseDown calls btnBottomUp, the method that sends the frames ending in 0x01.
        /// </summary>
        private void Label_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (vKingSocket == null) return;
                Label label = (Label)sender;
                btnBottomUp(label);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// MouseUp calls btnBottomDown, the method that sends the matching frames ending in 0x00.
        /// </summary>
        private void Label_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (vKingSocket == null) return;
                Label label = (Label)sender;
                btnBottomDown(label);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The channel labels and the column labels each act as a one-of-many set: every label in
        /// the sender's set goes back to LightGray and only the sender turns Lime. The label name
        /// then picks the frame to send.
        /// </summary>
        private void SendButtonCommand(System.Windows.Forms.Label sender)
        {
            try
            {
                string key = sender.Name;
                Label[] Ctrl = { lblChannel1, lblChannel2, lblChannel3, lblChannel4, lblChannel5, lblChannel6, lblChannel7, lblChannel8, lblChannel9 };
                Label[] ArrayColumn = { lblColumnA1, lblColumnA2, lblColumnA3, lblColumnA4, lblColumnA5, lblColumnA6, lblColumnA7, lblColumnA8, lblColumnA9, lblColumnB1, lblColumnB2, lblColumnB3, lblColumnB4, lblColumnB5, lblColumnB6, lblColumnB7 };
                if (Ctrl.Contains(sender))
                {
                    // Select is lazy, and ToArray forces it to run, so without ToArray no label
                    // would change color.
                    Ctrl.Select(x => x.BackColor = System.Drawing.Color.LightGray).ToArray();
                    sender.BackColor = System.Drawing.Color.Lime;
                }
                else if (ArrayColumn.Contains(sender))
                {
                    ArrayColumn.Select(x => x.BackColor = System.Drawing.Color.LightGray).ToArray();
                    sender.BackColor = System.Drawing.Color.Lime;
                }

                // Channel labels get three-byte frames; column labels get eight-byte frames whose
                // two halves differ only in their last byte. If no name matches, sendData keeps
                // the previous frame and that frame is sent again; if it is still null, Send
                // throws and the catch swallows it.
                if (key == aei.anq.M()) sendData = new byte[] { 0x2, 0x50, 0x01 };
                else if (key == aei.anq.m()) sendData = new byte[] { 0x2, 0x50, 0x02 };
                else if (key == aei.anq.N()) sendData = new byte[] { 0x2, 0x50, 0x03 };
                else if (key == aei.anq.n()) sendData = new byte[] { 0x2, 0x50, 0x04 };
                else if (key == aei.anq.O()) sendData = new byte[] { 0x2, 0x50, 0x05 };
                else if (key == aei.anq.o()) sendData = new byte[] { 0x2, 0x50, 0x06 };
                else if (key == aei.anq.P()) sendData = new byte[] { 0x2, 0x50, 0x07 };
                else if (key == aei.anq.p()) sendData = new byte[] { 0x2, 0x50, 0x08 };
                else if (key == aei.anq.Q()) sendData = new byte[] { 0x2, 0x50, 0x09 };
                else if (key == aei.anq.q()) sendData = new byte[] { 0x3, 0x4b, 0x1E, 0x01, 0x03, 0x4b, 0x1E, 0x00 };
                else if (key == aei.anq.R()) sendData = new byte[] { 0x3, 0x4b, 0x1F, 0x01, 0x03, 0x4b, 0x1F, 0x00 };
                else if (key == aei.anq.r()) sendData = new byte[] { 0x3, 0x4b, 0x20, 0x01, 0x03, 0x4b, 0x20, 0x00 };
                else if (key == aei.anq.S()) sendData = new byte[] { 0x3, 0x4b, 0x21, 0x01, 0x03, 0x4b, 0x21, 0x00 };
                else if (key == aei.anq.s()) sendData = new byte[] { 0x3, 0x4b, 0x22, 0x01, 0x03, 0x4b, 0x22, 0x00 };
                else if (key == aei.anq.T()) sendData = new byte[] { 0x3, 0x4b, 0x23, 0x01, 0x03, 0x4b, 0x23, 0x00 };
                else if (key == aei.anq.t()) sendData = new byte[] { 0x3, 0x4b, 0x24, 0x01, 0x03, 0x4b, 0x24, 0x00 };
                else if (key == aei.anq.U()) sendData = new byte[] { 0x3, 0x4b, 0x25, 0x01, 0x03, 0x4b, 0x25, 0x00 };
                else if (key == aei.anq.u()) sendData = new byte[] { 0x3, 0x4b, 0x26, 0x01, 0x03, 0x4b, 0x26, 0x00 };
                else if (key == aei.anq.V()) sendData = new byte[] { 0x3, 0x4b, 0x3a, 0x01, 0x03, 0x4b, 0x3a, 0x00 };
                else if (key == aei.anq.v()) sendData = new byte[] { 0x3, 0x4b, 0x3b, 0x01, 0x03, 0x4b, 0x3b, 0x00 };
                else if (key == aei.anq.W()) sendData = new byte[] { 0x3, 0x4b, 0x3c, 0x01, 0x03, 0x4b, 0x3c, 0x00 };
                else if (key == aei.anq.w()) sendData = new byte[] { 0x3, 0x4b, 0x3d, 0x01, 0x03, 0x4b, 0x3d, 0x00 };
                else if (key == aei.anq.X()) sendData = new byte[] { 0x3, 0x4b, 0x3e, 0x01, 0x03, 0x4b, 0x3e, 0x00 };
                else if (key == aei.anq.x()) sendData = new byte[] { 0x3, 0x4b, 0x3f, 0x01, 0x03, 0x4b, 0x3f, 0x00 };
                else if (key == aei.anq.Y()) sendData = new byte[] { 0x3, 0x4b, 0x2c, 0x01, 0x03, 0x4b, 0x2c, 0x00 };
                else if (key == aei.anq.y()) sendData = new byte[] { 0x3, 0x4b, 0x28, 0x01, 0x03, 0x4b, 0x28, 0x00 };
                else if (key == aei.anq.Z()) sendData = new byte[] { 0x3, 0x4b, 0x29, 0x01, 0x03, 0x4b, 0x29, 0x00 };
                else if (key == aei.anq.z()) sendData = new byte[] { 0x3, 0x4b, 0x36, 0x01, 0x03, 0x4b, 0x36, 0x00 };
                else if (key == aei.anq.aA()) sendData = new byte[] { 0x3, 0x4b, 0x37, 0x01, 0x03, 0x4b, 0x37, 0x00 };
                else if (key == aei.anq.aa()) sendData = new byte[] { 0x3, 0x4b, 0x38, 0x01, 0x03, 0x4b, 0x38, 0x00 };
                else if (key == aei.anq.aB()) sendData = new byte[] { 0x3, 0x4b, 0x87, 0x01, 0x03, 0x4b, 0x87, 0x00 };

                // Send runs on the UI thread and blocks until the socket accepts the bytes; a
                // closed socket throws into the empty catch.
                vKingSocket.Send(sendData, 0, sendData.Length, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Both branches end with the sender highlighted and stored in bLastKey; they differ only
        /// in the null check and in how bLeftKey toggles. For example, pressing lblKeyI and then
        /// lblKeyK sets bLeftKey to 1 with lblKeyI stored, then turns lblKeyI gray, lblKeyK Lime,
        /// stores lblKeyK and resets bLeftKey to 0.
        /// </summary>
        private void btnBottomUp(System.Windows.Forms.Label sender)
        {
            string key = sender.Name;
            if (bLeftKey == 0)
            {
                if(bLastKey!=null)
                    bLastKey.BackColor = System.Drawing.Color.LightGray; //이전 버튼을 제어한다 
                bLastKey = sender;   //남길버튼을 넣는다
                sender.BackColor = System.Drawing.Color.Lime;
                bLeftKey = 1;
            }
            else
            {
                // No null check is needed here, because bLeftKey is 1 only after the other branch
                // has stored a label.
                bLastKey.BackColor = System.Drawing.Color.LightGray; //이전 버튼을 제어한다 
                sender.BackColor = System.Drawing.Color.Lime;
                bLastKey = sender;
                bLeftKey = 0;
            }

            // An unmatched name returns without sending, unlike SendButtonCommand, but the
            // highlight above has already changed.
            if (key == aei.anq.ab()) sendData = new byte[] { 0x05, 0x4b, 0x52, 0x01, 0x4f, 0x01 };
            else if (key == aei.anq.aC()) sendData = new byte[] { 0x05, 0x4b, 0x52, 0x01, 0x50, 0x01 };
            else if (key == aei.anq.ac()) sendData = new byte[] { 0x05, 0x4b, 0x51, 0x01, 0x4f, 0x01 };
            else if (key == aei.anq.aD()) sendData = new byte[] { 0x05, 0x4b, 0x51, 0x01, 0x50, 0x01 };
            else if (key == aei.anq.ad()) sendData = new byte[] { 0x03, 0x4b, 0x50, 0x01 };
            else if (key == aei.anq.aE()) sendData = new byte[] { 0x03, 0x4b, 0x4F, 0x01 };
            else if (key == aei.anq.ae()) sendData = new byte[] { 0x03, 0x4b, 0x51, 0x01 };
            else if (key == aei.anq.aF()) sendData = new byte[] { 0x03, 0x4b, 0x52, 0x01 };
            else if (key == aei.anq.af()) sendData = new byte[] { 0x03, 0x4b, 0x4c, 0x01 };
            else if (key == aei.anq.aG()) sendData = new byte[] { 0x03, 0x4b, 0x49, 0x01 };
            else if (key == aei.anq.ag()) sendData = new byte[] { 0x03, 0x4b, 0x4b, 0x01 };
            else if (key == aei.anq.aH()) sendData = new byte[] { 0x03, 0x4b, 0x4E, 0x01 };
            else if (key == aei.anq.ah()) sendData = new byte[] { 0x03, 0x4b, 0x4a, 0x01 };
            else if (key == aei.anq.aI()) sendData = new byte[] { 0x03, 0x4b, 0x89, 0x01 };
            else if (key == aei.anq.ai()) sendData = new byte[] { 0x03, 0x4b, 0x2A, 0x01 };
            else return;

            // There is no catch in this method, so a failed Send reaches Label_MouseDown, which
            // swallows it.
            vKingSocket.Send(sendData, 0, sendData.Length, SocketFlags.None);
        }
        /// <summary>
        /// Builds the release counterpart of each btnBottomUp frame, with every 0x01 flag byte set
        /// to 0x00. The previous highlight is cleared even when no name matches.
        /// </summary>
        private void btnBottomDown(System.Windows.Forms.Label sender)
        {
            string key = sender.Name;
            if (bLastKey != null) bLastKey.BackColor = System.Drawing.Color.LightGray; //이전 버튼을 제어한다 

            if (key == aei.anq.ab()) sendData = new byte[] { 0x05, 0x4b, 0x52, 0x00, 0x4f, 0x00 };
            else if (key == aei.anq.aC()) sendData = new byte[] { 0x05, 0x4b, 0x52, 0x00, 0x50, 0x00 };
            else if (key == aei.anq.ac()) sendData = new byte[] { 0x05, 0x4b, 0x51, 0x00, 0x4f, 0x00 };
            else if (key == aei.anq.aD()) sendData = new byte[] { 0x05, 0x4b, 0x51, 0x00, 0x50, 0x00 };
            else if (key == aei.anq.ad()) sendData = new byte[] { 0x03, 0x4b, 0x50, 0x00 };
            else if (key == aei.anq.aE()) sendData = new byte[] { 0x03, 0x4b, 0x4F, 0x00 };
            else if (key == aei.anq.ae()) sendData = new byte[] { 0x03, 0x4b, 0x51, 0x00 };
            else if (key == aei.anq.aF()) sendData = new byte[] { 0x03, 0x4b, 0x52, 0x00 };
            else if (key == aei.anq.af()) sendData = new byte[] { 0x03, 0x4b, 0x4c, 0x00 };
            else if (key == aei.anq.aG()) sendData = new byte[] { 0x03, 0x4b, 0x49, 0x00 };
            else if (key == aei.anq.ag()) sendData = new byte[] { 0x03, 0x4b, 0x4b, 0x00 };
            else if (key == aei.anq.aH()) sendData = new byte[] { 0x03, 0x4b, 0x4E, 0x00 };
            else if (key == aei.anq.ah()) sendData = new byte[] { 0x03, 0x4b, 0x4a, 0x00 };
            else if (key == aei.anq.aI()) sendData = new byte[] { 0x03, 0x4b, 0x89, 0x00 };
            else if (key == aei.anq.ai()) sendData = new byte[] { 0x03, 0x4b, 0x2A, 0x00 };
            else return;

            vKingSocket.Send(sendData, 0, sendData.Length, SocketFlags.None);            
        }

        /// <summary>
        /// Runs every 5000 ms. It stops the timer first so a tick cannot start while the relaunch
        /// is being awaited, and it starts the timer again only after that relaunch.
        /// </summary>
        private async void refreshTimer_Tick(object _sender, EventArgs _e)
        {
            try
            {
                refreshTimer.Stop();
                // Turns the flags into the indexes that are true. For example, {true, false} gives
                // [0] and {false, false} gives an empty array, so no relaunch happens.
                int[] restartIndexes = startStateRematch.Select((n, i) => new { flag = n, index = i }).Where(n => n.flag).Select(n => n.index).ToList().ToArray();

                for (int idx = 0; idx < restartIndexes.Length; idx++)
                {
                    // The first pass tears the pipeline down and sets it to null, so later passes
                    // do nothing; the relaunch below then finds pipeline null.
                    if (pipeline != null)
                    {
                        pipeline.Bus.DisableSyncMessageEmission();
                        // Stop receiving sync messages
                        pipeline.Bus.SyncMessage -= SyncMessageHandler;

                        pipeline.Bus.RemoveSignalWatch();
                        pipeline.Bus.RemoveWatch();
                        pipeline.Bus.Ref();
                        pipeline.Bus.Unref();
                        pipeline.Ref();
                        pipeline.Unref();
                        pipeline.Bus.Flushing = true;
                        pipeline.Bus.Dispose();
                        pipeline.Bus = null;
                        pipeline.SetState(Gst.State.Null);
                        pipeline.Dispose();
                        pipeline = null;
                    }
                }

                await Task.Factory.StartNew(() =>
                {
                    // The retry tries to launch the pipeline once for each flagged index, and
                    // stops as soon as the pipeline field has been set.
                    if (restartIndexes.Length != 0) Velnolin_Line_gstreamerRetry(restartIndexes);
                });
                // If anything above throws, the catch only logs, and the timer stays stopped.
                refreshTimer.Start();
            }
            catch (Exception)
            {
                Debug.WriteLine(aei.anq.aDP());
            }
        }

        #endregion

        /// <summary>
        /// The numbers match Gst.State.Null (1), Ready (2) and Playing (4), so a cast between the
        /// two enums maps Stopped to Null; the order of the members here does not affect their
        /// values.
        /// </summary>
        private enum StreamState
        {
            Playing = 4,
            Stopped = 1,
            Ready = 2,
        }
    }
}
