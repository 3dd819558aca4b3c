// Stand-in for the third-party FreeDB component and library (CSAudioCDRipper.FreeDB, CSFreeDBLib,
// CSFreeDB.Core): works out the freedb disc id of the disc in the CD drive stand-in, gets
// http://<FreeDBSiteAddress>/<discid> (an xmcd entry) and parses it. Own code, only the members
// the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CSFreeDBLib;
using Stubs;

namespace CSFreeDB.Core
{
    public class MessageArgs : EventArgs
    {
        public string String;
        public int Number;
    }
}

namespace CSFreeDBLib
{
    public class FreeDB
    {
        public delegate void FreeDBStatusEventHandler(object sender, CSFreeDB.Core.MessageArgs e);
        public delegate void FreeDBErrorEventHandler(object sender, CSFreeDB.Core.MessageArgs e);
        public delegate void FreeDBTracksEventHandler(object sender, TrackInfo e);
        public delegate void FreeDBDoneEventHandler(object sender);

        public class AlbumInfo
        {
            public string AlbumName = "";
            public string AlbumArtist = "";
            public string AlbumGenre = "";
            public string AlbumYear = "";
            public string AlbumDiscID = "";
        }

        public class TrackInfo
        {
            public int TrackNumber;
            public string TrackName = "";
            public AlbumInfo AlbumInfo;
        }
    }

    /// <summary>
    /// What GetFreeDBInfoAsync returns: one title per track, and the album's fields.
    /// </summary>
    public class FreeDBInfo
    {
        public string[] FreeDBTracksInfo = new string[0];
        public string AlbumName = "";
        public string Artist = "";
        public string Genre = "";
        public string Year = "";
        public string DiscID = "";
    }
}

namespace CSAudioCDRipper
{
    public class FreeDB : UserControl
    {
        public FreeDB()
        {
            Visible = false;
        }

        public string FreeDBClientName { get; set; }
        public string FreeDBHostname { get; set; }
        public string FreeDBSiteAddress { get; set; }
        public string FreeDBUserName { get; set; }
        public string FreeDBVersion { get; set; }

        public event CSFreeDBLib.FreeDB.FreeDBStatusEventHandler FreeDBStatus;
        public event CSFreeDBLib.FreeDB.FreeDBErrorEventHandler FreeDBError;
        public event CSFreeDBLib.FreeDB.FreeDBTracksEventHandler FreeDBTracks;
        public event CSFreeDBLib.FreeDB.FreeDBDoneEventHandler FreeDBDone;

        public bool CDIsReady(int driveIndex)
        {
            return Drives.Tracks(driveIndex).Length > 0;
        }

        /// <summary>
        /// The freedb disc id of lengths (in seconds), the tracks starting at frame 150, 75
        /// frames a second.
        /// </summary>
        public static string DiscID(IList<TimeSpan> lengths)
        {
            int n = 0;
            long frames = 150;
            foreach (TimeSpan length in lengths)
            {
                for (long s = frames / 75; s > 0; s /= 10)
                    n += (int)(s % 10);
                frames += (long)Math.Round(length.TotalSeconds * 75);
            }
            long total = frames / 75 - 150 / 75;
            return (((long)(n % 0xff) << 24) | (total << 8) | (long)lengths.Count).ToString("x8");
        }

        /// <summary>
        /// Looks the disc up and raises FreeDBStatus, one FreeDBTracks per track and FreeDBDone,
        /// or FreeDBError.
        /// </summary>
        public void GetFreeDBInfo(int driveIndex)
        {
            FreeDBInfo info = Lookup(driveIndex);
            if (info == null)
                return;
            CSFreeDBLib.FreeDB.AlbumInfo album = new CSFreeDBLib.FreeDB.AlbumInfo
            {
                AlbumName = info.AlbumName, AlbumArtist = info.Artist, AlbumGenre = info.Genre,
                AlbumYear = info.Year, AlbumDiscID = info.DiscID
            };
            for (int i = 0; i < info.FreeDBTracksInfo.Length; i++)
                FreeDBTracks?.Invoke(this, new CSFreeDBLib.FreeDB.TrackInfo { TrackNumber = i + 1, TrackName = info.FreeDBTracksInfo[i], AlbumInfo = album });
            FreeDBDone?.Invoke(this);
        }

        /// <summary>
        /// Looks the disc up and returns what was found; an empty info after FreeDBError.
        /// </summary>
        public FreeDBInfo GetFreeDBInfoAsync(int driveIndex)
        {
            FreeDBInfo info = Lookup(driveIndex);
            if (info == null)
                return new FreeDBInfo();
            FreeDBDone?.Invoke(this);
            return info;
        }

        private FreeDBInfo Lookup(int driveIndex)
        {
            try
            {
                string[] tracks = Drives.Tracks(driveIndex);
                if (tracks.Length == 0)
                    throw new FreeDBException("The CD is not ready.", 1);
                string id = DiscID(tracks.Select(FFmpeg.Length).ToList());
                Status("Reading " + id + " from " + FreeDBSiteAddress + "...");
                string entry;
                try
                {
                    // The stub fetches the entry with a plain GET of site/discid, unlike the real
                    // freedb service, which answers CDDB query and read commands.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + FreeDBSiteAddress + "/" + id);
                    request.Timeout = 10000;
                    request.UserAgent = FreeDBClientName + "/" + FreeDBVersion;
                    using (WebResponse response = request.GetResponse())
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        entry = reader.ReadToEnd();
                }
                catch (WebException ex)
                {
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                        throw new FreeDBException("No match found for disc " + id + ".", 404);
                    throw new FreeDBException(ex.Message, response == null ? 2 : (int)response.StatusCode);
                }
                FreeDBInfo info = Parse(entry, tracks.Length);
                info.DiscID = id;
                return info;
            }
            catch (Exception ex)
            {
                FreeDBException fe = ex as FreeDBException;
                FreeDBError?.Invoke(this, new CSFreeDB.Core.MessageArgs { String = ex.Message, Number = fe == null ? 3 : fe.Number });
                return null;
            }
        }

        private void Status(string text)
        {
            FreeDBStatus?.Invoke(this, new CSFreeDB.Core.MessageArgs { String = text });
        }

        /// <summary>
        /// Reads an xmcd entry: DTITLE "Artist / Album", DYEAR, DGENRE and TTITLEn, each of which
        /// may be split over several lines.
        /// </summary>
        public static FreeDBInfo Parse(string entry, int trackCount)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string raw in entry.Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 1)
                    continue;
                string key = line.Substring(0, eq);
                string value;
                values.TryGetValue(key, out value);
                values[key] = value + line.Substring(eq + 1);
            }
            Func<string, string> get = k => values.ContainsKey(k) ? values[k].Trim() : "";
            if (!values.ContainsKey("DTITLE"))
                throw new FreeDBException("The entry has no DTITLE.", 4);
            FreeDBInfo info = new FreeDBInfo();
            string title = get("DTITLE");
            int slash = title.IndexOf(" / ");
            info.Artist = slash < 0 ? title : title.Substring(0, slash).Trim();
            info.AlbumName = slash < 0 ? title : title.Substring(slash + 3).Trim();
            info.Year = get("DYEAR");
            info.Genre = get("DGENRE");
            info.FreeDBTracksInfo = Enumerable.Range(0, trackCount).Select(i => get("TTITLE" + i)).ToArray();
            return info;
        }

        private class FreeDBException : Exception
        {
            public readonly int Number;

            public FreeDBException(string message, int number) : base(message)
            {
                Number = number;
            }
        }
    }
}
