// Stand-in for a third-party audio recorder component (CSAudioRecorder) over an input device
// stand-in: each device is a .wav file in the folder named by AUDIO_INPUT_DEVICES, heard in real
// time (looped) while recording; on Stop the recorded time of it is written in the chosen format
// through ffmpeg (see Stubs.AudioJobComponent). Own code, only the members the program calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CSAudioConverter;
using Stubs;

namespace CSAudioRecorder
{
    public class AudioRecorder : AudioJobComponent
    {
        private readonly Stopwatch _clock = new Stopwatch();

        public int AudioDevice { get; set; }
        public Format Format { get; set; } = Format.MP3;
        public Bitrate Bitrate { get; set; } = Bitrate._192;
        public Samplerate Samplerate { get; set; } = Samplerate._44100;
        public Bits Bits { get; set; } = Bits._16;
        public Channels Channels { get; set; } = Channels._2;
        public OperationState OperationState { get { return (OperationState)_state; } }

        /// <summary>
        /// The time recorded so far, pauses left out.
        /// </summary>
        public TimeSpan Elapsed { get { return _clock.Elapsed; } }
        public bool IsRecording { get { return _clock.IsRunning; } }

        public event EventHandler RecordDone;
        public event EventHandler<MessageArgs> RecordError;

        private static string[] DeviceFiles()
        {
            string folder = Environment.GetEnvironmentVariable("AUDIO_INPUT_DEVICES");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return new string[0];
            return Directory.GetFiles(folder, "*.wav").OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        public List<string> GetDevices()
        {
            return DeviceFiles().Select(Path.GetFileNameWithoutExtension).ToList();
        }

        public void Record()
        {
            if (AudioDevice < 0 || AudioDevice >= DeviceFiles().Length)
                throw new InvalidOperationException("There is no input device.");
            _clock.Reset();
            _clock.Start();
        }

        public void PauseRecording()
        {
            _clock.Stop();
        }

        public void ResumeRecording()
        {
            _clock.Start();
        }

        /// <summary>
        /// Ends the recording and writes it to DestinatioFile; RecordDone follows (RecordError
        /// first on failure).
        /// </summary>
        public void StopRecording()
        {
            _clock.Stop();
            AudioInput input = new AudioInput { File = DeviceFiles()[AudioDevice], Loop = true, To = _clock.Elapsed };
            EncodeSettings settings = Settings(Format, Bitrate, Samplerate, Bits, Channels);
            StartJob(new List<AudioInput> { input }, settings, DestinatioFile, (percent, track) => { },
                (message, number) => RecordError?.Invoke(this, new MessageArgs { String = message, Number = number }),
                () => RecordDone?.Invoke(this, EventArgs.Empty));
        }
    }
}
