using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

/// <summary>
/// Resolves the program's string ids. The original strings were encrypted and are not in the
/// repository; StringTable.txt (embedded) was rebuilt from the ids' call sites: one line per id,
/// "id&lt;TAB&gt;text", with \t, \n and \\ escaped.
/// </summary>
internal static class StringResolver
{
    private static readonly Dictionary<int, string> table = LoadTable();

    public static string ResolveString(int id)
    {
        return table[id];
    }

    private static Dictionary<int, string> LoadTable()
    {
        Dictionary<int, string> result = new Dictionary<int, string>();
        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("StringTable.txt"))
        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                {
                    result[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                }
            }
        }
        return result;
    }

    private static string Unescape(string text)
    {
        StringBuilder builder = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\\' && i + 1 < text.Length)
            {
                char next = text[++i];
                builder.Append(next == 't' ? '\t' : next == 'n' ? '\n' : next);
            }
            else
            {
                builder.Append(c);
            }
        }
        return builder.ToString();
    }
}
