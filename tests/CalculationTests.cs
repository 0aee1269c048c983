/*
 * Checks Calculation.GetQuantityForProduct with xUnit: a plain case, product and material codes
 * with one area, invalid codes expecting -1, and a size large enough to expect OverflowException.
 */
using System;
using Xunit;

namespace WSUniversalLib.Tests
{
    public class CalculationTests
    {
        [Fact]
        public void GivesQuantityForProducts()
        {
            // 2 × 3 × 1.1 × 10 = 66, plus 0.3 % = 66.198
            Assert.Equal(66, Calculation.GetQuantityForProduct(1, 1, 10, 2, 3));
        }

        // Area 10 × 100 = 1000, one item.
        [Theory]
        [InlineData(1, 2, 1101)] // 1100 + 0.12 % = 1101.32
        [InlineData(2, 2, 2503)] // 2500 + 0.12 % = 2503
        [InlineData(3, 1, 8455)] // 8430 + 0.3 % = 8455.29
        [InlineData(4, 1, -1)]
        [InlineData(1, 3, -1)]
        public void AppliesProductCoefficientAndMaterialAllowance(int productType, int materialType,
            int expected)
        {
            // Every case uses count 1, width 10 and length 100, so only the two type codes vary.
            Assert.Equal(expected, Calculation.GetQuantityForProduct(productType, materialType, 1, 10, 100));
        }

        [Fact]
        public void ThrowsBeyondIntRange()
        {
            // Width and length of 100000 give an area of ten billion, beyond int range.
            Assert.Throws<OverflowException>(() => Calculation.GetQuantityForProduct(1, 1, 1, 100000, 100000));
        }
    }
}
