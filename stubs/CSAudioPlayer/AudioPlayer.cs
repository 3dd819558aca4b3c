// Stand-in for the third-party audio player component (CSAudioPlayer) over an output device
// stand-in: there is no sound card, so playing runs a clock in real time over the opened file's
// length (read with ffprobe), and the visualization shows the levels of the file's samples
// (decoded with ffmpeg) at the clock's position. Own code, only the members the program calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Stubs;

namespace CSAudioPlayer
{
    public enum Mode { WasapiOut }
    public enum DecodeMode { FFMpeg }
    public enum Samplerate { _8000 = 8000, _11025 = 11025, _16000 = 16000, _22050 = 22050, _32000 = 32000, _44100 = 44100, _48000 = 48000 }
    public enum Bits { _8 = 8, _16 = 16, _24 = 24, _32 = 32 }
    public enum Channels { _1 = 1, _2 = 2 }
    public enum PlayingState { Stop, Play, Pause }

    public class AudioPlayer : AudioComponent
    {
        /// <summary>
        /// The samples the visualization reads, mono at this rate.
        /// </summary>
        internal const int SampleRate = 11025;

        private readonly Stopwatch _clock = new Stopwatch();
        private readonly Timer _timer = new Timer();
        private TimeSpan _start;
        internal short[] Samples = new short[0];

        public int AudioDevice { get; set; }
        public int DriveIndex { get; set; }
        public int TrackIndex { get; set; }
        public string FileName { get; set; }
        public object MessageArgs { get; set; }
        public object ProgressArgs { get; set; }
        public int Volume { get; set; }
        public Mode Mode { get; set; }
        public DecodeMode DecodeMode { get; set; }
        public Samplerate Samplerate { get; set; } = Samplerate._44100;
        public Bits Bits { get; set; } = Bits._16;
        public Channels Channels { get; set; } = Channels._2;
        public AudioVisualization AudioVisualization { get; set; }
        public TimeSpan Length { get; private set; }
        public PlayingState PlayingState { get; private set; }

        public event EventHandler PlayStart;
        public event EventHandler PlayDone;

        public AudioPlayer()
        {
            _timer.Interval = 50;
            _timer.Tick += (s, e) =>
            {
                if (PlayingState == PlayingState.Play && Position >= Length)
                    Stop();
            };
        }

        public TimeSpan Position
        {
            get
            {
                TimeSpan position = _start + _clock.Elapsed;
                return position > Length ? Length : position;
            }
            set
            {
                _start = value;
                if (_clock.IsRunning)
                    _clock.Restart();
                else
                    _clock.Reset();
            }
        }

        /// <summary>
        /// This stub always lists one fixed device, where the real player lists the system's output
        /// devices.
        /// </summary>
        public List<string> GetDevices(Mode mode)
        {
            return new List<string> { "Output device stand-in (" + mode + ")" };
        }

        /// <summary>
        /// This stub always returns 0, where the real player reports the system's default device.
        /// </summary>
        public int GetDeviceDefaultIndex(Mode mode)
        {
            return 0;
        }

        /// <summary>
        /// Reads the file's length and samples; false when it cannot be read.
        /// </summary>
        public bool Open(string file)
        {
            try
            {
                Length = FFmpeg.Length(file);
                Samples = FFmpeg.Samples(file, SampleRate);
                FileName = file;
                Position = TimeSpan.Zero;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Play()
        {
            Position = TimeSpan.Zero;
            PlayingState = PlayingState.Play;
            _clock.Start();
            _timer.Start();
            if (AudioVisualization != null)
                AudioVisualization.Player = this;
            PlayStart?.Invoke(this, EventArgs.Empty);
        }

        public void Pause()
        {
            if (PlayingState != PlayingState.Play)
                return;
            _clock.Stop();
            PlayingState = PlayingState.Pause;
        }

        public void Resume()
        {
            if (PlayingState != PlayingState.Pause)
                return;
            _clock.Start();
            PlayingState = PlayingState.Play;
        }

        /// <summary>
        /// Stops at once and then raises PlayDone.
        /// </summary>
        public void Stop()
        {
            if (PlayingState == PlayingState.Stop)
                return;
            _clock.Stop();
            _timer.Stop();
            PlayingState = PlayingState.Stop;
            PlayDone?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Paints BarCount bars between ColorBase and ColorMax on BackColor every Interval ms, from
    /// the levels of the player's samples at its position.
    /// </summary>
    public class AudioVisualization : Control
    {
        private readonly Timer _timer = new Timer();

        public int BarCount { get; set; } = 50;
        public int BarSpacing { get; set; } = 2;
        public Color ColorBase { get; set; } = Color.Green;
        public Color ColorMax { get; set; } = Color.Red;
        /// <summary>
        /// HighQuality, IsXLogScale, MaximumFrequency and UseAverage are ignored in this stub. The
        /// bars are sample levels, not the frequency spectrum the real visualization draws.
        /// </summary>
        public bool HighQuality { get; set; }
        public bool IsXLogScale { get; set; }
        public int MaximumFrequency { get; set; }
        public bool UseAverage { get; set; }
        internal AudioPlayer Player;

        public int Interval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = Math.Max(1, value); }
        }

        public AudioVisualization()
        {
            DoubleBuffered = true;
            Interval = 40;
            _timer.Tick += (s, e) => Invalidate();
            _timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (Player == null || Player.PlayingState == PlayingState.Stop || BarCount < 1)
                return;
            short[] samples = Player.Samples;
            int window = AudioPlayer.SampleRate / 10;
            int first = (int)(Player.Position.TotalSeconds * AudioPlayer.SampleRate);
            int per = Math.Max(1, window / BarCount);
            float width = (float)(Width - BarSpacing * (BarCount - 1)) / BarCount;
            for (int bar = 0; bar < BarCount; bar++)
            {
                double sum = 0;
                for (int i = 0; i < per; i++)
                {
                    int at = first + bar * per + i;
                    if (at < samples.Length)
                        sum += (double)samples[at] * samples[at];
                }
                double level = Math.Min(1.0, Math.Sqrt(sum / per) / 16384.0);
                int height = (int)(level * Height);
                Color color = Color.FromArgb(
                    (int)(ColorBase.R + (ColorMax.R - ColorBase.R) * level),
                    (int)(ColorBase.G + (ColorMax.G - ColorBase.G) * level),
                    (int)(ColorBase.B + (ColorMax.B - ColorBase.B) * level));
                using (SolidBrush brush = new SolidBrush(color))
                    e.Graphics.FillRectangle(brush, bar * (width + BarSpacing), Height - height, Math.Max(1, width), height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
