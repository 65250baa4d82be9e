/*
 * Pairs a Revit family symbol with a power and a length, and formats all three as one text line
 * keyed by the symbol's element id.
 */
using Autodesk.Revit.DB;

namespace ValbeRa.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power = 0;
    public double Length = 0;
    public RadiatorSymbolInfo( FamilySymbol symbol,double Power , double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    public override string ToString()
    {
        // Requires a non-null symbol, since its Id is read here.
        return $"symbolId={symbol.Id};Power={Power};Length={Length}";
    }
}
