/*
 * Wraps a Windows Media Player ActiveX control in a UserControl. URL, Mute and Volume pass
 * straight through to the player, while Num and Loop are kept only in fields. Clicks on the player
 * are raised again as this control's own events, and the play-state handler uses Loop to restart
 * finished media.
 */
using System;
using System.Windows.Forms;

namespace WMP_増殖_
{
    public partial class WMPElement : UserControl
    {
        public WMPElement()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because the player object is created there.
            axWindowsMediaPlayer1.settings.volume = 100;
            axWindowsMediaPlayer1.settings.enableErrorDialogs = true;
        }

        int num;
        public int Num
        {
            get
            {
                return num;
            }
            set
            {
                num = value;
            }
        }
        public string URL
        {
            get
            {
                return axWindowsMediaPlayer1.URL;
            }
            set
            {
                axWindowsMediaPlayer1.URL = value;
            }
        }

        bool loop;
        public bool Loop
        {
            get
            {
                return loop;
            }
            set
            {
                loop = value;
            }
        }

        public bool Mute
        {
            get
            {
                return axWindowsMediaPlayer1.settings.mute;
            }
            set
            {
                axWindowsMediaPlayer1.settings.mute = value;
            }
        }

        public int Volume
        {
            get
            {
                return axWindowsMediaPlayer1.settings.volume;
            }
            set
            {
                // The value goes straight to the player, with no range check here.
                axWindowsMediaPlayer1.settings.volume = value;
            }
        }

        public void Play()
        {
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        public void Pause()
        {
            axWindowsMediaPlayer1.Ctlcontrols.pause();
        }
        public void Stop()
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }

        private void axWindowsMediaPlayer1_ClickEvent(object sender, AxWMPLib._WMPOCXEvents_ClickEvent e)
        {
            OnClick(new EventArgs());
        }
        private void axWindowsMediaPlayer1_DoubleClickEvent(object sender, AxWMPLib._WMPOCXEvents_DoubleClickEvent e)
        {
            OnDoubleClick(new EventArgs());
        }

        /// <summary>
        /// Set when media reaches its end, so that a later stop can be told apart from a manual
        /// Stop.
        /// </summary>
        bool mediaend;
        /// <summary>
        /// WMP play states 3, 8 and 1 are playing, media ended and stopped. At the end of a clip
        /// the player reports 8 then 1, and with Loop on this calls play; the next state 3 clears
        /// the flag. A manual Stop reports 1 with the flag false, so it does not restart.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (e.newState == 3)
            {
                mediaend = false;
            }
            else if (e.newState == 8)
            {
                mediaend = true;
            }

            if (loop == true && mediaend == true && e.newState == 1)
            {
                axWindowsMediaPlayer1.Ctlcontrols.play();
            }
        }

        /// <summary>
        /// This declaration hides Component.Dispose rather than overriding it, so it runs only when
        /// called through a WMPElement reference. Errors from disposing the player are ignored so
        /// that base disposal still runs.
        /// </summary>
        public void Dispose()
        {
            try
            {
                axWindowsMediaPlayer1.Dispose();
            }
            catch
            {
            }
            base.Dispose();
        }
    }
}
