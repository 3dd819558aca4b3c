using System;
using System.Collections.Generic;

namespace AudioCDRipper.Core
{
    /// <summary>
    /// The list rows of one rip run, with their summed length.
    /// </summary>
    public class SourceTracks
    {
        public List<int> Tracks = new List<int>();
        public TimeSpan TotalTime = TimeSpan.Zero;
    }

    public static class Core
    {
        private static readonly string[] Suffixes = { "bytes", "KB", "MB", "GB", "TB", "PB" };

        /// <summary>
        /// 43200000 bytes with 1 decimal gives "41.2 MB".
        /// </summary>
        public static string SizeSuffix(long value, int decimals)
        {
            if (value < 0)
                return "-" + SizeSuffix(-value, decimals);
            int mag = 0;
            decimal size = value;
            while (size >= 1024 && mag < Suffixes.Length - 1)
            {
                size /= 1024;
                mag++;
            }
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:n" + decimals + "} {1}", size, Suffixes[mag]);
        }
    }
}
