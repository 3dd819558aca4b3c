using System;
using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// The files handed to a tool, with their summed length.
    /// </summary>
    public class SourceFiles
    {
        public List<string> Files = new List<string>();
        public TimeSpan TotalTime = TimeSpan.Zero;
    }

    public static class SupportedFormats
    {
        /// <summary>
        /// A save dialog filter with one entry per destination format, in the order of the format
        /// combo, so FilterIndex = SelectedIndex + 1 picks the chosen one.
        /// </summary>
        public static string OutFormats()
        {
            return "AAC (*.aac)|*.aac|ACM WAV (*.wav)|*.wav|APE (*.ape)|*.ape|MP2 (*.mp2)|*.mp2|MP3 (*.mp3)|*.mp3|OGG (*.ogg)|*.ogg|WAV (*.wav)|*.wav|WMA (*.wma)|*.wma";
        }
    }
}
