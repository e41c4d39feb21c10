/*
 * String helpers for prefix cutting, database version formatting and parsing, list joining,
 * chunking, Cyrillic/Latin alphabet checks, case-insensitive first replacement and
 * Latin-to-Cyrillic lookalike conversion. FormatDbVersionString strips dots and passes the number
 * to FormatDbVersion, which turns the digits after the third into a letter. VersionLetterToInt
 * reads the dotless letter form back into a number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IS.DaldeNia.Platform.Common
{
    public static class StringExtensions
    {
        public static string Left(this string s, int subLength)
        {
            if (s == null)
            {
                return null;
            }
            // Math.Min returns the whole string when the requested length is longer: "abc".Left(5)
            // is "abc".
            return s.Substring(0, Math.Min(s.Length, subLength));
        }

        public static string FormatDbVersionString(String dbVersion)
        {
            if (dbVersion != null)
            {
                dbVersion = dbVersion.Replace(".", "");
                int version = 0;
                int.TryParse(dbVersion, out version);
                if (version != 0)
                {
                    return FormatDbVersion(version);
                }
            }
            return "Версия не определена!";
        }

        public static string FormatDbVersion(int? dbVersion)
        {
            string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            if (dbVersion.HasValue)
            {
                var sv = dbVersion.ToString();
                string part4 = "-";
                if (sv.Length >= 4)
                {
                    int num = 0;
                    try { num = int.Parse(sv.Substring(3)); }
                    catch { num = -1; }

                    // The digits after the third become a letter: 1234 gives D and "1.2.3D". 1230,
                    // or anything above 26 such as 12345, gives no suffix. A three-digit value
                    // keeps "-", as in "1.2.3-".
                    if (num > 0 && num <= letters.Length)
                        part4 = letters[num - 1].ToString();
                    else
                        if (num == -1)
                            part4 = "*";
                        else
                            part4 = string.Empty;
                }
                // The first three characters are read without a length check, so the value needs
                // at least three digits.
                return string.Format(@"{0}.{1}.{2}{3}", sv[0], sv[1], sv[2], part4);
            }
            return null;
        }

        public static int VersionLetterToInt(string dbVersion)
        {
            try
            {
                string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

                int valueChar;
                // This reverses the letter suffix without dots: "123D" gives 4 and then 1234. A
                // string not exactly four characters long, or whose fourth character is not a
                // capital Latin letter, gives 0, so "123" becomes 1230.
                if (dbVersion != null && dbVersion.Length == 4)
                    valueChar = letters.IndexOf(dbVersion[3]) + 1;
                else
                    valueChar = 0;
                dbVersion = dbVersion.Substring(0, 3) + valueChar.ToString();
                return Convert.ToInt32(dbVersion);
            }
            catch
            {
                // Any failure, including null or a string shorter than three characters, surfaces
                // as an ApplicationException.
                throw new ApplicationException(string.Format("Неверный формат версии: {0}.", dbVersion));
            }
        }

        public static string TransformListToString<T>(List<T> values, string padLeft = null, string padRight = null, string divideWith = null)
        {
            string resultStr = "";

            if (!string.IsNullOrEmpty(padLeft))
            {
                resultStr += padLeft;
            }


            foreach (var val in values)
            {
                if (val != null)
                {
                    // Every non-null value is followed by the divider, a comma by default, and the
                    // trailing divider is cut below; nulls are skipped without leaving an empty
                    // slot.
                    resultStr += string.IsNullOrEmpty(divideWith) ? (val + ",") : (val + divideWith);
                }
            }
            // Trimming only when a value was appended keeps padLeft intact for an empty or
            // all-null list. For [1, null, 2] with "(" and ")", the loop builds "(1,2," and the
            // result ends as "(1,2)".
            if (values.Any(x => x != null))
                resultStr = resultStr.Substring(0, resultStr.Length - (string.IsNullOrEmpty(divideWith) ? 1 : divideWith.Length));

            if (!string.IsNullOrEmpty(padRight))
            {
                resultStr += padRight;
            }

            return resultStr;
        }

        /// <summary>
        /// Because this is an iterator, the argument checks run when enumeration starts, not at the
        /// call. "abcdefg" with 3 yields "abc", "def", "g".
        /// </summary>
        public static IEnumerable<String> SplitInParts(this String s, Int32 partLength)
        {
            if (s == null)
                throw new ArgumentNullException("s");
            if (partLength <= 0)
                throw new ArgumentException("Длина требуемого отрезка должна быть положительной.", "partLength");

            for (int i = 0; i < s.Length; i += partLength)
                yield return s.Substring(i, Math.Min(partLength, s.Length - i));
        }

        public static bool isCyrillicAndLatin(this String arg)
        {
            // The ranges А-Я and а-я do not include Ё and ё, which count as neither alphabet here.
            var cyr_regex = new System.Text.RegularExpressions.Regex(@"[А-Яа-я]");
            var lat_regex = new System.Text.RegularExpressions.Regex(@"[A-Za-z]");

            if (cyr_regex.IsMatch(arg) && lat_regex.IsMatch(arg))
                return true;
            else
                return false;
        }

        public static int FindFirstDifferentAlphabetSymbol(this String arg)
        {
            var cyr_regex = new System.Text.RegularExpressions.Regex(@"[А-Яа-я]");
            var lat_regex = new System.Text.RegularExpressions.Regex(@"[A-Za-z]");
            Func<string, bool> isNeedToCheckSubstr = (string s) => false;
            bool? isFirstLatin = null;

            for (int index = 0; index < arg.Length; index++)
            {
                if (lat_regex.IsMatch(arg.Substring(index, 1)))
                {
                    isFirstLatin = true;
                    break;
                }
                else if (cyr_regex.IsMatch(arg.Substring(index, 1)))
                {
                    isFirstLatin = false;
                    break;
                }
            }

            if (isFirstLatin != null)
            {
                if (isFirstLatin == true) 
                    isNeedToCheckSubstr = (substr) => cyr_regex.IsMatch(substr);
                if (isFirstLatin == false) 
                    isNeedToCheckSubstr = (substr) => lat_regex.IsMatch(substr);

                // Starting at 1 is enough because characters before the first letter belong to
                // neither alphabet. "1бA" returns 2, "Aбв" returns 1, and a string with no letters
                // returns -1.
                for (int index = 1; index < arg.Length; index++)
                {
                    if (isNeedToCheckSubstr.Invoke(arg.Substring(index, 1)))
                    {
                        return index;
                    }
                }                
            }
            return -1;
        }

        public static String ReplaceFirst(this String text, String search, String replace)
        {
            // Both strings are uppercased with the current culture so the match ignores case, but
            // the replacement is spliced into the original text. "Hello World" with "world" and
            // "X" gives "Hello X"; a null text returns null.
            var up_text = text?.ToUpper();
            search = search?.ToUpper();

            int pos = up_text?.IndexOf(search) ?? -1;
            if (pos < 0)
            {
                return text;
            }
            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        public static bool IsUpper(this string value)
        {
            // Only lowercase characters fail the test, so digits, punctuation and the empty string
            // count as upper.
            for (int i = 0; i < value.Length; i++)
            {
                if (Char.IsLower(value[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public static bool IsLower(this string value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                if (Char.IsUpper(value[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Maps Latin capitals to the Cyrillic capitals of the same shape; Latin letters without a
        /// lookalike are not listed.
        /// </summary>
        static Dictionary<char, char> Replacements = new Dictionary<char, char>()
        {
            ['A'] = 'А',
            ['B'] = 'В',
            ['C'] = 'С',
            ['E'] = 'Е',
            ['T'] = 'Т',
            ['Y'] = 'У',
            ['O'] = 'О',
            ['P'] = 'Р',
            ['H'] = 'Н',
            ['K'] = 'К',
            ['X'] = 'Х',
            ['M'] = 'М',
        };

        public static string TranslitToCyrillic(string text)
        {
            // Uppercasing first lets lowercase input match the capital-only keys, so "Tok" becomes
            // Cyrillic ТОК, while a letter such as D stays Latin.
            var sb = new StringBuilder(text.ToUpper());
            foreach (var kvp in Replacements)
                sb.Replace(kvp.Key, kvp.Value);
            return sb.ToString();
        }

        public static bool HasLatinSymbol(this String arg)
        {
            var lat_regex = new System.Text.RegularExpressions.Regex(@"[A-Za-z]");

            if (lat_regex.IsMatch(arg)) 
                return true;
            else 
                return false;
        }



    }
}
