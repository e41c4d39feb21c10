/*
 * Names the file-structure variants as string values, held in static fields that can be reassigned
 * rather than constants.
 */
namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Константы вариантов структур файлов ОГУФССП
    /// </summary>
    public static class FsspFileNameVariantConsts
    {
        public static string Default = "Default";
        public static string Volgograd = "Volgograd";
        public static string Krasnoyarsk = "Krasnoyarsk";
        public static string Rostov = "Rostov";
    }
}
