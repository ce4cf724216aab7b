// Stand-in for AForge.Video.DirectShow, which no served package holds and which needs DirectShow
// and real cameras: only the members that Configuracao calls. The number of cameras comes from
// the environment variable STUB_CAMERAS (3 when unset). A started camera makes a frame of its own
// colour with a moving mark about 10 times a second, on a thread of its own, until it is stopped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public const string VideoInputDevice = "VideoInputDevice";
    }

    public class FilterInfo
    {
        public string MonikerString { get; internal set; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(string category)
        {
            string cameras = Environment.GetEnvironmentVariable("STUB_CAMERAS");
            int count = string.IsNullOrEmpty(cameras) ? 3 : int.Parse(cameras);
            for (int i = 0; i < count; i++)
                Add(new FilterInfo { MonikerString = category + "#" + i });
        }
    }

    public class VideoCapabilities
    {
        public Size FrameSize { get; internal set; }
    }

    public class VideoCaptureDevice
    {
        private static readonly Color[] colours = { Color.Navy, Color.DarkGreen, Color.Indigo };
        private readonly int index;
        private ManualResetEvent stop;
        private Thread thread;
        internal event Action<Bitmap> Frame;

        public VideoCaptureDevice(string moniker)
        {
            index = int.Parse(moniker.Substring(moniker.LastIndexOf('#') + 1));
            VideoCapabilities = Array.ConvertAll(new[] { new Size(640, 480), new Size(320, 240), new Size(160, 120) },
                size => new VideoCapabilities { FrameSize = size });
            VideoResolution = VideoCapabilities[0];
        }

        public VideoCapabilities[] VideoCapabilities { get; private set; }

        public VideoCapabilities VideoResolution { get; set; }

        public void DisplayPropertyPage(IntPtr parentWindow)
        {
            Size size = VideoResolution.FrameSize;
            MessageBox.Show("Câmera " + (index + 1) + ": " + size.Width + "x" + size.Height, "Propriedades");
        }

        internal void Start()
        {
            stop = new ManualResetEvent(false);
            thread = new Thread(MakeFrames) { IsBackground = true };
            thread.Start();
        }

        internal void SignalToStop()
        {
            stop.Set();
        }

        internal void WaitForStop()
        {
            thread.Join();
        }

        private void MakeFrames()
        {
            for (int n = 0; !stop.WaitOne(100); n++)
            {
                Size size = VideoResolution.FrameSize;
                Bitmap frame = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(frame))
                {
                    g.Clear(colours[index % colours.Length]);
                    g.FillEllipse(Brushes.White, n * 10 % size.Width, size.Height / 2, 20, 20);
                }
                Frame?.Invoke(frame);
            }
        }
    }
}
