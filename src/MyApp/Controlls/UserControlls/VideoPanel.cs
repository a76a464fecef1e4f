/*
 * Hosts GStreamer video inside a WinForms control. Execute or Executeasync parses PipelineSource
 * into a pipeline and starts it playing, then binds the pipeline's video overlay element to this
 * control's window handle. Bus sync messages set stateEOS on an error or at end of stream, and
 * returnState tries to set the pipeline back to Playing. Stop detaches the handlers, sets the
 * pipeline to Null and releases it; Dispose calls Stop.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;


using Gst;
using GLib;
using System.Threading;

namespace MyApp.Controlls.UserControlls
{
    public class VideoPanel : UserControl
    {
        /// <summary>
        /// Holds a pipeline description in gst-launch syntax for Gst.Parse.Launch. It must be set
        /// before Execute or Executeasync, which do nothing when it is null or empty.
        /// </summary>
        public string PipelineSource;
        public int isVideoFormat;

        public string[] uri;


        private Element pipeline { get; set; }
        /// <summary>
        /// This is set to true by bus sync messages on an error or at end of stream, and is cleared
        /// only by a successful returnState.
        /// </summary>
        public bool stateEOS { get; set; }


        private IntPtr videoWindowHandle;
        private System.Threading.Thread bgthread;
        private MainLoop loops;
        public VideoPanel()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Opaque stops WinForms from painting the background, leaving that area to the video
            // sink that draws into this control's handle.
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            BackColor = System.Drawing.Color.Transparent;
        }

        public void Execute()
        {
            if (string.IsNullOrEmpty(PipelineSource)) {
                return;
            }
            if (Play()) { 
                SetupHandles(); 
            }
        }

        /// <summary>
        /// All work runs synchronously on the calling thread, and an already-completed task is
        /// returned. A result of true means the pipeline was parsed and started; a failure inside
        /// SetupHandles is handled there and does not change the result.
        /// </summary>
        public Task<bool> Executeasync()
        {
            if (string.IsNullOrEmpty(PipelineSource))
            {
                return Task.FromResult(false);
            }

            if (Play())
            {
                SetupHandles();
                return Task.FromResult(true);
            }
            else
            {
                return Task.FromResult(false);
            }
        }

        /// <summary>
        /// This needs a pipeline from an earlier Execute. It asks for Playing again and waits at
        /// most 3 seconds (3000 × 1,000,000 ns, since GStreamer clock times are in nanoseconds).
        /// Only a Success result clears stateEOS; a change still pending after the wait counts as a
        /// failure.
        /// </summary>
        public Task<bool> returnState()
        {
            var v = pipeline.SetState(Gst.State.Playing);
            v = pipeline.GetState(out Gst.State state, out Gst.State pending, (ulong)3000 * (ulong)1000000);
            if (v == StateChangeReturn.Success)
            {
                stateEOS = false;
                Console.WriteLine("Video PAUSED OR STOPPED READY TO RESUME");
            }
            else {
                Console.WriteLine(string.Format("Pipeline PAUSED OR STOPPED State: {0}", v));
                return Task.FromResult(false);
            }

            return Task.FromResult(true);
        }


        private bool Play()
        {
            // Any earlier pipeline is set to Null before the field is replaced, so that it stops
            // producing data.
            if (pipeline != null)
                pipeline.SetState(Gst.State.Null);
            pipeline = Gst.Parse.Launch(PipelineSource);
            if (pipeline == null)
                return false;
            Console.WriteLine(PipelineSource);
            // Sync emission drives the SyncMessage event, which fires on the thread that posts the
            // message. The signal watch drives the Message event through the GLib main context.
            pipeline.Bus.EnableSyncMessageEmission();
            pipeline.Bus.AddSignalWatch();
            pipeline.Bus.SyncMessage += OnBusSyncMessage;
            pipeline.Bus.Message += OnMessage;
            // The result of the state change is not checked, so Play returns true whenever parsing
            // produced a pipeline; errors arrive later on the bus.
            var v = pipeline.SetState(Gst.State.Playing);

            return true;
        }

        void OnBusSyncMessage(object o, SyncMessageArgs args)
        {
            // Runs on a GStreamer streaming thread, not the UI thread, so stateEOS is written from
            // that thread.
            switch (args.Message.Type)
            {

                case Gst.MessageType.Error:
                    string err;
                    GLib.GException gerr;
                    args.Message.ParseError(out gerr, out err);
                    Console.WriteLine("[ERROR] " + gerr.Message);
                    // Playback has stopped, as at the end of the stream.
                    stateEOS = true;
                    break;
                case MessageType.Eos:
                    Console.WriteLine("[EOS] IS OCCUR");
                    stateEOS = true;
                    Console.WriteLine(this.Name);
                    break;
                case MessageType.NewClock:
                    Console.WriteLine("close");
                    break;
                case MessageType.StreamStart:
                    Console.WriteLine("state Changeed");
                    break;
            }
        }
        private Task<bool> switchback() {

            // Creates a new top-level pipeline and adds the existing element to it as a child
            // before setting it to Playing.
            Gst.Pipeline pipeline = new Gst.Pipeline();
            pipeline.Add(this.pipeline);
            
            var v = pipeline.SetState(Gst.State.Playing);
            
            if (v == StateChangeReturn.Async)
            {
                // The code waits only when the state change is asynchronous, for up to 5 seconds
                // (5 × 1,000,000 × 1000 ns).
                v = pipeline.GetState(out Gst.State state, out Gst.State pending, (ulong)5 * (ulong)1000000 * (ulong)1000);
            }
            
            if (v == StateChangeReturn.Success)
            {
                Console.WriteLine("Video PAUSED OR STOPPED READY TO RESUME");
            }
            else
            {
                Console.WriteLine(string.Format("Pipeline PAUSED OR STOPPED State: {0}", v));
                return Task.FromResult(false);
            }


            return Task.FromResult(true);
        }
        void OnMessage(object o, MessageArgs args)
        {
            
        }

        void SetupHandles()
        {
            try
            {
                // Reading Handle creates the window handle if it does not exist yet, so the sink
                // gets a valid target.
                videoWindowHandle = this.Handle;
                // Finds the element in the bin that implements the video overlay interface and
                // points it at this control; HandleEvents(true) lets the sink react to window
                // events. If no such element exists, the null result makes the next line throw,
                // and the catch tears the pipeline down.
                Gst.Element sinkgood = ((Gst.Bin)pipeline).GetByInterface(Gst.Video.VideoOverlayAdapter.GType);
                Gst.Video.VideoOverlayAdapter overlay = new Gst.Video.VideoOverlayAdapter(sinkgood.Handle);
                overlay.WindowHandle = videoWindowHandle;
                overlay.HandleEvents(true);
            }
            catch (Exception ex)
            {
                Stop();
                Console.WriteLine("Magic Error Multimedia: " + ex.Message);
            }

        }

        public void Stop()
        {

            if (pipeline == null)
            {
                Console.WriteLine("pipeline timeout");
            }
            else
            {
                // Handlers are detached first so that no bus callback runs during teardown.
                // Flushing drops queued messages before the watches are removed.
                pipeline.Bus.SyncMessage -= OnBusSyncMessage;
                pipeline.Bus.Message -= OnMessage;
                bgthread?.Abort();
                pipeline.Bus.Flushing = true;
                pipeline.Bus.RemoveSignalWatch();
                pipeline.Bus.RemoveWatch();
                // The pipeline goes to Null before its references are released. The field is then
                // set to null, so a second Stop only logs.
                var v = pipeline.SetState(Gst.State.Null);
                pipeline.Bus.Unref();
                pipeline.Unref();
                pipeline.Dispose();
                pipeline = null;
                loops?.Quit();
            }

        }
        private void OnLoad(object sender, EventArgs e)
        {
        }
        

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the control also stops the pipeline, which releases the video sink
                // that renders into this control's window.
                Stop();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "VideoPanel";
            this.Load += new EventHandler(OnLoad);

            this.ResumeLayout(false);

        }
        #endregion
    }
}
