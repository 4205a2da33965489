/*
 * Checks that Doubles finds the smallest and largest values of a list given out of order, and the
 * midpoint of two numbers.
 */
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class FitGridTests
    {
        [Fact]
        public void DoublesGiveTheRangeOfAnUnorderedListAndItsMiddle()
        {
            var values = new List<double> { 3, -2, 7.5, 0 };
            Assert.Equal(-2, Logic.Doubles.Min(values));
            Assert.Equal(7.5, Logic.Doubles.Max(values));
            // (2 + 10) / 2 = 6.
            Assert.Equal(6, Logic.Doubles.Mid(2, 10));
        }
    }
}
