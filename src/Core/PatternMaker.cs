/*
 * Builds a destination name from a pattern by plain string replacement of bracketed tokens: clock
 * parts, program and machine name, the source's name and extension, and the tag columns of the
 * list row in item. Tag tokens go through Column, which finds the column by its key and prefers
 * the cell's Tag over its Text; with no row they give empty text. Set format, source and item
 * before calling replacer.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// Expands the destination patterns. format is the destination format ("MP3"), source the
    /// source file and item its list row, when there is one; the [tag_*] and [freedb_*] tokens
    /// read the row's Tag columns. Values are made safe for file names.
    /// </summary>
    public class PatternMaker
    {
        public string format = "";
        public string source = "";
        public ListViewItem item;

        public string replacer(string pattern)
        {
            // One reading of the clock feeds every date and time token, so [minute] and [second]
            // cannot come from different moments.
            DateTime now = DateTime.Now;
            string result = pattern;
            result = result.Replace("[program_name]", Safe(App.AppName));
            result = result.Replace("[year]", now.ToString("yyyy"));
            result = result.Replace("[month]", now.ToString("MM"));
            result = result.Replace("[day]", now.ToString("dd"));
            result = result.Replace("[hour]", now.ToString("HH"));
            result = result.Replace("[minute]", now.ToString("mm"));
            result = result.Replace("[second]", now.ToString("ss"));
            result = result.Replace("[destination_format]", format.ToLowerInvariant());
            result = result.Replace("[source_format]", Path.GetExtension(source).TrimStart('.').ToLowerInvariant());
            result = result.Replace("[file_name]", Safe(Path.GetFileNameWithoutExtension(source)));
            result = result.Replace("[freedb_title]", Column("TagTitle"));
            result = result.Replace("[freedb_artist]", Column("TagArtist"));
            result = result.Replace("[freedb_album]", Column("TagAlbum"));
            result = result.Replace("[freedb_year]", Column("TagYear"));
            // Rows count from 1 here: the row at Index 2 gives "3", and no row gives "1".
            result = result.Replace("[item_index]", item == null ? "1" : (item.Index + 1).ToString());
            result = result.Replace("[pc_name]", Safe(Environment.MachineName));
            // Without a row the title is the source's own name.
            result = result.Replace("[tag_title]", item == null ? Safe(Path.GetFileNameWithoutExtension(source)) : Column("TagTitle"));
            // Each name builds both the token and the column key, so "Comment" turns [tag_comment]
            // into the TagComment column.
            foreach (string tag in new[] { "Album", "Artist", "Year", "Comment", "Copyright", "Composer", "Genre", "Num" })
            {
                result = result.Replace("[tag_" + tag.ToLowerInvariant() + "]", Column("Tag" + tag));
            }
            return result;
        }

        private string Column(string key)
        {
            if (item == null || item.ListView == null)
                return "";
            int index = item.ListView.Columns.IndexOfKey(key);
            // A missing key gives -1, and a row with fewer sub-items than columns has no cell
            // there; both give empty text.
            if (index < 0 || index >= item.SubItems.Count)
                return "";
            object tag = item.SubItems[index].Tag;
            return Safe(tag == null ? item.SubItems[index].Text : tag.ToString());
        }

        private static string Safe(string value)
        {
            // Each character the platform rejects in file names, and each of the listed ones,
            // becomes an underscore, so "AC/DC" becomes "AC_DC".
            foreach (char c in Path.GetInvalidFileNameChars())
                value = value.Replace(c, '_');
            foreach (char c in "\\/:*?\"<>|")
                value = value.Replace(c, '_');
            return value;
        }
    }
}
