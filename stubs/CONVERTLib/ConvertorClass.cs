// Replacement of the COM converter CONVERTLib.ConvertorClass (no COM here): WinToIran turns Persian text into the Iran System
// code page, which stores each letter's visual form (joined to the next letter or not) as one byte. The answer holds one char
// per byte (0x00-0xFF); ASCII stays, the text keeps its logical order, and a char the code page lacks becomes '?'.
using System.Collections.Generic;
using System.Text;

namespace CONVERTLib
{
    public class ConvertorClass
    {
        // A letter's bytes: alone or ending a word, joined to the previous letter only, joined to the next only, joined to both;
        // and whether the letter joins the next one.
        private struct Letter
        {
            public byte Alone, Final, Initial, Medial;
            public bool JoinsNext;
            public Letter(byte alone, byte final, byte initial, byte medial, bool joinsNext)
            { Alone = alone; Final = final; Initial = initial; Medial = medial; JoinsNext = joinsNext; }
        }

        private static readonly Dictionary<char, Letter> letters = new Dictionary<char, Letter>();

        static ConvertorClass()
        {
            // Letters that join the next one: the form before a joined letter, the form before none.
            Two("بپتثجچحخسشصضفقکگلمن", new byte[] { 0x93, 0x95, 0x97, 0x99, 0x9B, 0x9D, 0x9F, 0xA1, 0xA8, 0xAA, 0xAC, 0xAE, 0xEA, 0xEC, 0xEE, 0xF0, 0xF3, 0xF5, 0xF7 },
                new byte[] { 0x92, 0x94, 0x96, 0x98, 0x9A, 0x9C, 0x9E, 0xA0, 0xA7, 0xA9, 0xAB, 0xAD, 0xE9, 0xEB, 0xED, 0xEF, 0xF1, 0xF4, 0xF6 });
            // One form, not joining the next letter.
            foreach (var (c, b) in new[] { ('د', 0xA2), ('ذ', 0xA3), ('ر', 0xA4), ('ز', 0xA5), ('ژ', 0xA6), ('و', 0xF8), ('ؤ', 0xF8), ('آ', 0x8D), ('ء', 0x8F) })
                letters[c] = new Letter((byte)b, (byte)b, (byte)b, (byte)b, false);
            // One form, joining the next letter.
            foreach (var (c, b) in new[] { ('ط', 0xAF), ('ظ', 0xE0), ('ئ', 0x8E) })
                letters[c] = new Letter((byte)b, (byte)b, (byte)b, (byte)b, true);
            letters['ا'] = letters['أ'] = letters['إ'] = new Letter(0x90, 0x91, 0x90, 0x91, false);
            letters['ع'] = new Letter(0xE1, 0xE2, 0xE4, 0xE3, true);
            letters['غ'] = new Letter(0xE5, 0xE6, 0xE8, 0xE7, true);
            letters['ه'] = new Letter(0xF9, 0xF9, 0xFB, 0xFA, true);
            letters['ی'] = letters['ي'] = letters['ى'] = new Letter(0xFD, 0xFC, 0xFE, 0xFE, true);
            letters['ك'] = letters['ک'];
        }

        private static void Two(string chars, byte[] joined, byte[] alone)
        {
            for (int i = 0; i < chars.Length; i++)
                letters[chars[i]] = new Letter(alone[i], alone[i], joined[i], joined[i], true);
        }

        public string WinToIran(string text)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c < 0x80) { result.Append(c); continue; }
                if (c == 'ل' && i + 1 < text.Length && (text[i + 1] == 'ا' || text[i + 1] == 'آ')) { result.Append((char)0xF2); i++; continue; }
                if (letters.TryGetValue(c, out var letter))
                {
                    bool afterJoin = i > 0 && letters.TryGetValue(text[i - 1], out var previous) && previous.JoinsNext;
                    bool beforeJoin = letter.JoinsNext && i + 1 < text.Length && letters.ContainsKey(text[i + 1]) && text[i + 1] != 'ء';
                    result.Append((char)(beforeJoin ? (afterJoin ? letter.Medial : letter.Initial) : (afterJoin ? letter.Final : letter.Alone)));
                }
                else if (c >= '۰' && c <= '۹') result.Append((char)(0x80 + c - '۰'));
                else if (c >= '٠' && c <= '٩') result.Append((char)(0x80 + c - '٠'));
                else if (c == '،') result.Append((char)0x8A);
                else if (c == 'ـ') result.Append((char)0x8B);
                else if (c == '؟') result.Append((char)0x8C);
                else if (c == '\u00A0') result.Append((char)0xFF);
                else result.Append('?');
            }
            return result.ToString();
        }
    }
}
