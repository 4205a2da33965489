using System.Collections.Generic;

namespace Tensors
{
    /// <summary>
    /// Evenly spaced nodes over an interval.
    /// </summary>
    public class Interpolator
    {
        double min;
        double max;
        int count;

        /// <summary>
        /// count nodes from min to max, both ends included
        /// </summary>
        public Interpolator(double min, double max, int count)
        {
            this.min = min;
            this.max = max;
            this.count = count;
        }

        /// <summary>
        /// the nodes of the interpolator, in ascending order
        /// </summary>
        public static IEnumerable<double> Interpolate(Interpolator interpolator)
        {
            for (int i = 0; i < interpolator.count; i++)
            {
                yield return interpolator.min + (interpolator.max - interpolator.min) * i / (interpolator.count - 1);
            }
        }
    }
}
