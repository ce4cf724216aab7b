// Stand-in for AForge.Controls.VideoSourcePlayer (see DirectShow.cs): hands each frame of its
// camera to the UI thread, raises NewFrame with it there, keeps it and paints it.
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

        // Runs on the camera's thread; BeginInvoke does not wait, so WaitForStop on the UI thread
        // cannot deadlock.
        private void OnFrame(Bitmap image)
        {
            try
            {
                BeginInvoke(new Action(() => ShowFrame(image)));
            }
            catch (InvalidOperationException)
            {
                image.Dispose(); // the player's window is gone
            }
        }

        private void ShowFrame(Bitmap image)
        {
            if (!running)
            {
                image.Dispose();
                return;
            }
            NewFrame?.Invoke(this, ref image);
            frame?.Dispose();
            frame = image;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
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
