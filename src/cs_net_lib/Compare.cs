namespace cs_net_lib
{
    /// <summary>
    /// Comparisons of lengths that count values closer than Tolerance as equal.
    /// </summary>
    public static class Compare
    {
        public const double Tolerance = 0.001;

        public static bool GT(double a, double b)
        {
            return a > b + Tolerance;
        }

        public static bool GE(double a, double b)
        {
            return a > b - Tolerance;
        }

        public static bool LT(double a, double b)
        {
            return a < b - Tolerance;
        }
    }
}
