/*
 * Inflects Russian full names into a chosen grammatical case through the NPetrovich library. Each
 * case has two public overloads: one takes surname, first name and middle name, the other takes a
 * single space-separated string. The string overload splits the name and delegates to the
 * three-part GetCase, which builds a Petrovich object, inflects it and reassembles the parts.
 * Failures are rethrown as ApplicationException, so the string overload yields nested
 * ApplicationExceptions.
 */
using System;
using System.Linq;

namespace IS.DaldeNia.Platform.Common
{
    using NPetrovich;

    /// <summary>
    /// Хелпер для склонения ФИО
    /// </summary>
    public static class FioCaseHelper
    {
        /// <summary>
        /// Преобразовать ФИО в именительный падеж ("кто? что?")
        /// </summary>
        public static string GetNominative(string surname, string firstname, string middlename)
        {
            return GetCase(surname, firstname, middlename, Case.Nominative);
        }

        public static string GetNominative(string name, bool isPhysical = true)
        {
            return GetCase(name, isPhysical, Case.Nominative);
        }

        /// <summary>
        /// Преобразовать ФИО в родительный падеж ("кого? чего?")
        /// </summary>
        public static string GetGenitive(string surname, string firstname, string middlename)
        {
            return GetCase(surname, firstname, middlename, Case.Genitive);
        }
        public static string GetGenitive(string name, bool isPhysical = true)
        {
            return GetCase(name, isPhysical, Case.Genitive);
        }

        /// <summary>
        /// Преобразовать ФИО в дательный падеж ("кому? чему?")
        /// </summary>
        public static string GetDative(string surname, string firstname, string middlename)
        {
            return GetCase(surname, firstname, middlename, Case.Dative);
        }
        public static string GetDative(string name, bool isPhysical = true)
        {
            return GetCase(name, isPhysical, Case.Dative);
        }

        /// <summary>
        /// Преобразовать ФИО в винительный падеж ("кого? что?")
        /// </summary>
        public static string GetAccusative(string surname, string firstname, string middlename)
        {
            return GetCase(surname, firstname, middlename, Case.Accusative);
        }
        public static string GetAccusative(string name, bool isPhysical = true)
        {
            return GetCase(name, isPhysical, Case.Accusative);
        }

        /// <summary>
        /// Преобразовать ФИО в творительный падеж ("кем? чем?")
        /// </summary>
        public static string GetInstrumental(string surname, string firstname, string middlename)
        {
            return GetCase(surname, firstname, middlename, Case.Instrumental);
        }
        public static string GetInstrumental(string name, bool isPhysical = true)
        {
            return GetCase(name, isPhysical, Case.Instrumental);
        }

        /// <summary>
        /// Преобразовать ФИО в предложный падеж ("о ком? о чем?")
        /// </summary>
        public static string GetPrepositional(string surname, string firstname, string middlename)
        {
            return GetCase(surname, firstname, middlename, Case.Prepositional);
        }
        public static string GetPrepositional(string name, bool isPhysical = true)
        {
            return GetCase(name, isPhysical, Case.Prepositional);
        }

        /// <summary>
        /// Returns the input unchanged when isPhysical is false, when the input is blank, or when
        /// its first two space-separated parts are not both present.
        /// </summary>
        private static string GetCase(string name, bool isPhysical, Case toCase)
        {
            try
            {
                if(!isPhysical)
                    return name;

                if (string.IsNullOrWhiteSpace(name))
                    return name;

                // Splits on single spaces only, so a doubled space between surname and first name
                // leaves firstname empty, and the name is returned unchanged.
                var fioArray = name.Split(' ');
                var surname = string.Empty;
                var firstname = string.Empty;
                var middlename = string.Empty;
                if (fioArray.Length > 0)
                    surname = fioArray[0];
                if (fioArray.Length > 1)
                    firstname = fioArray[1];
                if (fioArray.Length > 2)
                    middlename = fioArray[2];

                if (string.IsNullOrWhiteSpace(surname) || string.IsNullOrWhiteSpace(firstname))
                {
                    return name;
                }

                // Only the first three parts are inflected; every later part is appended unchanged
                // with a leading space.
                return GetCase(surname, firstname, middlename, toCase) + string.Concat(fioArray.Skip(3).Select(x => " " + x));
            }
            catch (Exception e)
            {
                // The message comes from GetCurrentMethodName, which reports this method as its
                // caller.
                throw new ApplicationException(ExceptionHelper.GetCurrentMethodName(), e);
            }
        }

        private static string GetCase(string surname, string firstname, string middlename, Case toCase)
        {
            try
            {
                // A missing surname or first name throws here, and the catch below rewraps it with
                // all three part values.
                if (string.IsNullOrWhiteSpace(surname))
                    throw new ApplicationException("Не указана Фамилия!");
                if (string.IsNullOrWhiteSpace(firstname))
                    throw new ApplicationException("Не указано Имя!");
                // A missing middle name is replaced by a marker string so Petrovich gets a value;
                // the check below leaves the inflected middle name out of the output while the
                // marker is in use.
                if (string.IsNullOrWhiteSpace(middlename))
                    middlename = "[000000]";

                // AutoDetectGender lets the library choose the gender from the given parts.
                var petrovich = new Petrovich()
                {
                    LastName = surname,
                    FirstName = firstname,
                    MiddleName = middlename,
                    AutoDetectGender = true
                };

                var result = petrovich.InflectTo(toCase);

                var output = result.LastName + @" " + result.FirstName;
                if (middlename != "[000000]")
                    output += @" " + result.MiddleName;

                output = output.Trim();

                // When the IsUpper extension reports true for the surname, the whole result is
                // converted to upper case.
                if (surname.IsUpper())
                {
                    output = output.ToUpper();
                }

                return output;
            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка при разборе. Ф:" + surname + ", И:" + firstname + ", О:" + middlename + ".", e);
            }
        }
    }
}
