namespace IS.DaldeNia.Platform.Common
{
    using System.Drawing;

    /// <summary>
    /// Класс для работы с цветом
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// Конвертирует цвет из Color в HEX
        /// </summary>
        /// <param name="c">цвет</param>
        /// <returns>формат HEX(#FFFFFF)</returns>
        public static string ColorHexConverter(System.Drawing.Color c)
        {
            // Alpha is dropped and each channel is padded to two uppercase hex digits, e.g. R=10,
            // G=255, B=0 gives "#0AFF00".
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
    }
}
