// Stand-in for AForge.Controls.VideoSourcePlayer (see DirectShow.cs): raises NewFrame with each
// frame of its camera on the camera's thread, keeps the frame and paints it.
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video.DirectShow;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        private Bitmap frame;
        private bool running;

        public delegate void NewFrameHandler(object sender, ref Bitmap image);

        public event NewFrameHandler NewFrame;

        public VideoCaptureDevice VideoSource { get; set; }

        public void Start()
        {
            running = true;
            VideoSource.Frame += OnFrame;
            VideoSource.Start();
        }

        public void Stop()
        {
            running = false;
            VideoSource.Frame -= OnFrame;
            VideoSource.SignalToStop();
        }

        public void WaitForStop()
        {
            VideoSource.WaitForStop();
        }

        // Runs on the camera's thread, and so does NewFrame, as with the real player; one camera
        // at a time, as Mono's libgdiplus breaks when several threads draw text at once.
        // The frame is kept for painting until the next one replaces and disposes it.
        private void OnFrame(Bitmap image)
        {
            if (!running)
            {
                image.Dispose();
                return;
            }
            try
            {
                lock (typeof(VideoSourcePlayer))
                    NewFrame?.Invoke(this, ref image);
                lock (this)
                {
                    frame?.Dispose();
                    frame = image;
                }
                BeginInvoke(new Action(Invalidate));
            }
            catch (InvalidOperationException) when (!IsHandleCreated)
            {
                // the window is gone
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            lock (this)
                if (frame != null)
                    e.Graphics.DrawImage(frame, ClientRectangle);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (running)
                Stop();
            base.Dispose(disposing);
        }
    }
}
