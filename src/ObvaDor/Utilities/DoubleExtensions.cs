/*
 * Compares doubles with a fixed absolute slack of 1e-9.
 */
namespace ObvaDor.Utilities
{
    /// <summary>
    /// Comparisons of lengths that allow for rounding.
    /// </summary>
    public static class DoubleExtensions
    {
        private const double Tolerance = 1e-9;

        public static bool IsMoreAndNotEqual(this double value, double other)
        {
            // Example: 1.0000000001 against 1.0 gives false, since the difference of 1e-10 lies
            // within the tolerance.
            return value > other + Tolerance;
        }

        public static bool IsLessOrEqual(this double value, double other)
        {
            return value <= other + Tolerance;
        }
    }
}
