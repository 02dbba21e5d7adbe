// Plain UTF-8 text commands of the radio stand-in (see Radio.cs): the level-tuning window's commands
// (MessageFrameBuilder.EncodeNamedInt, EncodeNamedValueWithIndex, EncodeNamedValue,
// EncodeStatusQuery, EncodeInfoQuery, BuildDashedFrame) and DeviceProgrammer.PingDevice.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace RadioStandIn
{
    public static class TextCommands
    {
        // The command words: the program's string-table values of the ids named beside each.
        // They must equal those values.
        public const string Get = "GET ";          // 1506473013, EncodeNamedInt: Get + field
        public const string Set = "SET ";          // 1506472960, EncodeNamedValueWithIndex: Set + field [+ " " + level] + " " + position
        public const string Auto = "ON ";          // 1506473170, EncodeNamedValue: Auto + field [+ " " + level]
        public const string Status = "STOP";    // 1506473180, EncodeStatusQuery
        public const string Info = "EXIT";         // 1506473002, EncodeInfoQuery (sent on close)
        public const string Model = "SET_MODEL_FREQUENCY_RANGE ";      // 1506473815, BuildDashedFrame: Model + model + " " + lo + " " + hi
        public const string Ping = "PCPING";         // 1506471227, PingDevice
        public const string Error = "ERR";         // 1506431235, the error token the program looks for in replies
        public const string Ok = "OK";             // any reply without the error token
        public const string ModelDone = "UpLoad_OK";   // DeviceConfigForm's expected reply to the model command

        public static Dictionary<string, Func<string, byte[]>> DefaultHandlers(Radio radio)
        {
            return new Dictionary<string, Func<string, byte[]>>
            {
                { Get, rest => GetLevels(radio, rest) },
                { Set, rest => SetLevel(radio, rest) },
                { Auto, rest => StartAuto(radio, rest) },
                { Status, rest => StopAuto(radio) },
                { Info, rest => Text(Ok) },
                { Model, rest => SetModel(radio, rest) },
                { Ping, rest => new byte[] { 0x06 } },
            };
        }

        /// <summary>The text of a message that is plain UTF-8 without control characters; else null.</summary>
        public static string AsText(byte[] m)
        {
            try
            {
                string s = new UTF8Encoding(false, true).GetString(m);
                return s.Length > 0 && s.All(c => c >= ' ' && c != '\x7F') ? s : null;
            }
            catch (ArgumentException) { return null; }
        }

        public static byte[] Handle(Radio radio, string text, out string what)
        {
            string word = radio.TextHandlers.Keys.Where(w => w.Length > 0 && text.StartsWith(w, StringComparison.Ordinal))
                .OrderByDescending(w => w.Length).FirstOrDefault();
            what = "text \"" + text + "\"";
            return word == null ? new byte[] { 0x15 } : radio.TextHandlers[word](text.Substring(word.Length).Trim());
        }

        /// <summary>The level table of a field, six levels spread over the band the first time.</summary>
        public static List<LevelPair> LevelsOf(Radio radio, string field)
        {
            List<LevelPair> list;
            if (!radio.Levels.TryGetValue(field, out list))
            {
                int lo = radio.StartMHz, hi = radio.EndMHz;
                list = Enumerable.Range(0, 6).Select(i => new LevelPair(lo + i * (hi - lo) / 5, 128)).ToList();
                radio.Levels[field] = list;
            }
            return list;
        }

        // "<field> L1 C1 ... Ln Cn", single spaces; integer levels parse in any culture on the PC.
        static byte[] GetLevels(Radio radio, string rest)
        {
            string field = Words(rest).FirstOrDefault() ?? "";
            return Text(field + string.Concat(LevelsOf(radio, field).Select(p =>
                " " + p.Level.ToString("0.###", CultureInfo.InvariantCulture) + " " + p.Code)));
        }

        // Set + field [+ level] + position: the pair of that level (the first without one) takes the position.
        static byte[] SetLevel(Radio radio, string rest)
        {
            string[] w = Words(rest);
            int code;
            if (w.Length < 2 || w.Length > 3 || !int.TryParse(w[w.Length - 1], out code)) return Text(Error);
            LevelPair pair = PairOf(radio, w[0], w.Length == 3 ? w[1] : null);
            if (pair == null) return Text(Error);
            pair.Code = code;
            return Text(Ok);
        }

        // Auto + field [+ level]: the auto adjustment of that pair starts.
        static byte[] StartAuto(Radio radio, string rest)
        {
            string[] w = Words(rest);
            LevelPair pair = w.Length < 1 || w.Length > 2 ? null : PairOf(radio, w[0], w.Length == 2 ? w[1] : null);
            if (pair == null) return Text(Error);
            pair.Auto = true;
            return Text(Ok);
        }

        // Status: every running auto adjustment stops.
        static byte[] StopAuto(Radio radio)
        {
            foreach (LevelPair pair in radio.Levels.Values.SelectMany(list => list)) pair.Auto = false;
            return Text(Ok);
        }

        // The pair of a level ("470" or "470,5" as the PC's culture writes it), or the first pair without one.
        static LevelPair PairOf(Radio radio, string field, string level)
        {
            List<LevelPair> list = LevelsOf(radio, field);
            double value;
            if (level == null) return list.FirstOrDefault();
            return double.TryParse(level.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                ? list.FirstOrDefault(p => Math.Abs(p.Level - value) < 0.005) : null;
        }

        static byte[] SetModel(Radio radio, string rest)
        {
            string[] w = Words(rest);
            ushort lo, hi;
            if (w.Length != 3 || !ushort.TryParse(w[1], out lo) || !ushort.TryParse(w[2], out hi)) return Text(Error);
            radio.SetModel(w[0], lo, hi);
            return Text(ModelDone);
        }

        static string[] Words(string s) { return s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries); }

        static byte[] Text(string s) { return Encoding.UTF8.GetBytes(s); }
    }
}
