/*
 * Collects static extension helpers for the pivot-chart code. One group translates text between an
 * AV symbol set and Unicode or ANSI characters when calledFromAPL is set. Another parses
 * space-separated numbers and "Name(args)" strings. A third maps both ways between short text
 * codes and DevExpress pivot enums, StringAlignment values and menu item names. AV2ANSI runs
 * ConvertAV2UC and then a table replace, ANSI2AV runs the reverse replace, and ConvertUC2AV
 * decodes through one shared encoding that GetAnsiEncoding picks once when the class initializes.
 * Each string-to-enum parser trims and lowercases its input and falls back to a fixed default, so
 * the short text from the matching enum-to-string method parses back to the same value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using PivotSummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType;

namespace WELROFEN.PivotChartNet {
    /// <summary>
    /// ComVisible(false) keeps this helper class out of COM type exposure even if the assembly as a
    /// whole is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public static class Extensions {
        /// <summary>
        /// Set once during type initialization, so the code-page provider is registered and the
        /// encoding is chosen a single time; ConvertUC2AV decodes every symbol through it.
        /// </summary>
        private static readonly Encoding ansiEncoding = GetAnsiEncoding();
        
        /// <summary>
        /// Converts AV-coded text to ANSI-style characters, but only when calledFromAPL is true;
        /// otherwise the string is returned untouched, so callers can pass the flag straight
        /// through.
        /// </summary>
        public static string AV2ANSI(this string aplString, bool calledFromAPL) {
            if (calledFromAPL) {
                // The symbol switch in ConvertAV2UC runs first, so the table below works on
                // already-mapped text from which newlines have been removed.
                aplString = ConvertAV2UC(aplString);
                // The two strings are parallel tables: the character at index i of avNumbers is
                // replaced by the character at the same index of lfaNumbers, so an edit to one
                // must be mirrored at the same position in the other.
                var avNumbers = "\x10\x12\x14\x15\x81‚ƒ„…†‡ˆ‰Š‹ŒŽ\x90“”™š¡¢£¤¥ª¬ÀÁÂÃŽÅÆÈ\x90ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                var lfaNumbers = "åìùòüéâäà¬çêëèïîÄÉôöÖÜíóúñÑõýÀÁÂÃÄÅÆÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // Each pair does a full-string Replace in table order, so a character written by
                // an earlier pair can be rewritten by a later pair whose source matches it, and a
                // source character listed twice is consumed by its first entry.
                for (var i = 0; i < avNumbers.Length; i ++) {
                    aplString = aplString.Replace(avNumbers[i], lfaNumbers[i]);
                }
            }
            return aplString;
        }

        /// <summary>
        /// Reverse of AV2ANSI: maps ANSI-style characters back to AV codes when calledFromAPL is
        /// true, and returns the input unchanged otherwise.
        /// </summary>
        public static string ANSI2AV(this string aplString, bool calledFromAPL) {
            if (calledFromAPL) {
                // '€' becomes control character 2 before the table runs, which is the code
                // ConvertAV2UC turns back into '€'.
                aplString = aplString.Replace('€', (char)0x02);
                // These tables are separate copies from the ones in AV2ANSI, so a change to a
                // mapping there has to be repeated here with the same index alignment.
                var avNumbers = "\x10\x12\x14\x15\x81‚ƒ„ …†‡ˆ‰Š‹ŒŽ\x90“”™š¡¢£¤¥ª¬ÀÁÂÃŽÅÆÈ\x90ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                var lfaNumbers = "åìùòüéâä à¬çêëèïîÄÉôöÖÜíóúñÑõýÀÁÂÃÄÅÆÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // The loop is bounded by lfaNumbers.Length and indexes avNumbers with the same i,
                // so avNumbers must be at least as long; as above, replacements apply in order
                // over the whole string.
                for (var i = 0; i < lfaNumbers.Length; i++) {
                    aplString = aplString.Replace(lfaNumbers[i], avNumbers[i]);
                }
            }
            return aplString;
        }

        /// <summary>
        /// Positions a form so its centre sits over the centre of the given control, in screen
        /// coordinates.
        /// </summary>
        public static void CenterOn(this Form form, Control control)
        {
            // PointToScreen(0,0) gives the screen position of the control's client-area origin,
            // which is the coordinate space a top-level form's Location uses.
            Point loc = control.PointToScreen(new Point(0, 0));

            // Example: control at screen (100,200) sized 400x300 and a form sized 200x100 gives
            // (100+200-100, 200+150-50) = (200,300); integer division drops odd half-pixels.
            form.Location = new Point(loc.X + control.Width/2 - form.Width/2, loc.Y + control.Height/2 - form.Height/2);
        }

        /// <summary>
        /// Picks a single-byte encoding for ConvertUC2AV, preferring the system ANSI code page and
        /// falling back to fixed code pages.
        /// </summary>
        private static Encoding GetAnsiEncoding() {
            try {
                // On .NET the Windows code pages are only available once this provider is
                // registered. Without it, code page 0 and 1252 cannot be resolved as intended.
                // Mono has them built in, and there the provider fails on code page 0 (it calls
                // Kernel32), which breaks every later GetEncoding(0), NPOI's .xlsx saving too.
                if (Type.GetType("Mono.Runtime") == null) Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                // Code page 0 asks for the system's default ANSI code page; what it resolves to
                // depends on the runtime and on whether the provider above was registered.
                var enc = Encoding.GetEncoding(0);
                // Only a single-byte encoding is kept, because ConvertUC2AV decodes one byte and
                // Convert.ToChar needs exactly one character back; a multi-byte result such as
                // UTF-8 is replaced by code page 1252.
                return enc is { IsSingleByte: true } ? enc : Encoding.GetEncoding(1252);
            }
            catch (Exception) {
                // Any failure in registration or lookup falls back to code page 28591
                // (ISO-8859-1), which the runtime provides without the code-page provider.
                return Encoding.GetEncoding(28591);
            }
        }

        /// <summary>
        /// Extension-method to convert a string including AV symbols to a string with ANSI Unicode chars
        /// </summary>
        public static string ConvertAV2UC(this string str)
        {
            var newString = new List<char>();
            char ch;
            for (int i = 0; i < str.Length; i++) {
                ch = str[i];
                int iCode = ch;
                // Each character is matched on its numeric value; values not listed below,
                // including ordinary letters and digits, pass through unchanged, and 94 and 126
                // map to the same character.
                switch (iCode) {
                    case 253:
                        ch = '¯';
                        break;
                    case 243:
                        ch = '≤';
                        break;
                    case 242:
                        ch = '≥';
                        break;
                    case 134:
                        ch = '≠';
                        break;
                    case 250:
                        ch = '∨';
                        break;
                    case 94:
                        ch = '^';
                        break;
                    case 146:
                        ch = '×';
                        break;
                    case 246:
                        ch = '÷';
                        break;
                    case 158:
                        ch = '⍪';
                        break;
                    case 240:
                        ch = '≡';
                        break;
                    case 19:
                        ch = '⍫';
                        break;
                    case 31:
                        ch = '⍒';
                        break;
                    case 30:
                        ch = '⍋';
                        break;
                    case 232:
                        ch = '⌽';
                        break;
                    case 237:
                        ch = '⍉';
                        break;
                    case 233:
                        ch = '⊖';
                        break;
                    case 15:
                        ch = '⍟';
                        break;
                    case 229:
                        ch = '⍱';
                        break;
                    case 234:
                        ch = '⍲';
                        break;
                    case 152:
                        ch = '⌹';
                        break;
                    case 4:
                        ch = '⋄';
                        break;
                    case 23:
                        ch = '⍵';
                        break;
                    case 238:
                        ch = '∊';
                        break;
                    case 251:
                        ch = '⍴';
                        break;
                    case 126:
                        ch = '~';
                        break;
                    case 24:
                        ch = '↑';
                        break;
                    case 25:
                        ch = '↓';
                        break;
                    case 226:
                        ch = '⍳';
                        break;
                    case 249:
                        ch = '○';
                        break;
                    case 6:
                        ch = '←';
                        break;
                    case 26:
                        ch = '→';
                        break;
                    case 127:
                        ch = '≢';
                        break;
                    case 2:
                        ch = '€';
                        break;
                    case 3:
                        ch = '⍷';
                        break;
                    case 159:
                        ch = '⍨';
                        break;
                    case 21:
                        ch = 'ò';
                        break;
                    case 151:
                        ch = '⍞';
                        break;
                    case 22:
                        ch = '⍬';
                        break;
                    case 224:
                        ch = '⍺';
                        break;
                    case 141:
                        ch = '⌈';
                        break;
                    case 143:
                        ch = '⌊';
                        break;
                    case 236:
                        ch = '∇';
                        break;
                    case 145:
                        ch = '∆';
                        break;
                    case 248:
                        ch = '∘';
                        break;
                    case 149:
                        ch = '⎕';
                        break;
                    case 245:
                        ch = '⍎';
                        break;
                    case 244:
                        ch = '⍕';
                        break;
                    case 29:
                        ch = '⊢';
                        break;
                    case 241:
                        ch = '⍙';
                        break;
                    case 169:
                        ch = '⌷';
                        break;
                    case 28:
                        ch = '⊣';
                        break;
                    case 11:
                        ch = '⊂';
                        break;
                    case 14:
                        ch = '⊃';
                        break;
                    case 239:
                        ch = '∩';
                        break;
                    case 252:
                        ch = '∪';
                        break;
                    case 230:
                        ch = '⊥';
                        break;
                    case 231:
                        ch = '⊤';
                        break;
                    case 254:
                        ch = '∣';
                        break;
                    case 166:
                        ch = '⍝';
                        break;
                    case 167:
                        ch = '⍀';
                        break;
                    case 235:
                        ch = '⌿';
                        break;
                }
                newString.Add(ch);
            }
            // Newlines are stripped after mapping, so the result can be shorter than the input;
            // carriage returns are kept, e.g. "a\r\nb" becomes "a\rb".
            return new string(newString.ToArray()).Replace("\n", "");
        }

        /// <summary>
        /// Extension-method to convert a string including ANSI Unicode chars to a string with AV symbols
        /// </summary>
        public static string ConvertUC2AV(this string str) {
            // Copied from the shared static field; the characters this method emits depend on
            // which code page GetAnsiEncoding chose.
            var enc = ansiEncoding;
            var newString = new List<char>();
            char ch;
            for (int i = 0; i < str.Length; i++) {
                ch = str[i];
                int iCode = ch;
                // Case values here are Unicode code points of the symbols, the inverse of
                // ConvertAV2UC, whose case values are AV codes; characters not listed are kept as
                // they are.
                switch (iCode) {
                    case 175:
                        // Each case decodes one AV byte through the chosen encoding and converts
                        // the one-character string to a char; a single-byte encoding always yields
                        // exactly one character per byte.
                        ch = Convert.ToChar(enc.GetString(new byte[] { 253 /* ¯ */ }));
                        break;
                    case 8804:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 243 })); // ≤
                        break;
                    case 8805:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 242 })); // ≥
                        break;
                    case 8800:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 134 })); // ≠
                        break;
                    case 8744:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 250 })); // ∨
                        break;
                    case 94:
                        // Bytes below 128 decode to themselves under code pages 1252 and 28591, so
                        // with those encodings '^' and '~' come out unchanged.
                        ch = Convert.ToChar(enc.GetString(new byte[] { 94 })); // ^
                        break;
                    case 215:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 146 })); // ×
                        break;
                    case 247:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 246 })); // ÷
                        break;
                    case 9066:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 158 })); // ⍪
                        break;
                    case 8801:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 240 })); // ≡
                        break;
                    case 9067:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 19 })); // (delta underbar) ⍫
                        break;
                    case 9042:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 31 /* ⍒ */ }));
                        break;
                    case 9035:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 30 /* ⍋ */ }));
                        break;
                    case 9021:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 232 /* ⌽ */ }));
                        break;
                    case 9033:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 237 /* ⍉ */ }));
                        break;
                    case 8854:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 233 /* ⊖ */ }));
                        break;
                    case 9055:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 15 /* ⍟ */ }));
                        break;
                    case 9073:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 229 /* ⍱ */ }));
                        break;
                    case 9074:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 234 /* ⍲ */ }));
                        break;
                    case 9017:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 152 /* ⌹ */ }));
                        break;
                    case 8900:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 4 /* ⋄ */ }));
                        break;
                    case 9077:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 23 /* ⍵ */ }));
                        break;
                    case 8714:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 238 /* ∊ */ }));
                        break;
                    case 9076:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 251 /* ⍴ */ }));
                        break;
                    case 126:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 126 /* ~ */ }));
                        break;
                    case 8593:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 24 /* ↑ */ }));
                        break;
                    case 8595:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 25 /* ↓ */ }));
                        break;
                    case 9075:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 226 /* ⍳ */ }));
                        break;
                    case 9675:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 249 /* ○ */ }));
                        break;
                    case 8592:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 6 /* ← */ }));
                        break;
                    case 8594:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 26 /* → */ }));
                        break;
                    case 8802:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 127 /* ≢ */ }));
                        break;
                    case 8364:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 2 /* € */ }));
                        break;
                    case 9079:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 3 /* ⍷ */ }));
                        break;
                    case 9064:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 159 /* ⍨ */ }));
                        break;
                    case 242:
                        // Here 242 is the code point of 'ò' on input, not the AV code 242 that
                        // ConvertAV2UC turns into '≥'; the two switches use different numbering on
                        // their case side.
                        ch = Convert.ToChar(enc.GetString(new byte[] { 21 /* ò */ }));
                        break;
                    case 9054:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 151 /* ⍞ */ }));
                        break;
                    case 9068:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 22 /* ⍬ */ }));
                        break;
                    case 9082:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 224 /* ⍺ */ }));
                        break;
                    case 8968:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 141 /* ⌈ */ }));
                        break;
                    case 8970:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 143 /* ⌊ */ }));
                        break;
                    case 8711:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 236 /* ∇ */ }));
                        break;
                    case 8710:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 145 /* ∆ */ }));
                        break;
                    case 8728:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 248 /* ∘ */ }));
                        break;
                    case 9109:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 149 /* ⎕ */ }));
                        break;
                    case 9038:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 245 /* ⍎ */ }));
                        break;
                    case 9045:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 244 /* ⍕ */ }));
                        break;
                    case 8866:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 29 /* ⊢ */ }));
                        break;
                    case 9049:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 241 /* ⍙ */ }));
                        break;
                    case 9015:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 169 /* ⌷ */ }));
                        break;
                    case 8867:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 28 /* ⊣ */ }));
                        break;
                    case 8834:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 11 /* ⊂ */ }));
                        break;
                    case 8835:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 14 /* ⊃ */ }));
                        break;
                    case 8745:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 239 /* ∩ */ }));
                        break;
                    case 8746:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 252 /* ∪ */ }));
                        break;
                    case 8869:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 230 /* ⊥ */ }));
                        break;
                    case 8868:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 231 /* ⊤ */ }));
                        break;
                    case 8739:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 254 /* ∣ */ }));
                        break;
                    case 9053:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 166 /* ⍝ */ }));
                        break;
                    case 9024:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 167 /* ⍀ */ }));
                        break;
                    case 9023:
                        ch = Convert.ToChar(enc.GetString(new byte[] { 235 /* ⌿ */ }));
                        break;
                }
                newString.Add(ch);
            }
            // Newlines are dropped here too, matching ConvertAV2UC.
            return new string(newString.ToArray()).Replace("\n", "");
        }

        /// <summary>
        /// Extension method converts a string (numbers with blanks) to double array
        /// </summary>
        public static double[] ConvertToDoubleArray(this string text) {
            // Only the space character separates values; tabs stay inside tokens, repeated spaces
            // are ignored, and an empty or all-blank string yields an empty array without error.
            var splitted = text.Split(new []{' '}, StringSplitOptions.RemoveEmptyEntries);
            try {
                return splitted.Select(n => Convert.ToDouble(n)).ToArray();
            }
            catch {
                // One bad token discards all values: the user sees a modal message and the caller
                // gets the one-element sentinel array {-999.25} rather than an exception.
                MessageBox.Show("Please enter numeric value(s) separated by blanks!");
                return new []{-999.25};
            }
        }

        /// <summary>
        /// Extension method to get the name of a function (e.g. Color(255 255 0) -> Color)
        /// </summary>
        public static string GetFunctionName(this string text) {
            // Example: "Color(255 255 0)" splits into "Color" and "255 255 0" and returns "Color";
            // text without parentheses returns the whole text trimmed, while empty text or text of
            // only parentheses leaves no pieces and indexing [0] throws.
            return text.Split(new []{'(', ')'}, StringSplitOptions.RemoveEmptyEntries)[0].Trim();
        }

        /// <summary>
        /// Extension method to get the arguments of a function (e.g. Color(255 255 0) -> 255 255 0)
        /// </summary>
        public static string GetFunctionArguments(this string text) {
            // Splitting on both parentheses drops empty pieces, so "Color(255 255 0)" gives
            // {"Color","255 255 0"} and nested calls split further, e.g. "f(g(1))" gives
            // {"f","g","1"}.
            var splitted = text.Split(new[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
            // A name with no arguments, such as "Color" or "Color()", leaves one piece and returns
            // an empty string; the returned arguments are not trimmed, and empty input leaves zero
            // pieces so splitted[1] throws.
            if (splitted.Length == 1){
                return "";
            }
            return splitted[1];
        }

        /// <summary>
        /// convert object to an int vector
        /// </summary>
        public static int[] ConvertObjToIntVec(this object value) {
            // Type patterns pick the conversion by runtime type; null and any type not listed
            // (long, float, string and others) fall through to the default.
            switch (value) {
                case bool boolean:
                    return new[] { boolean ? 1 : 0 };
                case bool[] booleans: {
                    var vec = new int[booleans.Length];
                    for (var i = 0; i < booleans.Length; i++) vec[i] = booleans[i] ? 1 : 0;
                    return vec;
                }
                case int integer:
                    return new[] { integer };
                case int[] ints:
                    // The same array instance is returned, so changes made by the caller affect
                    // the original int[].
                    return ints;
                case double v:
                    // Convert.ToInt32(double) rounds to the nearest integer with ties to even (2.5
                    // gives 2, 3.5 gives 4) and throws OverflowException for NaN or values outside
                    // the int range.
                    return new[] { Convert.ToInt32(v) };
                case double[] doubles: {
                    var vec = new int[doubles.Length];
                    for (var i = 0; i < doubles.Length; i++) vec[i] = Convert.ToInt32(doubles[i]);
                    return vec;
                }
                default:
                    // An empty array, not null, signals an unsupported value, so callers can
                    // iterate the result without a null check.
                    return new int[0];
            }
        }

        /// <summary>
        /// converts a string to a PivotArea
        /// </summary>
        public static PivotArea ConvertStringToPivotArea(this string str) {
            // Lowercasing uses the current culture; any text other than the four codes, including
            // empty text, gives FilterArea, the same as "filter".
            switch (str.Trim().ToLower()) {
                case "col":
                    return PivotArea.ColumnArea;
                case "data":
                    return PivotArea.DataArea;
                case "filter":
                    return PivotArea.FilterArea;
                case "row":
                    return PivotArea.RowArea;
                default:
                    return PivotArea.FilterArea;
            }
        }

        /// <summary>
        /// convert a string to a pivotSummaryDisplayType
        /// </summary>
        public static DevExpress.Data.PivotGrid.PivotSummaryDisplayType ConvertStringToSummaryDisplayType(this string str) {
            // Accepts both the short codes written by ConvertSummaryDisplayTypeToString and
            // space-free enum names; spaced labels such as "Percent of Row" lowercase to "percent
            // of row", which matches no key and gives Default.
            switch (str.Trim().ToLower()) {
                case "absvar":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.AbsoluteVariation;
                case "default":
                // Empty text maps to Default because ConvertSummaryDisplayTypeToString writes ""
                // for Default.
                case "":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.Default;
                case "index":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.Index;
                case "%col":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
                case "%colgt":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumnGrandTotal;
                case "%gt":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfGrandTotal;
                case "%row":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfRow;
                case "%rowgt":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfRowGrandTotal;
                case "%var":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
                case "rankcoll2s":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInColumnLargestToSmallest;
                case "rankcols2l":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInColumnSmallestToLargest;
                case "rankrowl2s":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInRowLargestToSmallest;
                case "rankrows2l":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInRowSmallestToLargest;
                case "absolutevariation":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.AbsoluteVariation;
                // "values" lets the lowercased "Values" label from
                // ConvertSummaryDisplayTypeToFullString parse back to Default.
                case "values":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.Default;
                case "percentofcolumn":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
                case "percentofcolumngrandtotal":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumnGrandTotal;
                case "percentofgrandtotal":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfGrandTotal;
                case "percentofrow":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfRow;
                case "percentofrowgrandtotal":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfRowGrandTotal;
                case "percentvariation":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
                case "rankincolumnlargesttosmallest":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInColumnLargestToSmallest;
                case "rankincolumnsmallesttolargest":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInColumnSmallestToLargest;
                case "rankinrowlargesttosmallest":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInRowLargestToSmallest;
                case "rankinrowsmallesttolargest":
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.RankInRowSmallestToLargest;
                default:
                    // Any unrecognised text falls back to Default rather than throwing.
                    return DevExpress.Data.PivotGrid.PivotSummaryDisplayType.Default;
            }
        }

        /// <summary>
        /// convert a string to a pivotSummaryType
        /// </summary>
        public static DevExpress.Data.PivotGrid.PivotSummaryType ConvertStringToSummaryType(this string str) {
            // Unknown and empty text map to Custom, which is also what "" from
            // ConvertSummaryTypeToString's default branch parses back to.
            switch (str.Trim().ToLower()) {
                case "average":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Average;
                case "count":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Count;
                case "custom":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
                case "max":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Max;
                case "min":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Min;
                case "stddev":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.StdDev;
                case "stddevp":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.StdDevp;
                case "sum":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
                case "var":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Var;
                case "varp":
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Varp;
                default:
                    return DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            }
        }

        /// <summary>
        /// convert pivotArea to a string
        /// </summary>
        public static string ConvertPivotAreaToString(this PivotArea pivotArea) {
            // Inverse of ConvertStringToPivotArea; any other area value gives "", which that
            // parser turns into FilterArea.
            switch (pivotArea) {
                case PivotArea.ColumnArea:
                    return "col";
                case PivotArea.DataArea:
                    return "data";
                case PivotArea.FilterArea:
                    return "filter";
                case PivotArea.RowArea:
                    return "row";
                default:
                    return "";
            }
        }

        /// <summary>
        /// convert SummaryDisplayType to a string
        /// </summary>
        public static string ConvertSummaryDisplayTypeToString(this PivotSummaryDisplayType summaryDisplayType) {
            // Produces the short codes read by ConvertStringToSummaryDisplayType; Default and
            // unlisted values both give "", and both parse back to Default.
            switch (summaryDisplayType) {
                case PivotSummaryDisplayType.AbsoluteVariation:
                    return "absvar";
                case PivotSummaryDisplayType.Default:
                    return "";
                case PivotSummaryDisplayType.Index:
                    return "index";
                case PivotSummaryDisplayType.PercentOfColumn:
                    return "%col";
                case PivotSummaryDisplayType.PercentOfColumnGrandTotal:
                    return "%colgt";
                case PivotSummaryDisplayType.PercentOfGrandTotal:
                    return "%gt";
                case PivotSummaryDisplayType.PercentOfRow:
                    return "%row";
                case PivotSummaryDisplayType.PercentOfRowGrandTotal:
                    return "%rowgt";
                case PivotSummaryDisplayType.PercentVariation:
                    return "%var";
                case PivotSummaryDisplayType.RankInColumnLargestToSmallest:
                    return "rankcoll2s";
                case PivotSummaryDisplayType.RankInColumnSmallestToLargest:
                    return "rankcols2l";
                case PivotSummaryDisplayType.RankInRowLargestToSmallest:
                    return "rankrowl2s";
                case PivotSummaryDisplayType.RankInRowSmallestToLargest:
                    return "rankrows2l";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Produces display labels rather than codes; only "Values" and "Index" lowercase to keys
        /// that ConvertStringToSummaryDisplayType accepts, the spaced labels do not.
        /// </summary>
        public static string ConvertSummaryDisplayTypeToFullString(this PivotSummaryDisplayType summaryDisplayType) {
            switch (summaryDisplayType) {
                case PivotSummaryDisplayType.AbsoluteVariation:
                    return "Absolute Variation";
                case PivotSummaryDisplayType.Default:
                    return "Values";
                case PivotSummaryDisplayType.Index:
                    return "Index";
                case PivotSummaryDisplayType.PercentOfColumn:
                    return "Percent of Column";
                case PivotSummaryDisplayType.PercentOfColumnGrandTotal:
                    return "Percent of Column Grand Total";
                case PivotSummaryDisplayType.PercentOfGrandTotal:
                    return "Percent of Grand Total";
                case PivotSummaryDisplayType.PercentOfRow:
                    return "Percent of Row";
                case PivotSummaryDisplayType.PercentOfRowGrandTotal:
                    return "Percent of Row Grand Total";
                case PivotSummaryDisplayType.PercentVariation:
                    return "Percent Variation";
                case PivotSummaryDisplayType.RankInColumnLargestToSmallest:
                    return "Rank in Column (Largest to Smallest)";
                case PivotSummaryDisplayType.RankInColumnSmallestToLargest:
                    return "Rank in Column (Smallest to Largest)";
                case PivotSummaryDisplayType.RankInRowLargestToSmallest:
                    return "Rank in Row (Largest to Smallest)";
                case PivotSummaryDisplayType.RankInRowSmallestToLargest:
                    return "Rank in Row (Smallest to Largest)";
                default:
                    return "";
            }
        }

        /// <summary>
        /// convert SummaryType to a string
        /// </summary>
        public static string ConvertSummaryTypeToString(this DevExpress.Data.PivotGrid.PivotSummaryType summaryType) {
            // Produces the lowercase names that ConvertStringToSummaryType reads; unlisted values
            // give "", which parses back as Custom.
            switch (summaryType) {
                case DevExpress.Data.PivotGrid.PivotSummaryType.Average:
                    return "average";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Count:
                    return "count";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Custom:
                    return "custom";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Max:
                    return "max";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Min:
                    return "min";
                case DevExpress.Data.PivotGrid.PivotSummaryType.StdDev:
                    return "stddev";
                case DevExpress.Data.PivotGrid.PivotSummaryType.StdDevp:
                    return "stddevp";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Sum:
                    return "sum";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Var:
                    return "var";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Varp:
                    return "varp";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Produces display labels; the single-word ones (Average, Count, Custom, Max, Min, Sum)
        /// lowercase to keys the parser accepts, the longer labels do not.
        /// </summary>
        public static string ConvertSummaryTypeToFullString(this DevExpress.Data.PivotGrid.PivotSummaryType summaryType) {
            switch (summaryType) {
                case DevExpress.Data.PivotGrid.PivotSummaryType.Average:
                    return "Average";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Count:
                    return "Count";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Custom:
                    return "Custom";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Max:
                    return "Max";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Min:
                    return "Min";
                case DevExpress.Data.PivotGrid.PivotSummaryType.StdDev:
                    return "Sandard Deviation (n-1)";
                case DevExpress.Data.PivotGrid.PivotSummaryType.StdDevp:
                    return "Standard Deviation (n)";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Sum:
                    return "Sum";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Var:
                    return "Variance (n-1)";
                case DevExpress.Data.PivotGrid.PivotSummaryType.Varp:
                    return "Variance (n)";
                default:
                    return "";
            }
        }

        /// <summary>
        /// convert stringAlignment to string
        /// </summary>
        public static string FromStringAlignment(this StringAlignment stral) {
            // Unlisted values give "far", matching the fallback in ToStringAlignment, so the two
            // methods round-trip.
            switch (stral) {
                case StringAlignment.Center:
                    return "center";
                case StringAlignment.Far:
                    return "far";
                case StringAlignment.Near:
                    return "near";
                default:
                    return "far";
            }
        }

        /// <summary>
        /// convert string to stringAlignment
        /// </summary>
        public static StringAlignment ToStringAlignment(this string stral) {
            // Case and surrounding blanks are ignored; any other text, including empty text, gives
            // Far.
            switch (stral.Trim().ToLower()) {
                case "center":
                    return StringAlignment.Center;
                case "far":
                    return StringAlignment.Far;
                case "near":
                    return StringAlignment.Near;
                default:
                    return StringAlignment.Far;
            }
        }

        /// <summary>
        /// convert boolean array to string
        /// </summary>
        public static string Dump(this bool[] data) {
            // Writes booleans as 1 or 0 separated by single spaces, e.g. {true,false,true} gives
            // "1 0 1"; an empty array gives "".
            var text = "";
            for (var i = 0; i < data.Length; i++) {
                text = text + " " + (data[i] ? 1 : 0);
            }
            return text.Trim();
        }

        /// <summary>
        /// convert integer array to string
        /// </summary>
        public static string Dump(this int[] data) {
            var text = "";
            for (var i = 0; i < data.Length; i++) {
                // Integers are formatted with the current culture and joined by single spaces; an
                // empty array gives "".
                text = text + " " + data[i];
            }
            return text.Trim();
        }

        /// <summary>
        /// convert double array to string
        /// </summary>
        public static string Dump(this double[] data) {
            var text = "";
            for (var i = 0; i < data.Length; i++) {
                // Doubles are formatted with the current culture, the same culture
                // ConvertToDoubleArray parses with, so its output can be read back by that method
                // within one locale.
                text = text + " " + data[i];
            }
            return text.Trim();
        }

        /// <summary>
        /// convert string array to string
        /// </summary>
        public static string Dump(this string[] data) {
            var text = "";
            for (var i = 0; i < data.Length; i++) {
                // Joins with ", ": {"a","b"} builds ", a, b" and the leading separator is then cut
                // off.
                text = text + ", " + data[i];
            }
            // Substring(2) needs at least one element; an empty array leaves "" and this call
            // throws ArgumentOutOfRangeException.
            return text.Substring(2);
        }

        /// <summary>
        /// Returns a new Size grown by the given amounts; negative amounts shrink it and nothing
        /// stops the result from going negative.
        /// </summary>
        public static Size Inflate(this Size size, int moreWidth, int moreHeight) {
            return new Size(size.Width + moreWidth, size.Height + moreHeight);
        }

        /// <summary>
        /// get the message string including message of inner exceptions
        /// </summary>
        public static string MessageEx(this Exception ex) {
            // Collects messages from the outer exception down to the innermost one, each on its
            // own line.
            var msg = ex.Message;
            for (var inner = ex.InnerException; inner != null; inner = inner.InnerException) {
                msg = msg + "\n" + inner.Message;
            }
            // Only the outer exception's stack trace is appended; for an exception that was never
            // thrown it is null and adds nothing after the header.
            msg = msg + "\n\nStack Trace:\n" + ex.StackTrace;
            return msg;
        }

        /// <summary>
        /// convert toolstrip item name to a nice form of string
        /// </summary>
        public static string DecimalsProperName(this ToolStripMenuItem item) {
            // "mTB" is removed wherever it occurs (case-sensitive) before lowercasing, e.g.
            // "mTBDecimals3" becomes "decimals3" and then "3 decimals".
            var name = item.Name.Replace("mTB", "").Trim().ToLower();
            if (name.Length > 0) {
                // Any non-empty name that is not decimals0 to decimals6 becomes "full decimals";
                // an empty name stays empty.
                name = name switch {
                    "decimals0" => "0 decimals",
                    "decimals1" => "1 decimals",
                    "decimals2" => "2 decimals",
                    "decimals3" => "3 decimals",
                    "decimals4" => "4 decimals",
                    "decimals5" => "5 decimals",
                    "decimals6" => "6 decimals",
                    _ => "full decimals"
                };
            }
            return name;
        }

        /// <summary>
        /// Turns a menu item name into a label by removing the "ToolStripMenuItem" suffix text and
        /// capitalising the first letter.
        /// </summary>
        public static string ProperName(this ToolStripMenuItem item) {
            var name = item.Name.Replace("ToolStripMenuItem", "").Trim();
            if (name.Length > 0) {
                // Example: "saveAsToolStripMenuItem" becomes "saveAs" and then "SaveAs"; the rest
                // of the name keeps its case, and ToUpper uses the current culture.
                var firstChar = name[0].ToString().ToUpper()[0];
                name = firstChar + name.Substring(1);
            }
            return name;
        }

        /// <summary>
        /// Read on every access from the executing assembly's name, formatted by Version.ToString
        /// as major.minor.build.revision.
        /// </summary>
        public static string Version =>
            Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// Returns a new array with the dimensions swapped; the input is not modified.
        /// </summary>
        public static T[,] Transpose<T>(this T[,] matrix) {
            // A 2x3 matrix gives a 3x2 result, and each element transposed[i,j] is copied from
            // matrix[j,i]; a matrix with a zero dimension gives an empty result.
            var transposed = new T[matrix.GetLength(1), matrix.GetLength(0)];
            for (var i = 0; i < transposed.GetLength(0); i++)
                for (var j = 0; j < transposed.GetLength(1); j++)
                    transposed[i, j] = matrix[j, i];
            return transposed;
        }
    }
}
