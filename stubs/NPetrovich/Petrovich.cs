// Заглушка (stand-in) библиотеки NPetrovich — склонения русских фамилий, имён и отчеств.
// Пакета NPetrovich нет в доступном реестре NuGet, и ни один раздаваемый пакет не склоняет
// русские ФИО, поэтому здесь небольшая собственная замена: только то, что вызывают
// FioCaseHelper и PostCaseHelper, и свои правила склонения, выведенные из их нужд.
using System.Linq;
using System.Text.RegularExpressions;

namespace NPetrovich
{
    /// <summary>
    /// Падеж
    /// </summary>
    public enum Case
    {
        Nominative,
        Genitive,
        Dative,
        Accusative,
        Instrumental,
        Prepositional
    }

    /// <summary>
    /// Склонение фамилии, имени и отчества по падежам
    /// </summary>
    public class Petrovich
    {
        // Правило: окончание (регулярное выражение), род (m - мужской, f - женский, * - любой),
        // сколько букв отрезать, затем окончания родительного, дательного, винительного,
        // творительного и предложного падежей ("_" - ничего не добавлять).
        // Слово, к которому не подошло ни одно правило, не склоняется.
        private static readonly string[] ConsonantRules =
        {
            "[жшчщц] m 0 а у а ем е",
            "[бвгдзклмнпрстфх] m 0 а у а ом е",
            "ь m 1 я ю я ем е"
        };

        private static readonly string[] LastNameRules = new[]
        {
            "ых|их * 0 _ _ _ _ _",
            "ов|ев|ин|ын m 0 а у а ым е",
            "ова|ева|ина|ына f 1 ой ой у ой ой",
            "ский|цкий m 2 ого ому ого им ом",
            "ская|цкая f 2 ой ой ую ой ой",
            "ой m 2 ого ому ого ым ом"
        }.Concat(ConsonantRules).ToArray();

        // Имена и отчества: …ич склоняется как согласная, …на - как …а; у Павла, Льва и Петра гласная выпадает
        private static readonly string[] NameRules = new[]
        {
            "^павел m 2 ла лу ла лом ле",
            "^лев m 2 ьва ьву ьва ьвом ьве",
            "^п[её]тр m 3 етра етру етра етром етре",
            "ия * 1 и и ю ей и",
            "ий m 1 я ю я ем и",
            "й m 1 я ю я ем е",
            "ь f 1 и и ь ью и",
            "[гкх]а * 1 и е у ой е",
            "[жшчщ]а * 1 и е у ей е",
            "а * 1 ы е у ой е",
            "я * 1 и е ю ей е"
        }.Concat(ConsonantRules).ToArray();

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        /// <summary>
        /// Определять род по ФИО (иначе род считается мужским)
        /// </summary>
        public bool AutoDetectGender { get; set; }

        /// <summary>
        /// Просклонять ФИО в указанный падеж
        /// </summary>
        public Petrovich InflectTo(Case toCase)
        {
            var female = IsFemale();
            return new Petrovich
            {
                LastName = Inflect(LastName, LastNameRules, female, toCase),
                FirstName = Inflect(FirstName, NameRules, female, toCase),
                MiddleName = Inflect(MiddleName, NameRules, female, toCase),
                AutoDetectGender = AutoDetectGender
            };
        }

        // Род по отчеству, затем по фамилии, затем по имени
        private bool IsFemale()
        {
            if (!AutoDetectGender || EndsWith(MiddleName, "ич"))
                return false;
            if (EndsWith(MiddleName, "на") || EndsWith(LastName, "ова|ева|ина|ына|ская|цкая"))
                return true;
            if (EndsWith(LastName, "ов|ев|ин|ын|ский|цкий|ой"))
                return false;
            return EndsWith(FirstName, "а|я");
        }

        private static bool EndsWith(string word, string endings)
        {
            return Regex.IsMatch(word, "(" + endings + ")$", RegexOptions.IgnoreCase);
        }

        private static string Inflect(string word, string[] rules, bool female, Case toCase)
        {
            if (toCase == Case.Nominative)
                return word;

            foreach (var rule in rules.Select(x => x.Split(' ')))
            {
                if ((rule[1] == "*" || rule[1] == (female ? "f" : "m")) && EndsWith(word, rule[0]))
                {
                    var result = word.Substring(0, word.Length - int.Parse(rule[2])) + rule[2 + (int)toCase].Replace("_", "");
                    return word == word.ToUpper() ? result.ToUpper() : result;
                }
            }

            return word;
        }
    }
}
