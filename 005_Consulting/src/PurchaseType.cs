/*
 * Maps a numeric purchase type code to a fixed purchase limit.
 */
namespace Consulting
{
    public class PurchaseType
    {
        public static double getPurchaseLimit(int PurchaseType)
        {
            // Any code other than 1 or 2 keeps this zero limit.
            double result = 0;
            if (PurchaseType == 1)
            {
                result = 3000000;
            }
            else if (PurchaseType == 2)
            {
                result = 250000;
            }
            return result;
        }
    }
}
