namespace IS.DaldeNia.Platform.Common
{
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Класс-хелпер для работы с перечислениями
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Получаем атрибут описания из перечисления
        /// </summary>
        /// <typeparam name="T">Тип перечисления</typeparam>
        /// <param name="source">Перечисление</param>
        /// <returns>Описание перечисления</returns>
        public static string GetDescriptionAttr<T>(this T source)
        {
            // A null source throws here; for a combined or undefined value ToString names no
            // field, so GetField returns null and the plain ToString text is returned.
            var fi = source.GetType().GetField(source.ToString());

            var attributes = (DescriptionAttribute[])fi?.GetCustomAttributes(
                typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Any())
            {
                // Only the first Description is used, and inherited attributes are not searched.
                return attributes.First().Description;
            }

            return source.ToString();
        }
    }
}
