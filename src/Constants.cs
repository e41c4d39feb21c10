/*
 * Quarters of a year, numbered one through four, as compile-time integer constants.
 */
namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Константы кварталов
    /// </summary>
    public class QuarterlyConst
    {
        public const int FirstQuarter = 1;
        public const int SecondQuarter = 2;
        public const int ThirdQuarter = 3;
        public const int FourthQuarter = 4;
    }
}
