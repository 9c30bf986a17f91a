/*
 * Codes shapes as point 0, polyline 1 and polygon 2, with -1 for other, so a default value reads
 * as point.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("70BD042D-EFC8-49FB-A39A-33F7B32B6A4A")]
    public enum ckbShapeType {
        
        // Fields
        ckbShapeTypeOther = -1,
        ckbShapeTypePoint = 0,
        ckbShapeTypePolygon = 2,
        ckbShapeTypePolyline = 1,
    }
}
