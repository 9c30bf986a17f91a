/*
 * Numbers the four symbol kinds from 0 to 3, with marker as 0.
 */
namespace ESRI.PLTS.Framework.COM {
    public enum esriSymbolType {
        
        // Fields
        esriSymbolFill = 2,
        esriSymbolLine = 1,
        esriSymbolMarker = 0,
        esriSymbolText = 3,
    }
}
