/*
 * Normalises DateTime values for storage and display: it clamps and rounds them to day and month
 * bounds, parses and formats dates with Russian month names and count words, and works out quarter
 * ranges from the system clock. GtnBeginDate is the shared lower bound. StartOfDay raises earlier
 * values to it, TryParse rejects anything not after it, and CheckGtnDate throws below it. The
 * quarter methods build ranges by chaining StartOfDay, GetEndMonth and EndOfDay, so an end date
 * comes out at 23:59:59 on a month's last day.
 */
using System;

namespace IS.DaldeNia.Platform.Common
{
    public static class DateHelper
    {
        /// <summary>
        /// Earliest date the helpers accept; values before it are clamped, rejected or refused by
        /// the methods below.
        /// </summary>
        public static readonly DateTime GtnBeginDate = new DateTime(1900, 1, 1);

        public static DateTime? StartOfDay(DateTime? value)
        {
            // Null passes through as null; otherwise only the time part is dropped.
            if (value.HasValue)
            {
                return value.Value.Date;
            }

            return null;
        }

        public static DateTime StartOfDay(DateTime value)
        {
            // Values earlier than GtnBeginDate are raised to it, so the result is never before
            // 1900-01-01 midnight; later values lose only their time of day.
            return DateTime.Compare(value, GtnBeginDate) < 0 ? GtnBeginDate : value.Date;
        }

        public static DateTime? EndOfDay(DateTime? value)
        {
            if (value.HasValue)
            {
                // End of day is midnight of the next day minus one second, so 14:30 on some day
                // gives 23:59:59 of that day; fractional seconds after 23:59:59 fall outside this
                // bound.
                return value.Value.Date.AddDays(1).AddSeconds(-1);
            }

            return null;
        }

        public static DateTime EndOfDay(DateTime value)
        {
            if(DateTime.Compare(value,GtnBeginDate)<0)
                return EndOfDay(DateTime.Now);
            return value.Date.AddDays(1).AddSeconds(-1);
        }

        public static int TotalMonth(DateTime lValue, DateTime rValue)
        {
            // Counts calendar-month steps and ignores the day. The result is positive when rValue
            // is later and negative when it is earlier. With lValue in March and rValue in January
            // of the same year, 3 - 1 + 0 = 2, and since rValue < lValue the result is -2; the
            // last and first day of adjacent months give 1.
            int result = Math.Abs(lValue.Month - rValue.Month + 12 * (lValue.Year - rValue.Year));
            if (rValue < lValue)
            {
                result *= (-1);
            }

            return result;
        }

        public static string GetDate(DateTime? date)
        {
            if (date == null)
                return "";
            // ToShortDateString follows the current culture, unlike GetFormatStringDate, which
            // always uses dd.MM.yyyy.
            return date.Value.ToShortDateString();
        }

        public static bool TryParse(string dateStr, out DateTime? date)
        {
            if (string.IsNullOrWhiteSpace(dateStr))
            {
                date = new DateTime?();
                return false;
            }

            DateTime dt;

            // Parses with the current culture and accepts only dates strictly after GtnBeginDate,
            // so exactly 1900-01-01 00:00 is rejected; on every failure date is set to null.
            if (DateTime.TryParse(dateStr, out dt) && dt > GtnBeginDate)
            {
                date = dt;
                return true;
            }

            date = new DateTime?();
            return false;
        }

        public static string GetStringMonth(int number)
        {
            // Genitive form used after a day number, e.g. 3 gives "марта"; numbers outside 1..12
            // throw NotImplementedException.
            switch (number)
            {
                case 1:
                    return "января";
                case 2:
                    return "февраля";
                case 3:
                    return "марта";
                case 4:
                    return "апреля";
                case 5:
                    return "мая";
                case 6:
                    return "июня";
                case 7:
                    return "июля";
                case 8:
                    return "августа";
                case 9:
                    return "сентября";
                case 10:
                    return "октября";
                case 11:
                    return "ноября";
                case 12:
                    return "декабря";
                default:
                    throw new NotImplementedException(string.Format("Месяца с индексом {0} не существует.", number));
            }
        }

        public static string GetStringMonthPrepositional(int number)
        {
            // Prepositional form, e.g. 3 gives "марте"; numbers outside 1..12 throw the same way.
            switch (number)
            {
                case 1:
                    return "январе";
                case 2:
                    return "феврале";
                case 3:
                    return "марте";
                case 4:
                    return "апреле";
                case 5:
                    return "мае";
                case 6:
                    return "июне";
                case 7:
                    return "июле";
                case 8:
                    return "августе";
                case 9:
                    return "сентябре";
                case 10:
                    return "октябре";
                case 11:
                    return "ноябре";
                case 12:
                    return "декабре";
                default:
                    throw new NotImplementedException(string.Format("Месяца с индексом {0} не существует.", number));
            }
        }

        public static string GetStringMonthNominative(int number)
        {
            // Capitalised nominative names; numbers outside 1..12 throw the same way.
            switch (number)
            {
                case 1:
                    return "Январь";
                case 2:
                    return "Февраль";
                case 3:
                    return "Март";
                case 4:
                    return "Апрель";
                case 5:
                    return "Май";
                case 6:
                    return "Июнь";
                case 7:
                    return "Июль";
                case 8:
                    return "Август";
                case 9:
                    return "Сентябрь";
                case 10:
                    return "Октябрь";
                case 11:
                    return "Ноябрь";
                case 12:
                    return "Декабрь";
                default:
                    throw new NotImplementedException(string.Format("Месяца с индексом {0} не существует.", number));
            }
        }

        public static string GetStringMonth(DateTime? date)
        {
            // Null maps to an empty string rather than throwing.
            if (date == null)
                return "";
            return GetStringMonth(date.Value.Month);
        }

        public static string GetStringMonth(DateTime date)
        {
            return GetStringMonth(date.Month);
        }

        public static string GetStringMonthPrepositional(DateTime date)
        {
            return GetStringMonthPrepositional(date.Month);
        }

        public static string GetStringDate(DateTime? date)
        {
            if (date == null)
                return "";

            var dd = date.Value;
            var month = GetStringMonth(dd.Month);
            // Day, genitive month and year are separated by spaces, with no leading zero on the
            // day: day 5 of month 3 gives "5 марта" followed by the year.
            return dd.Day.ToString() + " " + month + " " + dd.Year.ToString();
        }

        public static string GetFormatStringDate(DateTime? date)
        {
            if (date == null)
                return string.Empty;
            // The format is applied to the underlying value; in custom formats the dots are
            // literal, so the output is the same under any culture.
            return $"{date:dd.MM.yyyy}";
        }

        public static DateTime GetStartMonth (DateTime date)
        {
            var year = date.Year;
            var month = date.Month;
            // Keeps the input's year and month; the time is reset to midnight and Kind becomes
            // Unspecified.
            return new DateTime(year, month, 1);
            
        }
        public static DateTime GetEndMonth (DateTime date)
        {
            var year = date.Year;
            var month = date.Month;
            // DaysInMonth accounts for leap years, e.g. February gives 29 in a leap year; the
            // result is midnight of that day, so callers that want the day's last second wrap it
            // in EndOfDay.
            var day = DateTime.DaysInMonth(year, month);
             return new DateTime(year, month, day);
            
        }

        public static DateTime? GetMaxDate (DateTime? date1, DateTime? date2)
        {
            // Null counts as absent rather than smallest: two nulls give null, one null gives the
            // other value, and equal dates return date1.
            if (date1 == null && date2 == null)
            {
                return null;
            }
            if (date1 == null)
            {
                return date2;
            }
            if (date2 == null)
            {
                return date1;
            }
            if (DateTime.Compare(date1.Value, date2.Value) < 0)
            {
                return date2;
            }
            return date1;

        }

        public static string GetStringCountDay(int day)
        {
            // ".день,дня,дней";
            day %= 100;
            // Returns only the Russian word agreeing with a count of days, without the number.
            // Only the last two digits matter, and later checks overwrite earlier ones: 21 gives
            // "день", 22 gives "дня", 11 and 12 give "дней" through the 5..20 range, 112 becomes
            // 12 and gives "дней", and 0 gives "дней".
            string text = String.Empty;
            // The final decimal digit, read from the string form of the reduced value.
            int lastLetter = Int32.Parse(day.ToString()[day.ToString().Length -1].ToString());

            if (lastLetter == 1 && day != 11)
                text = "день";
            if (((lastLetter == 2 || lastLetter == 3 || lastLetter == 4) && day > 20) || (day >= 2 && day <= 4))
                text = "дня";
            if ((day >= 5 && day <= 20) || (day > 20 && lastLetter >= 5) || lastLetter == 0)
                text = "дней";
            return text;
        }

        public static string GetStringCountHours(int hour)
        {
            // Same rules as GetStringCountDay with the hour forms: 1 and 21 give "час", 3 gives
            // "часа", 11 and 25 give "часов".
            hour %= 100;
            string text = String.Empty;
            int lastLetter = Int32.Parse(hour.ToString()[hour.ToString().Length - 1].ToString());

            if (lastLetter == 1 && hour != 11)
                text = "час";
            if (((lastLetter == 2 || lastLetter == 3 || lastLetter == 4) && hour > 20) || (hour >= 2 && hour <= 4))
                text = "часа";
            if ((hour >= 5 && hour <= 20) || (hour > 20 && lastLetter >= 5) || lastLetter == 0)
                text = "часов";
            return text;
        }

        /// <summary>
        /// Получение даты начала и конца квартала и номера квартала. 
        /// </summary>
        /// <returns>Квартал</returns>
        public static decimal GetDateQuarterly(out DateTime beginDate, out DateTime endDate)
        {
            // Current quarter from the system clock; May gives 5/3 = 1.67, ceiling 2. The ranges
            // chosen below belong to the previous quarter.
            decimal quarter = Math.Ceiling((decimal)DateTime.Now.Month / 3);
            if (quarter == QuarterlyConst.FirstQuarter)
            {
                // In the first quarter the previous one is October to December of last year.
                beginDate = StartOfDay(new DateTime(DateTime.Now.AddYears(-1).Year, 10, 1));
                // Two months after the start is the quarter's last month: 1 October plus 2 is
                // December, GetEndMonth gives 31 December and EndOfDay moves it to 23:59:59.
                endDate = EndOfDay(GetEndMonth(beginDate.AddMonths(2)));
            }
            else if (quarter == QuarterlyConst.SecondQuarter)
            {
                beginDate = StartOfDay(new DateTime(DateTime.Now.Year, 1, 1));
                endDate = EndOfDay(GetEndMonth(beginDate.AddMonths(2)));
            }
            else if (quarter == QuarterlyConst.ThirdQuarter)
            {
                beginDate = StartOfDay(new DateTime(DateTime.Now.Year, 4, 1));
                endDate = EndOfDay(GetEndMonth(beginDate.AddMonths(2)));
            }
            else if (quarter == QuarterlyConst.FourthQuarter)
            {
                beginDate = StartOfDay(new DateTime(DateTime.Now.Year, 7, 1));
                endDate = EndOfDay(GetEndMonth(beginDate.AddMonths(2)));
            }
            else
                throw new Exception("Ошибка при получении начальной и конечной даты квартала.");
            // Previous quarter's number, wrapping from FirstQuarter to FourthQuarter, so it
            // matches beginDate and endDate.
            return quarter == QuarterlyConst.FirstQuarter ? QuarterlyConst.FourthQuarter : quarter - 1;
        }

        /// <summary>
        /// Дата начала следующего квартала 
        /// </summary>
        /// <param name="sendDate">Дата начала старого квартала</param>
        /// <returns></returns>
        public static DateTime? GetStartDateNextQuarterly(DateTime sendDate)
        {
            DateTime? sendDateNextQuartely = null;
            // The quarter comes from DateTime.Now, not from sendDate; only sendDate's hour, minute
            // and second are copied into the result.
            decimal quarter = Math.Ceiling((decimal)DateTime.Now.Month / 3);
            if (quarter == QuarterlyConst.FirstQuarter)
                sendDateNextQuartely = new DateTime(DateTime.Now.Year, 4, 1, sendDate.Hour,sendDate.Minute,sendDate.Second);
            else if (quarter == QuarterlyConst.SecondQuarter)
                sendDateNextQuartely = new DateTime(DateTime.Now.Year, 7, 1, sendDate.Hour, sendDate.Minute, sendDate.Second);
            else if (quarter == QuarterlyConst.ThirdQuarter)
                sendDateNextQuartely = new DateTime(DateTime.Now.Year, 10, 1, sendDate.Hour, sendDate.Minute, sendDate.Second);
            else if (quarter == QuarterlyConst.FourthQuarter)
                sendDateNextQuartely = new DateTime(DateTime.Now.AddYears(1).Year, 1, 1, sendDate.Hour, sendDate.Minute, sendDate.Second);
            // Stays null only if the computed quarter matches none of the four constants.
            return sendDateNextQuartely;
        }

        /// <summary>
        /// Проверка даты на возможность её сохранения в БД через динамику
        /// </summary>
        /// <param name="dt">Проверяемая дата</param>
        public static void CheckGtnDate(DateTime dt)
        {
            // The comparison is strict, so GtnBeginDate itself passes.
            if (dt < GtnBeginDate)
            {
                throw new ArgumentOutOfRangeException(nameof(dt),
                    "Дата выходит за границы допустимого диапазона (< " + GtnBeginDate.ToShortDateString() + ")");
            }
        }
    }
}
