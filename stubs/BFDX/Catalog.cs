// Stands in for the radio maker's library (BFDX.PO.UIText), which is not to be had.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BFDX.PO.UIText
{
    /// <summary>One entry of a .po catalog: its msgid and its msgstr (or msgstr[n]) strings.</summary>
    public class CatalogEntry
    {
        readonly List<string> translations = new List<string>();

        public CatalogEntry(string msgid)
        {
            String = msgid;
        }

        /// <summary>The msgid.</summary>
        public string String { get; }

        /// <summary>msgstr[index], or "" when the entry has none.</summary>
        public string GetTranslation(int index) =>
            index >= 0 && index < translations.Count ? translations[index] : string.Empty;

        internal void SetTranslation(int index, string text)
        {
            while (translations.Count <= index)
            {
                translations.Add(string.Empty);
            }
            translations[index] = text;
        }
    }

    /// <summary>
    /// A gettext .po reader: msgid, msgstr and msgstr[n], strings split over several lines, and the
    /// usual escapes. Comments, msgctxt and msgid_plural are read past; the header (empty msgid) is left out.
    /// </summary>
    public class Catalog
    {
        readonly Dictionary<string, CatalogEntry> entries = new Dictionary<string, CatalogEntry>();

        /// <summary>Reads a UTF-8 .po file in place of what the catalog held.</summary>
        public void Load(string poFile)
        {
            entries.Clear();
            string msgid = null;               // msgid of the entry being read
            var strings = new SortedDictionary<int, string>();
            string keyword = null;             // keyword that continuation lines belong to
            int index = 0;
            StringBuilder text = new StringBuilder();

            foreach (string raw in File.ReadAllLines(poFile, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("\""))
                {
                    text.Append(Unquote(line));
                    continue;
                }
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                Store(ref msgid, strings, keyword, index, text);
                int space = line.IndexOf(' ');
                keyword = space < 0 ? line : line.Substring(0, space);
                text.Clear().Append(space < 0 ? string.Empty : Unquote(line.Substring(space + 1).Trim()));
                index = 0;
                int bracket = keyword.IndexOf('[');
                if (bracket > 0)
                {
                    int.TryParse(keyword.Substring(bracket + 1).TrimEnd(']'), out index);
                    keyword = keyword.Substring(0, bracket);
                }
                if (keyword == "msgid" || keyword == "msgctxt")
                {
                    Commit(msgid, strings);
                    msgid = null;
                    strings.Clear();
                }
            }
            Store(ref msgid, strings, keyword, index, text);
            Commit(msgid, strings);
        }

        /// <summary>The entry with this msgid, or null.</summary>
        public CatalogEntry FindItem(string msgid)
        {
            CatalogEntry entry;
            return msgid != null && entries.TryGetValue(msgid, out entry) ? entry : null;
        }

        /// <summary>msgid to msgstr (the msgid where msgstr is empty), or msgid to msgid.</summary>
        public Dictionary<string, string> GetText(bool useTranslation)
        {
            var result = new Dictionary<string, string>();
            foreach (CatalogEntry entry in entries.Values)
            {
                string translation = entry.GetTranslation(0);
                result[entry.String] = useTranslation && translation.Length > 0 ? translation : entry.String;
            }
            return result;
        }

        static void Store(ref string msgid, SortedDictionary<int, string> strings, string keyword, int index, StringBuilder text)
        {
            if (keyword == "msgid")
            {
                msgid = text.ToString();
            }
            else if (keyword == "msgstr")
            {
                strings[index] = text.ToString();
            }
        }

        void Commit(string msgid, SortedDictionary<int, string> strings)
        {
            if (string.IsNullOrEmpty(msgid))
            {
                return;
            }
            CatalogEntry entry = new CatalogEntry(msgid);
            foreach (KeyValuePair<int, string> s in strings)
            {
                entry.SetTranslation(s.Key, s.Value);
            }
            entries[msgid] = entry;
        }

        /// <summary>The text of a "quoted" .po string, with its escapes undone.</summary>
        static string Unquote(string quoted)
        {
            if (quoted.Length < 2 || quoted[0] != '"' || quoted[quoted.Length - 1] != '"')
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i < quoted.Length - 1; i++)
            {
                char c = quoted[i];
                if (c == '\\' && i + 1 < quoted.Length - 1)
                {
                    c = quoted[++i];
                    switch (c)
                    {
                        case 'n': c = '\n'; break;
                        case 't': c = '\t'; break;
                        case 'r': c = '\r'; break;
                        case 'a': c = '\a'; break;
                        case 'b': c = '\b'; break;
                        case 'f': c = '\f'; break;
                        case 'v': c = '\v'; break;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
