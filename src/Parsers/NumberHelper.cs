/*
 * Helpers for Russian money figures: rounding to two decimals, choosing the form of рубль or
 * копейка that agrees with a number, and spelling an integer out in Russian words. The methods are
 * independent and hold no state. GetCurrencyText builds its text group by group, from billions
 * down to units.
 */
using System;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    public static class NumberHelper
    {
        /// <summary>
        /// Округление
        /// </summary>
        /// <returns>The round.</returns>
        /// <param name="num">Number.</param>
        public static decimal? Round(decimal? num)
        {
            // A null input yields 0m, so the method never returns null despite its nullable return
            // type.
            if (num == null) return new decimal();

            // AwayFromZero sends midpoints outward: 2.345 becomes 2.35 and -2.345 becomes -2.35,
            // where the default banker's rounding would give 2.34 and -2.34.
            return Math.Round(num.Value, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>Возвращает тип слова копеек/рублей для числительных</summary>
        public static string GetStringCurrencyRubles(int sum, bool isKopeek = false)
        {
            // Only the last two digits decide the noun form, so 112 is treated as 12 and 1021 as
            // 21.
            sum %= 100;
            string result = string.Empty;
            // lastChar is the final decimal digit of the reduced sum, taken from its text form.
            int lastChar = int.Parse(sum.ToString()[sum.ToString().Length - 1].ToString());
            // The three checks run in order, and a later match overwrites an earlier one. 11 is
            // excluded here because it takes the plural form. For 21, lastChar is 1, only this
            // check matches, and the result is рубль.
            if (lastChar == 1 && sum != 11)
                result = isKopeek ? "копейка" : "рубль";
            // && binds tighter than ||, so this reads as (last digit 2–4 and sum above 20) or (sum
            // 2–4). 23 gives рубля, while 12 fails both parts and falls to the next check.
            if ((lastChar == 2 || lastChar == 3 || lastChar == 4) && sum > 20 || sum >= 2 && sum <= 4)
                result = isKopeek ? "копейки" : "рубля";
            // Covers 5–20, larger numbers ending in 5–9, and any number ending in 0. For 11, 0 or
            // 100 (reduced to 0) the result is рублей.
            if ((sum >= 5 && sum <= 20) || (sum > 20 && lastChar >= 5) || lastChar == 0)
                result = isKopeek ? "копеек" : "рублей";
            return result;
        }

        /// <summary>Формирует последовательность прописью.</summary>
        public static string GetCurrencyText(int sum)
        {
            // Zero needs its own case because every zero group is skipped below, which would leave
            // an empty string.
            if (sum == 0) return " ноль";
            // These are groups of three digits: index 0 is billions, 1 millions, 2 thousands and 3
            // units. int.MaxValue gives 2, 147, 483, 647.
            int[] IntPart = new int[4];
            string result = "";
            // Rows match the group indexes. The columns are the forms used after a last digit of
            // 1, after 2–4, and after 0, 5–9 or a teen. The units row is empty, so the last group
            // adds no noun.
            string[,] Nominals = { { " миллиард", " миллиарда", " миллиардов" },
									   { " миллион", " миллиона", " миллионов" },
									   { " тысяча", " тысячи", " тысяч" }, 
									   { "", "", "" }
                        };
            // Each line removes the higher digits with % and the lower ones by subtracting the
            // next smaller remainder, then divides; 1021 gives 0, 0, 1, 21.
            IntPart[0] = (sum - sum % 1000000000) / 1000000000;
            IntPart[1] = (sum % 1000000000 - sum % 1000000) / 1000000;
            IntPart[2] = (sum % 1000000 - sum % 1000) / 1000;
            IntPart[3] = sum % 1000;
            // Zero groups are skipped entirely, so 1000000 produces only the million words, with
            // no тысяч.
            for (int i = 0; i < 4; i++)
                if (IntPart[i] != 0)
                {
                    //===============================Hundreds of sum=======================================//
                    if ((IntPart[i] - IntPart[i] % 100) / 100 != 0)
                        switch ((IntPart[i] - IntPart[i] % 100) / 100)
                        {
                            // The hundreds digit of the group selects one word; a group below 100
                            // adds nothing here.
                            case 1:
                                result += " сто";
                                break;
                            case 2:
                                result += " двести";
                                break;
                            case 3:
                                result += " триста";
                                break;
                            case 4:
                                result += " четыреста";
                                break;
                            case 5:
                                result += " пятьсот";
                                break;
                            case 6:
                                result += " шестьсот";
                                break;
                            case 7:
                                result += " семьсот";
                                break;
                            case 8:
                                result += " восемьсот";
                                break;
                            case 9:
                                result += " девятьсот";
                                break;
                            default:
                                break;
                        }
                    //===============================Decades of sum=======================================//

                    if ((IntPart[i] % 100 - IntPart[i] % 100 % 10) / 10 != 1)
                        switch ((IntPart[i] % 100 - IntPart[i] % 100 % 10) / 10)
                        {
                            // This switch runs only when the tens digit is not 1. A tens digit of
                            // 0 matches no case and adds nothing, so 305 yields триста and then
                            // пять.
                            case 2:
                                result += " двадцать";
                                break;
                            case 3:
                                result += " тридцать";
                                break;
                            case 4:
                                result += " сорок";
                                break;
                            case 5:
                                result += " пятьдесят";
                                break;
                            case 6:
                                result += " шестьдесят";
                                break;
                            case 7:
                                result += " семьдесят";
                                break;
                            case 8:
                                result += " восемьдесят";
                                break;
                            case 9:
                                result += " девяносто";
                                break;
                            default:
                                break;
                        }
                    else
                        switch (IntPart[i] % 100)
                        {
                            // When the tens digit is 1, the whole last two digits become a single
                            // teen word, and the units switch below is skipped.
                            case 10:
                                result += " десять";
                                break;
                            case 11:
                                result += " одиннадцать";
                                break;
                            case 12:
                                result += " двенадцать";
                                break;
                            case 13:
                                result += " тринадцать";
                                break;
                            case 14:
                                result += " четырнадцать";
                                break;
                            case 15:
                                result += " пятнадцать";
                                break;
                            case 16:
                                result += " шестнадцать";
                                break;
                            case 17:
                                result += " семнадцать";
                                break;
                            case 18:
                                result += " восемнадцать";
                                break;
                            case 19:
                                result += " девятнадцать";
                                break;
                        }
                    //===============================Units of Sum=======================================//
                    if ((IntPart[i] % 100 - IntPart[i] % 100 % 10) / 10 != 1)
                        switch (IntPart[i] % 10)
                        {
                            case 1:
                                // Index 2 is the thousands group, where тысяча is feminine and
                                // takes одна and две. Millions, billions and plain units use один
                                // and два.
                                if (i == 2) result += " одна";
                                else result += " один";
                                break;
                            case 2:
                                if (i == 2) result += " две";
                                else result += " два";
                                break;
                            case 3:
                                result += " три";
                                break;
                            case 4:
                                result += " четыре";
                                break;
                            case 5:
                                result += " пять";
                                break;
                            case 6:
                                result += " шесть";
                                break;
                            case 7:
                                result += " семь";
                                break;
                            case 8:
                                result += " восемь";
                                break;
                            case 9:
                                result += " девять";
                                break;
                        }

                    //================================Get text part of sum================================//
                    if ((IntPart[i] % 100 >= 10) && (IntPart[i] % 100 <= 19))
                        result = result + " " + Nominals[i, 2] + " ";
                    else
                        switch (IntPart[i] % 10)
                        {
                            // Teens always take the third column; otherwise the last digit picks
                            // the column. For 1021, the thousands group 1 adds тысяча and the
                            // units group adds only spaces.
                            case 1:
                                result = result + " " + Nominals[i, 0] + " ";
                                break;
                            case 2:
                            case 3:
                            case 4:
                                result = result + " " + Nominals[i, 1] + " ";
                                break;
                            case 0:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                                result = result + " " + Nominals[i, 2] + " ";
                                break;
                            default:
                                break;
                        }
                }
            // The text is not trimmed: it starts with a space and has double spaces around each
            // noun, so 1021 yields " одна  тысяча  двадцать один  ".
            return result;
        }//end GetCurrencyText

    }


}
