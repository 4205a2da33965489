using System;
using System.Collections.Generic;

namespace Functional
{
    /// <summary>
    /// Actions mapped over collections.
    /// </summary>
    public static class ActionMaps
    {
        /// <summary>
        /// calls action once for each position, in order, with the two elements at that position
        /// </summary>
        public static void MapTwoArrays<T1, T2>(IList<T1> first, IList<T2> second, Action<T1, T2> action)
        {
            for (int i = 0; i < first.Count; i++)
            {
                action(first[i], second[i]);
            }
        }
    }
}
