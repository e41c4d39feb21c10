using System;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Parsers;

namespace Example
{
    /// <summary>
    /// Пример: склоняет ФИО из командной строки по падежам и пишет сумму прописью
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var fio = args.Length > 0 ? string.Join(" ", args) : "Иванов Иван Иванович";

            Console.WriteLine("Именительный: " + FioCaseHelper.GetNominative(fio));
            Console.WriteLine("Родительный:  " + FioCaseHelper.GetGenitive(fio));
            Console.WriteLine("Дательный:    " + FioCaseHelper.GetDative(fio));
            Console.WriteLine("Винительный:  " + FioCaseHelper.GetAccusative(fio));
            Console.WriteLine("Творительный: " + FioCaseHelper.GetInstrumental(fio));
            Console.WriteLine("Предложный:   " + FioCaseHelper.GetPrepositional(fio));

            var rubles = 2851;
            var kopecks = 40;
            Console.WriteLine("Госпошлина: " + StringParser.RemoveSpaces(NumberHelper.GetCurrencyText(rubles)) + " " +
                NumberHelper.GetStringCurrencyRubles(rubles) + " " + kopecks + " " + NumberHelper.GetStringCurrencyRubles(kopecks, true));
        }
    }
}
