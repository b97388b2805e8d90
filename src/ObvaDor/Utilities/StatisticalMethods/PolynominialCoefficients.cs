/*
 * Plain holder for four double coefficients, A1 to A4, each starting at zero.
 */
namespace ObvaDor.Utilities.StatisticalMethods
{
    public class PolynominialCoefficients
    {
        public double A1 { get; set; }
        public double A2 { get; set; }
        public double A3 { get; set; }
        public double A4 { get; set; }
    }
}
