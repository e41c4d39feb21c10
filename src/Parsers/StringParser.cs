using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary>
    /// Класс для работы со строками
    /// </summary>
    public static class StringParser
    {
        /// <summary>
        /// Убирает пробелы между запятыми в начале и конце, убирает двойные запятые между текстом
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string RemoveCommas(string s, bool remove)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            // With remove set to false, the input is returned unchanged.
            if (!remove)
                return s;
            // Example: " a,,b, " becomes "a, b". Items are not trimmed, so "a, b" keeps its own
            // space and yields "a,  b".
            s = s.Trim().Trim(',');
            String result = "";
            string[] items = s.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(items[i]))
                {
                    result = result + items[i] + ", ";
                }
            }
            result = result.Trim().Trim(',');
            return result;
        }

        /// <summary>
        /// Получить первую кириллицу из строки
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetLetter(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return "";

            // ё and Ё are listed separately because they lie outside the а-я and А-Я ranges. The
            // first run of letters is returned, not a single letter: "12АБв3" gives "АБв".
            Regex r = new Regex("[а-яА-ЯёЁa-zA-Z]+");
            MatchCollection matches = r.Matches(str);
            if (matches.Count > 0)
            {
                return matches[0].Value;
            }
            return "";
        }

        /// <summary>
        /// Получить первые ЦИФРЫ из строки до первой буквы
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetRoundNumbers(string str)
        {
            if (string.IsNullOrWhiteSpace(str)) return "";
            // Returns the first run of digits anywhere in the string, not only before a letter:
            // "АБ12-34" gives "12". \d also matches non-ASCII Unicode digits.
            Regex r = new Regex(@"[\d]+");
            MatchCollection matches = r.Matches(str);
            if (matches.Count > 0)
            {
                return matches[0].Value;
            }
            return "";
        }

        /// <summary>
        /// Получить все ЦИФРЫ из строки
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetNumbers(string str)
        {
            if (string.IsNullOrWhiteSpace(str)) return "";
            // Concatenates every digit, so "А12-3" gives "123".
            Regex r = new Regex(@"[\d]");
            MatchCollection matches = r.Matches(str);
            string result = "";
            foreach (Match match in matches)
            {
                result += match.Value;
            }
            return result;
        }

        /// <summary>
        /// Содержит ли строка цифры?
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool HasNumber(string str)
        {
            if (string.IsNullOrWhiteSpace(str)) return false;
            Regex r = new Regex(@"[\d]");
            if (r.IsMatch(str))
                return true;
            return false;
        }

        /// <summary>
        /// Признак того, что номер агрегата является действующим
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsAggregateNumber(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return false;
            // The comparison uses the upper-cased, trimmed text, so " б/н " also counts as
            // missing. ToUpper uses the current culture.
            str = str.ToUpper();
            //Если строка равна одному из значений, которые мы считаем пустотой, возвращаем ложь
            if (str.Trim() == "Б/Н" ||
                str.Trim() == "Б\\Н" ||
                str.Trim() == "ОТС" ||
                str.Trim() == "ОТС." ||
                str.Trim() == "НОМЕР ОТСУТСТВУЕТ" ||
                str.Trim() == "ОТСУТСТВУЕТ" ||
                str.Trim() == "НЕ УЧИТЫВАЕТСЯ"
                )
                return false;
            //В остальных случаях номер действующий
            return true;
        }

        /// <summary>
        /// Возвращает строку с конца, значения length
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string TakeLast(string str, int length)
        {
            // length must not exceed str.Length, or Substring throws. For example, "ABCDE" with 2
            // gives "DE".
            return Reverse(Reverse(str).Substring(0, length));
        }

        /// <summary>
        /// Возвращает перевернутую строку
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Reverse(string str)
        {
            return new String(str.Reverse().ToArray());
        }

        /// <summary>
        /// Получают значенеи типа: AB***CDE, если length > criticalLength.
        /// Иначе: str
        /// </summary>
        /// <param name="str"></param>
        /// <param name="criticalLength"></param>
        /// <param name="startLength"></param>
        /// <param name="finishLength"></param>
        /// <returns></returns>
        public static string CatMiddleString(string str, int criticalLength, int startLength, int finishLength)
        {
            // "ABCDEFGHIJ" with criticalLength 8, startLength 2 and finishLength 3 gives
            // "AB...HIJ". startLength and finishLength must not exceed the string length, or
            // Substring throws.
            if (str.Length > criticalLength)
            {
                //Начало строки
                string start = str.Substring(0, startLength);
                //Серединка строки
                string middle = "...";
                //Конец строки
                string finish = Reverse(Reverse(str).Substring(0, finishLength));

                return start + middle + finish;
            }

            return str;
        }

        /// <param name="standartLineLength"></param>
        /// <param name="firstLineWithBigLength">индекс первой строки с большей длиной; длины всех строк с большим индексом
        ///  равны между собой; длины строк с меньшим инлексом равны между собой; эти длины отличаются друг от друга
        /// </param>
        /// <param name="count"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public static List<string> GetSplitWithDifferentSize(int count, string str, int standartLineLength, int firstLineWithBigLength)
        {
            var lengths = Enumerable.Repeat(standartLineLength, count).ToArray();

            List<string> rest;
            List<string> parts = GetSplitWithRest(count, str, out rest, lengths);
            // At most 10 widening rounds. If words still remain after that, the last split is
            // returned without them.
            for (int i = 0; rest.Count > 0 && i < 10; i++)
            {
                // The leftover size counts one separator per word. Example: 3 leftover words with
                // 17 characters in total give 20.
                int restLength = rest.Select(x => x.Length).Sum() + rest.Count;
                // The leftover is spread over the lines from firstLineWithBigLength to the end.
                // With count 4 and firstLineWithBigLength 2, 20 leftover characters widen each of
                // those lines by 10. firstLineWithBigLength must be less than count, or this
                // divides by zero. The width accumulates across rounds.
                standartLineLength += (int)Math.Floor((decimal)restLength / (count - firstLineWithBigLength));
                for (int j = firstLineWithBigLength; j < count; j++)
                {
                    lengths[j] = standartLineLength;
                }

                parts = GetSplitWithRest(count, str, out rest, lengths);
            }
            return parts;
        }

        /// <summary>
        /// Разделяет строку на params количество подстрок указанной длины и делит остаток
        /// </summary>
        /// <param name="count">количество подстрок</param>
        /// <param name="str">строка, которую нужно разделить на подстроки</param>        
        /// <param name="rest">полученный остаток</param>
        /// <param name="lengths">длины каждой из подстрок count</param>
        /// <returns></returns>
        public static List<string> GetSplitWithRest(int count, string str, out List<string> rest, params int[] lengths)
        {
            rest = new List<string>();
            // lengths must have exactly count entries, and a mismatch throws before any work is
            // done.
            if (count != lengths.Length)
            {
                throw new Exception("количество подстрок должно быть равно количеству параметров длин этих подстрок");
            }
            // Blank input gives count empty strings and an empty rest.
            if (String.IsNullOrWhiteSpace(str))
            {
                List<string> result = new List<string>();
                for (int i = 0; i < count; i++)
                {
                    result.Add("");
                }
                return result;
            }

            //Заменим запятые на запятые с пробелом
            str = str.Replace(",", ", ");
            // The space added after each newline keeps the newline at the end of the word it
            // follows, and the fitting loop uses that to end a line early.
            str = str.Replace("\n", "\n ");
            //1. Удаляем лишние пробелы
            while (str.Contains("  "))
            {
                str = str.Replace("  ", " ");
            }

            //2. делим строку на слова
            List<string> words = str.Split(' ').ToList();
            //3. Записываем результаты разделения в список
            List<string> list = new List<string>();

            //4. Заполняем подстроки словами указанной длины
            for (int j = 0; j < count; j++)
            {
                //Новая подстрока
                string line = "";
                string cachedLine = "";
                //Текущее слово
                int currentWordIndex = 0;
                //Закончились слова или слова не входят в подстроку
                while (line.Length < lengths[j])
                {
                    //Слова закончились
                    if (words.Count == currentWordIndex)
                        break;
                    //Не влезает слово в подстроку
                    cachedLine = cachedLine + " " + words[currentWordIndex];
                    // The candidate includes a leading space, which counts toward the limit before
                    // Trim removes it. A word longer than the limit never fits, so it and every
                    // word after it stay in rest, and the remaining lines are empty.
                    if (cachedLine.Length > lengths[j])
                        break;
                    //В подстроку входит очередное слово, добавим его туда
                    line = line + " " + words[currentWordIndex];

                    words.RemoveAt(currentWordIndex);
                    // This decrement and the increment below cancel out, so the loop always reads
                    // the head of words, which shrinks as words are placed.
                    currentWordIndex--;

                    // A word ending in a newline ends the current line.
                    if (line.EndsWith("\n"))
                    {
                        line.Replace(Environment.NewLine, string.Empty);
                        line.Replace("\n", string.Empty);
                        break;
                    }
                    //Переходим к следующему слову
                    currentWordIndex++;
                }
                list.Add(line);
            }

            for (int j = 0; j < list.Count; j++)
            {
                list[j] = list[j].Trim();
            }

            // rest holds the unplaced words in order, without separators.
            rest = words;

            return list;
        }

        /// <summary>
        /// Распиливает текст на передаваемое количество с учётом их долей по размеру
        /// </summary>
        /// <param name="count">количество частей</param>
        /// <param name="str">Текст, который надо распилить</param>
        /// <param name="lengths">Массив переданных долей</param>
        /// <returns></returns>
        public static List<string> GetProportionalSplit(int count, string str, params int[] lengths)
        {
            // Empty input yields lengths.Length entries, not count.
            if (string.IsNullOrEmpty(str))
                return Enumerable.Repeat(string.Empty, lengths.Length).ToList();

            //Узнаём сумму в которую входят все доли
            double sumLength = lengths.Aggregate((a, b) => a + b);

            // Рассчитываем в процентном соотношении размеры переданных долей
            lengths = lengths.Select(a => a / sumLength)
                 // Берём первые n - 1 долей для разделения текста на равные куски
                 .Take(count - 1)
                 // Восстанавливаем размеры долей текста исходя из процентного соотношения найденного выше
                 .Select(p => (int)Math.Round(str.Length * p)).ToArray();

            // оставшаяся доля берётся за n-ую долю

            //Разбиваем текст на n-1 долю по размерам скорректированным с учётом долей
            List<string> rest;
            List<string> parts = GetSplitWithRest(count - 1, str, out rest, lengths);

            // Формируем остаток заново, таким образом, чтобы в него не вошли слова
            rest = rest.Select(s => s + " ").ToList();
            // Добавляем последнюю часть - остаток к результату
            parts.Add(String.Concat(rest).TrimEnd());
            return parts;
        }

        /// <summary>
        /// Разделяет строку на params количество подстрок указанной длины
        /// </summary>
        /// <param name="count">количество подстрок</param>
        /// <param name="str">строка, которую нужно разделить на подстроки</param>
        /// <param name="lengths">длины каждой из подстрок count</param>
        /// <returns></returns>
        public static List<string> GetSplit(int count, string str, params int[] lengths)
        {
            List<string> rest;
            return GetSplitWithRest(count, str, out rest, lengths);
        }

        /// <summary>
        /// Если в строке все символы разделители, то возвращает пустую строку
        /// </summary>
        /// <param name="text">Текст</param>
        /// <returns>Текст или String.Empty</returns>
        public static String RemoveSeparatorsIfEmpty(String text)
        {
            // text must not be null. Only commas, semicolons, periods and whitespace count as
            // separators, so ", ;." gives an empty string.
            if (String.IsNullOrWhiteSpace(text.Replace(",", string.Empty).Replace(";",
                string.Empty).Replace(".", string.Empty)))
            {
                return string.Empty;
            }
            return text;
        }

        /// <summary>
        /// Разделяем параграф на строки для данного флага
        /// </summary>
        /// <param name="paragraph">Параграф</param>
        /// <param name="pixelsLines">Ширина строк</param>
        /// <param name="lineParagraph">Массив строк</param>
        /// <param name="fontBookmark">Шрифт</param>        
        /// <param name="cropText">Обрезать строку, если она не подходит по размерам</param>    
        /// <param name="minFontSize">Размер шрифта(min)</param>     
        /// <param name="pixelsAddLines">Какая ширина у дополнительной строки. (,если её ширина не предустановлена, то максимальной из переданных)</param>
        /// <param name="pickUpFontSize">Подбирать размер шрифта?</param>
        /// <param name="breakWords">Можно ли разрывать слова?</param>   
        /// <param name="addSpaces">Заполнять начало строки пробелами?</param>        
        /// <returns>Попытка разорвать слово</returns>
        public static string GetSplit(out bool fitText, string paragraph, int[] pixelsLines, ref List<StringBuilder> lineParagraph,
            ref Font fontBookmark, bool cropText = true, float minFontSize = 8, int pixelsAddLines = -1,
            bool pickUpFontSize = true, bool breakWords = false, bool addSpaces = true)
        {
            fitText = false;

            string str;
            int[] pixelsLine = pixelsLines.ToArray();
            int cPixelsLine = pixelsLines.Length;
            // The assignment cropText = false is what gets passed, so these passes never crop.
            str = GetSplit(paragraph, pixelsLine, ref lineParagraph, ref fontBookmark, cropText = false, minFontSize,
                pixelsAddLines, pickUpFontSize, breakWords, addSpaces);
            // More lines than widths means the text overflowed. fitText then reports that the
            // first pass did not fit, even if widening below succeeds.
            if (pixelsLines.Length < lineParagraph.Count)
            {
                fitText = true;
                //Делаем попытку распилить текст уменьшая мелкость
                int j;
                bool flag = false;
                for (int addPercent = 5; (addPercent <= 50) && (!flag); addPercent += 5)
                {
                    j = 0;
                    while (j < cPixelsLine)
                    {
                        // Widths grow in 5% steps up to 50%, rounded to the nearest pixel: 200 px
                        // at +5% becomes 210.
                        pixelsLine[j] = (int)((pixelsLines[j] / 100d) * (100 + addPercent) + 0.5);
                        j++;
                    }
                    str = GetSplit(paragraph, pixelsLine, ref lineParagraph, ref fontBookmark, cropText = false, minFontSize,
                        pixelsAddLines, pickUpFontSize, breakWords, addSpaces);
                    if (pixelsLines.Length >= lineParagraph.Count)
                        flag = true;
                }
                //Если всё равно не получилось разбить текст, то обрезаем его
                if (!flag)
                {
                    // The final cropping pass uses the widths from the last widening step, that is
                    // 150% of the originals.
                    str = GetSplit(paragraph, pixelsLine, ref lineParagraph, ref fontBookmark, cropText = true, minFontSize,
                        pixelsAddLines, pickUpFontSize, breakWords, addSpaces);
                }
                else
                {
                    //Уберем лишние переносы строк
                    j = 0;
                    while (j < cPixelsLine)
                    {
                        // Removes the overflow markers from the planned lines once everything
                        // fitted.
                        lineParagraph[j].Replace("\n", string.Empty);
                        j++;
                    }
                }
            }

            return str;
        }


        /// <summary>
        /// Разделяем параграф на строки для данного флага
        /// </summary>
        /// <param name="paragraph">Параграф</param>
        /// <param name="pixelsLines">Ширина строк</param>
        /// <param name="lineParagraph">Массив строк</param>
        /// <param name="fontBookmark">Шрифт</param>        
        /// <param name="cropText">Обрезать строку, если она не подходит по размерам</param>    
        /// <param name="minFontSize">Размер шрифта(min)</param>     
        /// <param name="pixelsAddLines">Какая ширина у дополнительной строки. (,если её ширина не предустановлена, то максимальной из переданных)</param>
        /// <param name="pickUpFontSize">Подбирать размер шрифта?</param>
        /// <param name="breakWords">Можно ли разрывать слова?</param>   
        /// <param name="addSpaces">Заполнять начало строки пробелами?</param>        
        /// <returns>Попытка разорвать слово</returns>
        public static string GetSplit(string paragraph, int[] pixelsLines, ref List<StringBuilder> lineParagraph,
            ref Font fontBookmark, bool cropText = true, float minFontSize = 8, int pixelsAddLines = -1,
            bool pickUpFontSize = true, bool breakWords = false, bool addSpaces = true)
        {
            if (String.IsNullOrEmpty(paragraph) || fontBookmark == null)
            {
                // Пустой текст
                for (int i = 0; i < pixelsLines.Length; i++)
                {
                    // On empty input the empty lines are appended to the caller's list, while the
                    // normal path replaces the list.
                    lineParagraph.Add(new StringBuilder(string.Empty));
                }
                return string.Empty;
            }

            if (pixelsLines.Length == 0)
                throw new Exception("Не указана ширина строк для форматируемого текста!");

            if (lineParagraph == null)
                throw new Exception("Не передан массив строк для форматируемого текста!");

            //Если доп. длина не указана, то её значение = наибольшее значени переданных ширин
            if (pixelsAddLines <= 0)
                pixelsAddLines = pixelsLines[pixelsLines.Length - 1];

            //Это массив массивов. Внутренний массив - это строка, а внешний - есть массив из внутренних разных масштабов
            List<List<StringBuilder>> newStringLine = new List<List<StringBuilder>>();
            //Будет записан номер строки(во внешнем массиве), которая удачно разбилась с минимальным масштабом и оставшиеся строковые массивы из внешнего массива будут выкинуты.
            int id = -1;
            //место в параграфе до куда мы дошли
            int pos = 0;
            //Конец параграфа
            int endParagraph = paragraph.Count() - 1;

            //Сколько будет строк (сколько параграф был разбит)
            int countList;
            //Сохраняет, где у нас можно начинать писать текст.
            List<int> pixelsLineInLine = new List<int>();
            pixelsLineInLine.AddRange(pixelsLines);

            int index;
            //Номер последней ячейки, в которую записываются пробелы
            int lastIdSpaseLine;
            //Номер элемента StringBuilder-а в строке в который вставляемся
            int lastIdSpace;
            //Мелкость шрифта
            Font newFontBookmark = null;
            //Рез-тат заполнения параграфа пробелами
            StringBuilder lineText = new StringBuilder();

            //Основной цикл
            float sizeFont = fontBookmark.Size;
            bool flagStop = false;
            // Each pass lays out the whole paragraph again at a font 0.5 smaller. id < 0 forces at
            // least one pass, even when the starting size is already at or below minFontSize.
            for (; (id < 0 || sizeFont > minFontSize) && (!flagStop); sizeFont -= 0.5f)
            {
                bool flagStopTempOne = false;
                pos = 0;
                // Each pass owns only its own Font: the previous one is disposed here and the last
                // one after the loop. The caller's fontBookmark is not disposed in this method,
                // even when it is replaced below.
                newFontBookmark?.Dispose();
                newFontBookmark = new Font(fontBookmark.Name, sizeFont, fontBookmark.Style);
                countList = pixelsLines.Length;
                pixelsLineInLine.Clear();
                pixelsLineInLine.AddRange(pixelsLines);
                id++;
                //Задаём противнешнего массива новый внутренний массив строк
                newStringLine.Add(new List<StringBuilder>());
                for (index = 0; index < countList; index++)
                    newStringLine[id].Add(new StringBuilder());
                //Заполняем все ячейки, во внутренний массив
                for (index = 0; index < countList; index++)
                {
                    //Смотрим сколько символов влезет в строку
                    lastIdSpaseLine = pos + GetLenLine(pixelsLineInLine[index], newFontBookmark, paragraph.Substring(pos));
                    //Рассчитываем какой длинны символов нам надо вставить в строку
                    if (addSpaces)
                    {
                        //Ячейка, которую мы заполняем = той, которую пытались заполнить
                        newStringLine[id][index].Append(paragraph.Substring(pos, lastIdSpaseLine - pos + 1));
                        //Номер элемента StringBuilder-а в строке в который вставляемся
                        lastIdSpace = newStringLine[id][index].Length - 1;
                        //Разделяем слова или нет?
                        if (!breakWords)
                        {
                            // The cut falls inside a word. Walk back to the previous space,
                            // blanking the cut-off characters so the line keeps its length for the
                            // padding step.
                            if (lastIdSpaseLine < endParagraph)
                                if (paragraph[lastIdSpaseLine + 1] != ' ')
                                {
                                    //Составляем своё слово
                                    //Перебираем символы с конца и заполняем всё пробелами
                                    //Если наткнемся на индекс меньше индекса начала строки,
                                    //то перебиваем всё это еще раз, начиная с indEnd
                                    //Проверка на то является ли символ пробелом гарантированно до индекса начала, так как
                                    //strLocal заранее был заполнен пробелами
                                    while (lastIdSpaseLine >= pos)
                                    {
                                        if (newStringLine[id][index][lastIdSpace] == ' ')
                                            break;
                                        newStringLine[id][index][lastIdSpace] = ' ';
                                        lastIdSpaseLine--;
                                        lastIdSpace--;
                                    }
                                }
                        }

                        // No space was found after pos, as with a word wider than the line, so
                        // fall back to a hard cut at the measured width.
                        if (lastIdSpaseLine <= pos)
                        {
                            lastIdSpaseLine = pos + GetLenLine(pixelsLineInLine[index], newFontBookmark, paragraph.Substring(pos));
                            newStringLine[id][index].Clear();
                            newStringLine[id][index].Append(paragraph.Substring(pos, lastIdSpaseLine - pos + 1));
                            lastIdSpace = newStringLine[id][index].Length - 1;
                        }

                        //Проставляем пробелы в строку
                        lineText = new StringBuilder(newStringLine[id][index].ToString());
                        PickUpSpaces(ref lineText, newFontBookmark, pixelsLineInLine[index]);

                        newStringLine[id][index].Clear();
                        newStringLine[id][index].Append(lineText);

                    }
                    else
                    {
                        //Разделяем слова или нет?
                        if (!breakWords)
                        {
                            if (lastIdSpaseLine < endParagraph)
                                if (paragraph[lastIdSpaseLine + 1] != ' ')
                                {
                                    //Составляем своё слово
                                    //Перебираем символы с конца и заполняем всё пробелами
                                    //Если наткнемся на индекс меньше индекса начала строки,
                                    //то перебиваем всё это еще раз, начиная с indEnd
                                    //Проверка на то является ли символ пробелом гарантированно до индекса начала, так как
                                    //strLocal заранее был заполнен пробелами
                                    while (lastIdSpaseLine >= pos)
                                    {
                                        if (paragraph[lastIdSpaseLine] == ' ')
                                            break;
                                        lastIdSpaseLine--;
                                    }
                                }
                        }

                        if (lastIdSpaseLine <= pos)
                        {
                            lastIdSpaseLine = pos + GetLenLine(pixelsLineInLine[index], newFontBookmark, paragraph.Substring(pos));
                        }

                        //Просто вставляем в строку
                        newStringLine[id][index].Append(paragraph.Substring(pos, lastIdSpaseLine - pos + 1));
                        //Номер элемента StringBuilder-а в строке в который вставляемся
                        lastIdSpace = newStringLine[id][index].Length - 1;
                    }

                    //Что делать, если не все строки влезли?
                    if ((index == countList - 1) && (lastIdSpaseLine < endParagraph))
                    {
                        if (cropText)
                        {
                            // Insert(index, ".", 3) inserts the string three times, giving "..."
                            // right after the last kept character.
                            newStringLine[id][index].Insert(lastIdSpace + 1, ".", 3);
                            //Пилим строку так, чтобы она влезала
                            lineText = new StringBuilder(newStringLine[id][index].ToString());
                            // Removes characters just before the dots, moving left, until the line
                            // with dots fits, so the dots stay at the end.
                            LastLineCut(ref lineText, newFontBookmark, pixelsLineInLine[index], lastIdSpace);
                            if (addSpaces)
                            {
                                //Проставляем пробелы в строку
                                PickUpSpaces(ref lineText, newFontBookmark, pixelsLineInLine[index]);
                            }
                            //Записываем в строку обрезанный вариант
                            newStringLine[id][index].Clear();
                            newStringLine[id][index].Append(lineText);

                        }
                        else
                        {
                            //Вставляем \n что-бы показать окончание полной строки и начало новой
                            newStringLine[id][index].Append("\n");
                            // Records the overflow so that running out of text below does not stop
                            // the font loop, and a smaller size is then tried.
                            flagStopTempOne = true;
                            countList = countList + 1;
                            pixelsLineInLine.Add(pixelsAddLines);
                            newStringLine[id].Add(new StringBuilder());
                        }
                        // Without font fitting, the first overflow ends the attempts.
                        if (!pickUpFontSize)
                            flagStop = true;
                    }

                    //Проверка закончился ли полностью текст 
                    if (lastIdSpaseLine < endParagraph)
                    {
                        //Увеличиваем счетчик сколько текста мы фактически использовали и идем дальше
                        pos = lastIdSpaseLine + 1;
                    }
                    else
                    {
                        //Если уже были добавлены дополнительные строки,то увели сиводим их вывод
                        //и выходим из цикла
                        if (flagStopTempOne)
                            break;

                        //Выходим из цикла
                        flagStop = true;
                        break;
                    }
                }


            }
            newFontBookmark?.Dispose();

            //Если мы записали sizePage = 0 - значит записали в последнюю строку
            int sizePageMin = id;

            if (cropText)
            {
                //Уменьшаем размер шрифта до подходящего
                fontBookmark = new Font(fontBookmark.Name, sizeFont + 0.5f, fontBookmark.Style);
            }
            else
            {
                //Будет записано количество строк (sizePage) в которое было разбито текст
                int lenMin = newStringLine[0].Count;
                // Picks the attempt with the fewest lines. The strict comparison keeps the
                // earliest attempt, which has the larger font, on a tie.
                for (int i = 1; i <= id; ++i)
                {
                    if (lenMin > newStringLine[i].Count)
                    {
                        lenMin = newStringLine[i].Count;
                        sizePageMin = i;
                    }
                }

                //Выпиливаем строки где остались пробелы.
                fontBookmark = new Font(fontBookmark.Name, fontBookmark.Size - sizePageMin * 0.5f, fontBookmark.Style);
                //Поиск последнего не пустого собранного массива строк
                //Arrray Size - 1 так как в индексе укажено номер + 1 - то есть фактический размер массива
                int arrayTempSize = pixelsLines.Length - 1;
                //Количество на которое мы отошли от запланированного размера
                int arrayDelta = pixelsLineInLine.Count - pixelsLines.Length;
                //Если есть отличие от запланированного
                if (arrayDelta > 0)
                {
                    //Сдвигаем последний массив на arrayDelta
                    for (int i = 0; i < arrayDelta; ++i)
                    {
                        // Lines beyond the planned count are appended onto the last planned line,
                        // but the extra entries stay in the list. The count therefore still
                        // exceeds pixelsLines.Length, which the fitText overload treats as
                        // overflow.
                        newStringLine[sizePageMin][arrayTempSize].Append(newStringLine[sizePageMin][arrayTempSize + i + 1]);
                    }
                }
            }

            //Записываем в выходной массив строк 
            lineParagraph = new List<StringBuilder>(newStringLine[sizePageMin]);

            // Text is returned only for a single-line layout; otherwise the results are only in
            // lineParagraph.
            if (pixelsLines.Length == 1)
                return newStringLine[sizePageMin][0].ToString();
            return string.Empty;
        }


        // метод нахождения длины участка в строке и заносит символ пробела
        // в пустую ячейку StringBuilder
        private static int GetLenLine(int lineLen, System.Drawing.Font font, string text)
        {
            StringBuilder line = new StringBuilder(text);

            // Drops characters from the end until the text is narrower than lineLen. Returns the
            // index of the last remaining character, or 0 when even one character is too wide.
            // Each step calls TextRenderer, so the cost grows with the length of the remaining
            // paragraph.
            for (int i = line.Length - 1; i >= 0; i--)
            {
                if (System.Windows.Forms.TextRenderer.MeasureText(line.ToString(), font).Width < lineLen)
                {
                    return i;
                }
                else
                {
                    line.Remove(i, 1);
                }
            }

            return 0;
        }

        /// <summary>
        /// Переделывает строку без пробелов, так, чтобы её ширина = len
        /// </summary>
        /// <param name="text"></param>
        /// <param name="font"></param>
        private static void PickUpSpaces(ref StringBuilder text, Font font, int len)
        {
            // The width of one "|" is taken as a difference, which cancels the padding
            // TextRenderer adds around every measured string.
            int barWidth = System.Windows.Forms.TextRenderer.MeasureText("||", font).Width - System.Windows.Forms.TextRenderer.MeasureText("|", font).Width;
            Size ss = MeasureWithTrailingSpaces(text.ToString(), font, barWidth);

            if (ss.Width <= len)
            {
                // Adds spaces until the line is too wide, then drops the last one, leaving the
                // widest line that still fits within len.
                do
                {
                    text.Append(' ');
                    ss = MeasureWithTrailingSpaces(text.ToString(), font, barWidth);
                } while (ss.Width <= len);
                text.Remove(text.Length - 1, 1);
            }
            else
            {
                // When the line is too wide, only trailing spaces are trimmed. If none are left,
                // the line stays wider than len.
                while (text[text.Length - 1] == ' ')
                {
                    text.Remove(text.Length - 1, 1);
                    ss = MeasureWithTrailingSpaces(text.ToString(), font, barWidth);
                    if (ss.Width <= len)
                        break;
                }
            }
        }

        /// <summary>
        /// Размер текста с учётом пробелов в конце (TextRenderer в Mono их не меряет):
        /// меряем текст с символом "|" в конце и вычитаем собственную ширину этого символа (barWidth)
        /// </summary>
        private static Size MeasureWithTrailingSpaces(string text, Font font, int barWidth)
        {
            Size size = System.Windows.Forms.TextRenderer.MeasureText(text + "|", font);
            size.Width -= barWidth;
            return size;
        }

        /// <summary>
        /// Заполняет ячейку StringBuilder символом "." до тех пор, пока длина ячейки не станет меньше len,
        /// и заменяет неиспользованные ячейки на символы " "
        /// </summary>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="len"></param>
        /// <param name="endIDLine">Локальный id, куда пишем</param>
        private static void LastLineCut(ref StringBuilder text, Font font, int len, int endIDLine)
        {
            // Removes characters from endIDLine leftward until the whole text fits or the index
            // passes 0.
            for (; endIDLine >= 0; endIDLine--)
            {
                if (System.Windows.Forms.TextRenderer.MeasureText(text.ToString(), font).Width <= len)
                    break;
                text.Remove(endIDLine, 1);
            }
        }

        /// <summary>
        /// Удалить дублирующиеся пробелы подряд из строки
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveSpaces(string str)
        {
            // Only runs of the space character collapse. Tabs and newlines stay, though Trim
            // removes them at the ends. str must not be null.
            return Regex.Replace(str, " +", " ").Trim();
        }

        public static string DeleteInvalidSymbolsForTheFileName(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            // Only these nine characters are removed, and anything else is kept.
            return
                s
                .Replace("\\", string.Empty)
                .Replace("/", string.Empty)
                .Replace(":", string.Empty)
                .Replace("*", string.Empty)
                .Replace("?", string.Empty)
                .Replace("\"", string.Empty)
                .Replace("<", string.Empty)
                .Replace(">", string.Empty)
                .Replace("|", string.Empty);
        }

        /// <summary>
        /// Содержит ли строка только буквы латинского алфавита?
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool HasLatinSymbol(string str)
        {
            if (string.IsNullOrWhiteSpace(str)) return false;
            // Returns true as soon as one ASCII Latin letter occurs, whatever else the string
            // holds.
            Regex r = new Regex(@"[A-Za-z]", RegexOptions.Multiline);
            if (r.IsMatch(str))
                return true;
            return false;
        }

        /// <summary>
        /// Приведение серии к виду ххЧЧЧЧ (например, 5012АВСЕ)
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string GetWithPaddingZeros(string s, int count)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return string.Empty;
            }

            // PadLeft never shortens: "12АВ" with count 6 becomes "0012АВ", while a longer string
            // is returned unchanged.
            return s.PadLeft(count, '0');
        }

        /// <summary>
        /// Разбивает исходную строку на подстроки до и после первого попавшегося пробела
        /// </summary>
        /// <param name="text">исходная строка</param>
        /// <param name="count">количество подстрок до пробела</param>
        /// <returns>Список подстрок до и после первого попавшегося пробела</returns>
        public static List<string> SplitByWhitespaceAndDiscardRest(string text, int count)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException("count");

            // The result always has count entries. Unfilled entries stay null and words beyond
            // count are dropped. For example, "A B C" with 2 gives {"A", "B"}, and "A" with 3
            // gives {"A", null, null}.
            var result = new List<string>(Enumerable.Repeat((string)null, count));

            // Only the space character separates words. Null text leaves every entry null.
            var arr = text?.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (arr != null)
            {
                for (int i = 0; i < arr.Length && i < count; i++)
                    result[i] = arr[i];
            }

            return result;
        }
    }
}
