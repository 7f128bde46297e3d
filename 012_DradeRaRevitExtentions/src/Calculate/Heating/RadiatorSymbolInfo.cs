/*
 * Holds a Revit family symbol together with a power and a length value, and formats all three as
 * semicolon-separated text.
 */
using Autodesk.Revit.DB;

namespace DradeRa.Revit.Extentions.Calculate.Heating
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
            // For example, symbol Id 123, power 500 and length 0.8 give
            // "symbolId=123;Power=500;Length=0.8".
            return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }      
    }
}
