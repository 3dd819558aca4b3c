// Stand-in for the third-party CD ripper component (CSAudioCDRipper) over a CD drive stand-in:
// each drive is a folder named in AUDIOCD_DRIVES (separated by ':'), its disc the .wav files in
// it in name order; an empty or missing folder, or an open tray, has no disc. Ripping goes
// through ffmpeg (see Stubs.AudioJobComponent). Own code, only the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Stubs;

namespace CSAudioCDRipper
{
    public enum Format { AAC, ACM, APE, MP2, MP3, OGG, WAV, WMA }
    public enum Bitrate { _32 = 32, _64 = 64, _96 = 96, _128 = 128, _160 = 160, _192 = 192, _256 = 256, _320 = 320 }
    public enum Samplerate { _8000 = 8000, _11025 = 11025, _16000 = 16000, _22050 = 22050, _32000 = 32000, _44100 = 44100, _48000 = 48000 }
    public enum Bits { _8 = 8, _16 = 16, _24 = 24, _32 = 32 }
    public enum Channels { _1 = 1, _2 = 2 }
    public enum ACM_FORMAT { CONVERT }
    public enum OperationState { Stop = 0, Ripping = 1 }

    public class PercentArgs : EventArgs
    {
        public int Number;
    }

    public class MessageArgs : EventArgs
    {
        public string String;
        public int Number;
    }

    /// <summary>
    /// The drive stand-in.
    /// </summary>
    internal static class Drives
    {
        private static readonly HashSet<string> OpenTrays = new HashSet<string>();

        public static string[] Folders()
        {
            string list = Environment.GetEnvironmentVariable("AUDIOCD_DRIVES") ?? "";
            return list.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string Folder(int index)
        {
            string[] folders = Folders();
            return index >= 0 && index < folders.Length ? folders[index] : null;
        }

        public static string[] Tracks(int index)
        {
            string folder = Folder(index);
            if (folder == null || OpenTrays.Contains(folder) || !Directory.Exists(folder))
                return new string[0];
            return Directory.GetFiles(folder, "*.wav").OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Opens the tray, or closes it when it is open.
        /// </summary>
        public static void Eject(int index)
        {
            string folder = Folder(index);
            if (folder != null && !OpenTrays.Remove(folder))
                OpenTrays.Add(folder);
        }
    }

    public class AudioCDRipper : AudioJobComponent
    {
        public class TrackInfo
        {
            public int TrackNumber;
            public TimeSpan TrackLengthTime;
            public long TrackSize;
            public string TrackSizeString;
            public string TrackFile;
        }

        public string About { get; set; }
        public List<string> Drives { get; set; }
        public int SelectedDriveIndex { get; set; }
        public Format Format { get; set; } = Format.MP3;
        public Bitrate Bitrate { get; set; } = Bitrate._192;
        public Samplerate Samplerate { get; set; } = Samplerate._44100;
        public Bits Bits { get; set; } = Bits._16;
        public Channels Channels { get; set; } = Channels._2;
        public List<Options.Core.SourceTrack> SourceTracks { get; } = new List<Options.Core.SourceTrack>();
        public OperationState OperationState { get { return (OperationState)_state; } }

        public event EventHandler<PercentArgs> RipProgress;
        public event EventHandler RipDone;
        public event EventHandler<MessageArgs> RipError;

        public List<string> GetDevices()
        {
            return CSAudioCDRipper.Drives.Folders().ToList();
        }

        public bool CDIsReady(int driveIndex)
        {
            return CSAudioCDRipper.Drives.Tracks(driveIndex).Length > 0;
        }

        public void EjectCD(int driveIndex)
        {
            CSAudioCDRipper.Drives.Eject(driveIndex);
        }

        public List<TrackInfo> GetTracks(int driveIndex)
        {
            List<TrackInfo> tracks = new List<TrackInfo>();
            foreach (string file in CSAudioCDRipper.Drives.Tracks(driveIndex))
            {
                long size = new FileInfo(file).Length;
                tracks.Add(new TrackInfo
                {
                    TrackNumber = tracks.Count + 1,
                    TrackLengthTime = FFmpeg.Length(file),
                    TrackSize = size,
                    TrackSizeString = (size / 1048576.0).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + " MB",
                    TrackFile = file
                });
            }
            return tracks;
        }

        public void SetID3Tags(string file)
        {
            WriteTags(file, FFmpeg.MimeOf(Format.ToString()));
        }

        /// <summary>
        /// Rips the SourceTracks of drive SelectedDriveIndex, joined in order, into
        /// DestinatioFile. Returns at once; the events tell the rest.
        /// </summary>
        public void Rip()
        {
            string[] files = CSAudioCDRipper.Drives.Tracks(SelectedDriveIndex);
            List<AudioInput> inputs = new List<AudioInput>();
            foreach (Options.Core.SourceTrack track in SourceTracks)
                inputs.Add(new AudioInput { File = track.TrackIndex < files.Length ? files[track.TrackIndex] : "" });
            EncodeSettings settings = Settings(Format, Bitrate, Samplerate, Bits, Channels);
            StartJob(inputs, settings, DestinatioFile,
                (percent, track) => RipProgress?.Invoke(this, new PercentArgs { Number = percent }),
                (message, number) => RipError?.Invoke(this, new MessageArgs { String = message, Number = number }),
                () => RipDone?.Invoke(this, EventArgs.Empty));
        }
    }
}
