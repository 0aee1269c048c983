using System;

namespace WSUniversalLib
{
    public class Calculation
    {
        /// <summary>
        /// Computes the material amount as length times width times a per-product factor times
        /// count, plus a per-material surcharge, rounded to an int. Product codes other than 1–3
        /// and material codes other than 1–2 return -1. Inputs are not range-checked, so a zero
        /// dimension or count gives 0.
        /// </summary>
        public static int GetQuantityForProduct(int productType, int materialType,
            int count, float width, float length)
        {
            double quantity;

            if (productType == 1)
            {
                if (materialType == 1)
                {
                    // Example: length 2, width 3 and count 1 give 6.6, and adding 0.3% gives
                    // 6.6198, which rounds to 7.
                    quantity = length * width * 1.1 * count;

                    // Convert.ToInt32 rounds halves to even and throws OverflowException beyond
                    // the int range.
                    return Convert.ToInt32(quantity + quantity * 0.003);
                }
                else if (materialType == 2)
                {
                    quantity = length * width * 1.1 * count;

                    // Material 2 adds 0.12% where material 1 adds 0.3%.
                    return Convert.ToInt32(quantity + quantity * 0.0012);
                }
                else
                    return -1;
            }
            else if (productType == 2)
            {
                if (materialType == 1)
                {
                    quantity = length * width * 2.5 * count;

                    return Convert.ToInt32(quantity + quantity * 0.003);
                }
                else if (materialType == 2)
                {
                    quantity = length * width * 2.5 * count;

                    return Convert.ToInt32(quantity + quantity * 0.0012);
                }
                else
                    return -1;
            }
            else if (productType == 3)
            {
                if (materialType == 1)
                {
                    // Product 3 uses factor 8.43, with the same material surcharges.
                    quantity = length * width * 8.43 * count;

                    return Convert.ToInt32(quantity + quantity * 0.003);
                }
                else if (materialType == 2)
                {
                    quantity = length * width * 8.43 * count;

                    return Convert.ToInt32(quantity + quantity * 0.0012);
                }
                else
                    return -1;
            }
            else
                return -1;
        }
    }
}
