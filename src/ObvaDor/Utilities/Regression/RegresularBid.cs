/*
 * Holds one ComponentGroup, set by the constructor and replaceable through its public setter.
 */
using ObvaDor.Utilities.StatisticalMethods;
using Ac.Products;

namespace ObvaDor.Utilities.Regression
{
    public class RegresularBid
    {
        public RegresularBid(ComponentGroup _componentGroup)
        {
            ComponentGroup = _componentGroup;
        }
        public ComponentGroup ComponentGroup { get; set; }
    }
}
