/*
 * Enumeration with three values, Linear, Logarithmic and Power.
 */
using Ac.Products;

namespace ObvaDor.Utilities.Regression
{
    public enum RegressionType
    {
        Linear, Logarithmic, Power
    }
}
