using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class StringTableTests
{
    private static readonly string SourceFolder = FindSourceFolder();

    private static string FindSourceFolder()
    {
        DirectoryInfo folder = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
        while (!File.Exists(Path.Combine(folder.FullName, "src", "StringTable.txt")))
        {
            folder = folder.Parent;
        }
        return Path.Combine(folder.FullName, "src");
    }

    private static int ParseId(string text)
    {
        return text.StartsWith("0x") ? System.Convert.ToInt32(text, 16) : int.Parse(text);
    }

    [Fact]
    public void EveryIdResolvesAndEveryLookedUpKeyIsInTheCatalog()
    {
        Ui.Run(() =>
        {
            const string Id = @"(0x[0-9A-Fa-f]+|\d+)";
            Regex anyId = new Regex(@"ResolveString\(\s*" + Id + @"\s*\)");
            Regex idKey = new Regex(@"(ButtonLabels|CurrentText)\[\s*StringResolver\.ResolveString\(\s*" + Id + @"\s*\)");
            Regex literalKey = new Regex(@"(ButtonLabels|CurrentText)\[""([^""]*)""\]");
            Regex labelKey = new Regex(@"(?:GetLabel|GetNumberedText)\((\d+)");
            Regex tableId = new Regex(@"\b(1506\d{6})\b");
            List<string> missing = new List<string>();
            int keys = 0;
            foreach (string file in Directory.GetFiles(SourceFolder, "*.cs", SearchOption.AllDirectories))
            {
                string code = File.ReadAllText(file);
                string name = Path.GetFileName(file);
                foreach (Match match in anyId.Matches(code))
                {
                    StringResolver.ResolveString(ParseId(match.Groups[1].Value));
                }
                List<KeyValuePair<string, string>> lookups = new List<KeyValuePair<string, string>>();
                foreach (Match match in idKey.Matches(code))
                {
                    lookups.Add(new KeyValuePair<string, string>(match.Groups[1].Value, StringResolver.ResolveString(ParseId(match.Groups[2].Value))));
                }
                foreach (Match match in literalKey.Matches(code))
                {
                    lookups.Add(new KeyValuePair<string, string>(match.Groups[1].Value, match.Groups[2].Value));
                }
                foreach (Match match in labelKey.Matches(code))
                {
                    lookups.Add(new KeyValuePair<string, string>("ButtonLabels", StringResolver.ResolveString(int.Parse(match.Groups[1].Value))));
                }
                // The key tables of BuildButtonList/BuildSimpleButtonList: ids looked up through entries[i, 1].
                foreach (Match table in new Regex(@"int\[,\] entries =(.*?)};", RegexOptions.Singleline).Matches(code))
                {
                    foreach (Match match in tableId.Matches(table.Groups[1].Value))
                    {
                        lookups.Add(new KeyValuePair<string, string>("ButtonLabels", StringResolver.ResolveString(int.Parse(match.Groups[1].Value))));
                    }
                }
                foreach (KeyValuePair<string, string> lookup in lookups)
                {
                    keys++;
                    Dictionary<string, string> catalog = lookup.Key == "ButtonLabels" ? RadioDataHelper.ButtonLabels : RadioDataHelper.CurrentText;
                    if (!catalog.ContainsKey(lookup.Value))
                    {
                        missing.Add(name + ": " + lookup.Key + "[\"" + lookup.Value + "\"]");
                    }
                }
            }
            Assert.True(keys > 600, "only " + keys + " lookups found");
            Assert.Empty(missing.Distinct());
        });
    }

    [Fact]
    public void TheShippedCatalogIsTheLanguageInForce()
    {
        Ui.Run(() =>
        {
            LanguageManager.ApplyLanguageSetting();
            Assert.Equal("en-US", DM037.Properties.Settings.Default.Language);
            Assert.Equal("English", LanguageManager.Translations["en-US"]);
            Assert.Equal(RadioDataHelper.ButtonLabels.Count, RadioDataHelper.CurrentText.Count);
        });
    }
}
