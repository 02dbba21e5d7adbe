using System;

namespace DM037_TM8250D
{
    /// <summary>
    /// Fills RadioDataHelper.CurrentText, the forms' texts, from a language catalog.
    /// </summary>
    public static class GetLocals
    {
        public static void GetFormTextDictionary(string fileName)
        {
            LanguageManager.LoadCatalog(fileName);
            RadioDataHelper.CurrentText = LanguageManager.TextCatalog.GetText(true);
        }
    }
}
