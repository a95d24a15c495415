// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which Mono cannot host.
// It decodes and plays no media. It keeps the members that WMPElement uses: URL, settings (volume, mute,
// enableErrorDialogs), Ctlcontrols (play, pause, stop) and the PlayStateChange, ClickEvent and DoubleClickEvent
// events, with WMP's play states (1 stopped, 2 paused, 3 playing, 8 media ended). Setting a URL starts playing, as
// WMP's autoStart does. A WAV file ends after the length in its RIFF header; other media play until stopped.
// It paints its URL, play state, volume and mute.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";
        private int playState;
        private TimeSpan length;
        private TimeSpan position;
        private DateTime started;
        private Timer endTimer = new Timer();

        public AxWindowsMediaPlayer()
        {
            settings = new WMPSettings(this);
            Ctlcontrols = new WMPControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            endTimer.Tick += delegate { MediaEnded(); };
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_ClickEventHandler ClickEvent;
        public event _WMPOCXEvents_DoubleClickEventHandler DoubleClickEvent;

        /// <summary>
        /// OcxState is only stored and nothing reads it, whereas the real AxHost applies an
        /// assigned state to the hosted control.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public WMPSettings settings { get; private set; }
        public WMPControls Ctlcontrols { get; private set; }

        public string URL
        {
            get { return url; }
            set
            {
                Ctlcontrols.stop();
                url = value ?? "";
                length = WaveLength(url);
                if (url.Length > 0)
                {
                    Ctlcontrols.play();
                }
                Invalidate();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        // The length of a PCM WAV file: the data chunk's size over the fmt chunk's bytes per second.
        private static TimeSpan WaveLength(string path)
        {
            try
            {
                using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
                {
                    if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "RIFF") return TimeSpan.Zero;
                    r.ReadUInt32();
                    if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "WAVE") return TimeSpan.Zero;
                    uint bytesPerSecond = 0;
                    while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
                    {
                        string id = Encoding.ASCII.GetString(r.ReadBytes(4));
                        uint size = r.ReadUInt32();
                        if (id == "fmt ")
                        {
                            r.ReadBytes(8);
                            bytesPerSecond = r.ReadUInt32();
                            r.BaseStream.Seek(size - 12 + (size & 1), SeekOrigin.Current);
                        }
                        else if (id == "data")
                        {
                            return bytesPerSecond == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds((double)size / bytesPerSecond);
                        }
                        else
                        {
                            r.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                        }
                    }
                }
            }
            catch { }
            return TimeSpan.Zero;
        }

        private void SetPlayState(int state)
        {
            playState = state;
            Invalidate();
            if (PlayStateChange != null)
            {
                PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent(state));
            }
        }

        internal void Play()
        {
            if (url.Length == 0 || playState == 3) return;
            if (length > TimeSpan.Zero)
            {
                started = DateTime.Now;
                endTimer.Interval = Math.Max(1, (int)(length - position).TotalMilliseconds);
                endTimer.Start();
            }
            SetPlayState(3);
        }

        internal void Pause()
        {
            if (playState != 3) return;
            endTimer.Stop();
            if (length > TimeSpan.Zero) position += DateTime.Now - started;
            SetPlayState(2);
        }

        internal void Stop()
        {
            endTimer.Stop();
            position = TimeSpan.Zero;
            if (playState == 2 || playState == 3) SetPlayState(1);
        }

        private void MediaEnded()
        {
            endTimer.Stop();
            position = TimeSpan.Zero;
            SetPlayState(8);
            SetPlayState(1);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ClickEvent != null) ClickEvent(this, new _WMPOCXEvents_ClickEvent());
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickEvent != null) DoubleClickEvent(this, new _WMPOCXEvents_DoubleClickEvent());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string[] states = { "", "停止", "一時停止", "再生中", "", "", "", "", "メディア終了" };
            string text = url + "\n" + states[playState] + "\n音量 " + settings.volume + (settings.mute ? " (ミュート)" : "");
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(text, Font, brush, ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) endTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class WMPSettings
    {
        private readonly AxWindowsMediaPlayer owner;
        private int vol;
        private bool muted;

        internal WMPSettings(AxWindowsMediaPlayer owner) { this.owner = owner; }

        public int volume
        {
            get { return vol; }
            set { vol = Math.Max(0, Math.Min(100, value)); owner.Invalidate(); }
        }

        public bool mute
        {
            get { return muted; }
            set { muted = value; owner.Invalidate(); }
        }

        /// <summary>
        /// enableErrorDialogs is only stored and nothing reads it, so no error dialog ever appears;
        /// Windows Media Player shows its error dialogs when this is true.
        /// </summary>
        public bool enableErrorDialogs { get; set; }
    }

    public class WMPControls
    {
        private readonly AxWindowsMediaPlayer owner;

        internal WMPControls(AxWindowsMediaPlayer owner) { this.owner = owner; }

        public void play() { owner.Play(); }
        public void pause() { owner.Pause(); }
        public void stop() { owner.Stop(); }
    }

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    /// <summary>
    /// Both click event classes here are empty, unlike the real ones, which carry nButton,
    /// nShiftState, fX and fY, so handlers get no button, modifier keys or position from them.
    /// </summary>
    public class _WMPOCXEvents_ClickEvent { }
    public class _WMPOCXEvents_DoubleClickEvent { }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
    public delegate void _WMPOCXEvents_ClickEventHandler(object sender, _WMPOCXEvents_ClickEvent e);
    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);
}
