/*
 * Checks a proposed password against the old one and against a complexity pattern, returning false
 * with message text when a check fails.
 */
namespace IS.DaldeNia.Platform.Common
{
    using System;
    using System.Linq;

    public static class PasswordHelper
    {
        public static bool CheckDifference(string oldPassword, string newPassword, out string message, int requiredDifference = 6)
        {
            message = null;

            // The difference is the length gap plus the number of differing positions over the
            // shorter length: "abc123" against "abc124x" gives 1 + 1 = 2, below the default of 6.
            int diffCount = Math.Abs(oldPassword.Count() - newPassword.Count());
            for (int i = 0; i < Math.Min(oldPassword.Count(), newPassword.Count()); ++i)
            {
                diffCount += oldPassword[i] == newPassword[i] ? 0 : 1;
            }

            if (diffCount < requiredDifference)
            {
                message = $"Новый пароль должен отличаться от старого не менее чем на {requiredDifference} символов";
                return false;
            }

            return true;
        }

        public static bool CheckComplicated(string oldPassword, string newPassword, out string message)
        {
            message = null;

            // Complexity is decided only by RegexHelper.ComlicatedPasswordRegex.
            if (!RegexHelper.ComlicatedPasswordRegex.IsMatch(newPassword))
            {
                message = "Новый пароль должен содержать строчные и прописные латинские буквы, а также цифры или спецсимволы. Минимум 8 символов.";
                return false;
            }
            return true;
        }
    }
}
