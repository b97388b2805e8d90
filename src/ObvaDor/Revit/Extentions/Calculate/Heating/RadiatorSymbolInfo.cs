/*
 * Pairs a Revit family symbol with a power and a length value, and formats all three as one
 * semicolon-separated line of text.
 */
using Autodesk.Revit.DB;

namespace ObvaDor.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Power and Length are formatted with the current culture, so the decimal separator
            // can vary between machines.
            return "symbolId=" + symbol.Id.ToString() + ";" + "Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
