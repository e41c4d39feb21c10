using System;
using System.IO;

namespace IS.DaldeNia.Platform.Common
{
    public static class PathHelper
    {
        /// <summary>
        /// Убирает для пути к каталогу последний символ DirectorySeparatorChar, если он есть
        /// </summary>
        public static string RemoveTrailingPathDelimeter(String directory)
        {
            if (!String.IsNullOrEmpty(directory))
            {
                // TrimEnd removes every trailing separator, so a root path alone becomes empty.
                return directory.TrimEnd(Path.DirectorySeparatorChar);
            }

            // Null and empty input both give an empty string.
            return String.Empty;
        }
    }
}
