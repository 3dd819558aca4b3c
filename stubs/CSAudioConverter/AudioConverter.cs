// Stand-in for the third-party audio converter component (CSAudioConverter): converts, cuts and
// joins through ffmpeg (see Stubs.AudioJobComponent). Own code, only the members the program calls.
using System;
using System.Collections.Generic;
using Stubs;

namespace CSAudioConverter
{
    public enum Format { AAC, ACM, APE, MP2, MP3, OGG, WAV, WMA }
    public enum Bitrate { _32 = 32, _64 = 64, _96 = 96, _128 = 128, _160 = 160, _192 = 192, _256 = 256, _320 = 320 }
    public enum Samplerate { _8000 = 8000, _11025 = 11025, _16000 = 16000, _22050 = 22050, _32000 = 32000, _44100 = 44100, _48000 = 48000 }
    public enum Bits { _8 = 8, _16 = 16, _24 = 24, _32 = 32 }
    public enum Channels { _1 = 1, _2 = 2 }
    public enum DecodeMode { FFMpeg }
    /// <summary>
    /// Which codecs GetACMTags lists; it lists all the WAV codecs ffmpeg writes.
    /// </summary>
    public enum ACM_FORMAT { ACM_FORMATENUMF_CONVERT }
    /// <summary>
    /// Ready while idle, Busy while a conversion runs.
    /// </summary>
    public enum OperationState { Ready = 0, Busy = 1 }

    public class PercentArgs : EventArgs
    {
        public int Number;
        public int Track;
    }

    public class MessageArgs : EventArgs
    {
        public string String;
        public int Number;
    }

    public class FileProperties
    {
        public TimeSpan Length;
    }

    public class AudioConverter : AudioJobComponent
    {
        public Format Format { get; set; } = Format.MP3;
        public Bitrate Bitrate { get; set; } = Bitrate._192;
        public Samplerate Samplerate { get; set; } = Samplerate._44100;
        public Bits Bits { get; set; } = Bits._16;
        public Channels Channels { get; set; } = Channels._2;
        public DecodeMode DecodeMode { get; set; } = DecodeMode.FFMpeg;
        public List<Options.Core.SourceFile> SourceFiles { get; } = new List<Options.Core.SourceFile>();
        public FileProperties FileProperties { get; private set; } = new FileProperties();
        public OperationState OperationState { get { return (OperationState)_state; } }

        public event EventHandler<PercentArgs> ConvertProgress;
        public event EventHandler ConvertDone;
        public event EventHandler<MessageArgs> ConvertError;

        /// <summary>
        /// Reads the file's length and tags; false when it cannot be read.
        /// </summary>
        public bool Open(string file)
        {
            try
            {
                FileProperties = new FileProperties { Length = FFmpeg.Length(file) };
            }
            catch (Exception)
            {
                return false;
            }
            try
            {
                ReadTags(file);
            }
            catch (Exception)
            {
            }
            return true;
        }

        public void SetID3Tags(string file)
        {
            WriteTags(file, FFmpeg.MimeOf(Format.ToString()));
        }

        /// <summary>
        /// One source is converted (its From..To range, when set); several are joined in order.
        /// Returns at once; the events tell the rest.
        /// </summary>
        public void Convert()
        {
            List<AudioInput> inputs = new List<AudioInput>();
            foreach (Options.Core.SourceFile source in SourceFiles)
                inputs.Add(new AudioInput { File = source.File, From = source.From, To = source.To });
            EncodeSettings settings = Settings(Format, Bitrate, Samplerate, Bits, Channels);
            StartJob(inputs, settings, DestinatioFile,
                (percent, track) => ConvertProgress?.Invoke(this, new PercentArgs { Number = percent, Track = track }),
                (message, number) => ConvertError?.Invoke(this, new MessageArgs { String = message, Number = number }),
                () => ConvertDone?.Invoke(this, EventArgs.Empty));
        }
    }
}

namespace Options.Core
{
    public class SourceFile
    {
        public string File;
        public TimeSpan From;
        public TimeSpan To;

        public SourceFile(string file)
        {
            File = file;
        }

        public SourceFile(string file, TimeSpan from, TimeSpan to)
        {
            File = file;
            From = from;
            To = to;
        }
    }

    public class SourceTrack
    {
        public int TrackIndex;

        public SourceTrack(int trackIndex)
        {
            TrackIndex = trackIndex;
        }
    }
}
