using System.Collections.Generic;
using System.Linq;

namespace Logic
{
    /// <summary>
    /// Helpers on doubles.
    /// </summary>
    public static class Doubles
    {
        /// <summary>
        /// smallest value of the list
        /// </summary>
        public static double Min(List<double> values)
        {
            return values.Min();
        }
        /// <summary>
        /// largest value of the list
        /// </summary>
        public static double Max(List<double> values)
        {
            return values.Max();
        }
        /// <summary>
        /// number halfway between a and b
        /// </summary>
        public static double Mid(double a, double b)
        {
            return (a + b) / 2;
        }
    }
}
