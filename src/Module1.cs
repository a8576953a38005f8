using System;

namespace Dudnienie
{
    public static class Module1
    {
        // The cosine of x in radians, as the plot computes every curve point with it.
        public static double cos(double x)
        {
            return Math.Cos(x);
        }
    }
}
