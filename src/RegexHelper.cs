/*
 * Supplies patterns for a digits-letters-digits code, password complexity and simple select/where
 * text; each property builds a new Regex on every access.
 */
namespace IS.DaldeNia.Platform.Common
{
    using System.Text.RegularExpressions;

    public static class RegexHelper
    {
        public static Regex GrzRegex
        {
            get { return new Regex(@"^\s*(?<Number>\d{4})\s?(?<Serie>[а-яА-ЯёЁ]{2})\s?(?<Code>\d{2,3})\s*$"); }
        }

        public static Regex ComlicatedPasswordRegex
        {
            get
            {
                // Requires at least eight characters, an upper-case and a lower-case Latin letter,
                // and a digit or non-word character.
                var passwordRegex = @"(?=^.{8,}$)((?=.*\d)|(?=.*\W+))(?![.\n])(?=.*[A-Z])(?=.*[a-z]).*$";
                return new Regex(passwordRegex);
            }
        }

        public static Regex SelectFromRegex
        {
            get
            {
                // Keywords match only in lower case, since no IgnoreCase option is set.
                return new Regex(@"\s*select\s*(?<input>.*)\s*from\s*(?<table>\S*)\s*(?<body>.*\Z)");
            }
        }

        public static Regex SplitVariableConditionValueRegex
        {
            get
            {
                return new Regex(@"\s*(?<condition>where|and)\s*(?<variable>\S*)\s*(?<operator>=|<>|in)\s*(?<value>\S*)\s*");
            }
        }
    }
}
