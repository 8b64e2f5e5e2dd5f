// Stands in for DevExpress DevExpress.XtraPrinting.BarCode.Code93ExtendedGenerator (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.BarCode
{
    /// <summary>Code 93 in full ASCII mode: characters outside its 43 are written as a shift character and a letter.</summary>
    public class Code93ExtendedGenerator : BarCodeGeneratorBase
    {
        private const string Alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        // Nine modules a symbol (bit 8 first, 1 = dark): the 43 characters, then the shifts ($) (%) (/) (+).
        private static readonly int[] Patterns =
        {
            0x114, 0x148, 0x144, 0x142, 0x128, 0x124, 0x122, 0x150, 0x112, 0x10A,
            0x1A8, 0x1A4, 0x1A2, 0x194, 0x192, 0x18A, 0x168, 0x164, 0x162, 0x134,
            0x11A, 0x158, 0x14C, 0x146, 0x12C, 0x116, 0x1B4, 0x1B2, 0x1AC, 0x1A6,
            0x196, 0x19A, 0x16C, 0x166, 0x136, 0x13A,
            0x12E, 0x1D4, 0x1D2, 0x1CA, 0x16E, 0x176, 0x1AE,
            0x126, 0x1DA, 0x1D6, 0x132
        };

        private const int StartStop = 0x15E;
        private const int ShiftDollar = 43, ShiftPercent = 44, ShiftSlash = 45, ShiftPlus = 46;

        public Code93ExtendedGenerator()
        {
        }

        internal override bool[] Encode(string text)
        {
            var values = new List<int>();
            foreach (char c in text ?? "")
                AddChar(values, c < 128 ? c : '?');
            values.Add(Check(values, 20));
            values.Add(Check(values, 15));
            var modules = new List<bool>();
            AddPattern(modules, StartStop);
            foreach (int value in values)
                AddPattern(modules, Patterns[value]);
            AddPattern(modules, StartStop);
            modules.Add(true); // termination bar
            return modules.ToArray();
        }

        private static void AddChar(List<int> values, char c)
        {
            int index = Alphabet.IndexOf(c);
            if (index >= 0)
            {
                values.Add(index);
                return;
            }
            if (c >= 'a' && c <= 'z')
                AddPair(values, ShiftPlus, (char)(c - 32));
            else if (c >= 1 && c <= 26)
                AddPair(values, ShiftDollar, (char)('A' + c - 1));
            else if (c == 0)
                AddPair(values, ShiftPercent, 'U');
            else if (c >= 27 && c <= 31)
                AddPair(values, ShiftPercent, (char)('A' + c - 27));
            else if (c >= '!' && c <= ',' || c == ':')
                AddPair(values, ShiftSlash, c == ':' ? 'Z' : (char)('A' + c - '!'));
            else if (c >= ';' && c <= '?')
                AddPair(values, ShiftPercent, (char)('F' + c - ';'));
            else if (c == '@')
                AddPair(values, ShiftPercent, 'V');
            else if (c >= '[' && c <= '_')
                AddPair(values, ShiftPercent, (char)('K' + c - '['));
            else if (c == '`')
                AddPair(values, ShiftPercent, 'W');
            else if (c >= '{' && c <= 127)
                AddPair(values, ShiftPercent, (char)('P' + c - '{'));
        }

        private static void AddPair(List<int> values, int shift, char letter)
        {
            values.Add(shift);
            values.Add(Alphabet.IndexOf(letter));
        }

        private static int Check(List<int> values, int maxWeight)
        {
            int sum = 0, weight = 1;
            for (int i = values.Count - 1; i >= 0; i--)
            {
                sum += values[i] * weight;
                if (++weight > maxWeight)
                    weight = 1;
            }
            return sum % 47;
        }

        private static void AddPattern(List<bool> modules, int pattern)
        {
            for (int bit = 8; bit >= 0; bit--)
                modules.Add((pattern & (1 << bit)) != 0);
        }
    }
}
