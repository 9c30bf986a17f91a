/*
 * Internal input keys numbered one through five; zero matches none.
 */
using ESRI.ArcGIS.Display;

namespace ESRI.Production.Defense.Engine.XML 
{
    internal enum ValidInputKeys 
    {
        MaskSizeUnit = 1,
        MaskType,
        SymbolPart,
        LayerType,
        ColorSpace
    }
}
