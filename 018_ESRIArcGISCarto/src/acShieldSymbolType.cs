/*
 * Five shield symbol shapes valued 0 to 4 in declaration order; interstate is 0, the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("6471B3DF-2731-45A0-992F-6D69FA4CC964")]
    public enum acShieldSymbolType
    {
        acInterstateShieldSymbol,
        acUSRoadShieldSymbol,
        acRectangleShieldSymbol,
        acOvalShieldSymbol,
        acMexicanShieldSymbol
    }
}
