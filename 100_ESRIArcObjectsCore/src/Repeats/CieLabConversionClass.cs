/*
 * Declares a COM-creatable color converter whose native methods translate between packed OLE_COLOR
 * RGB integers, HSV components and CIE Lab triples. It also returns a distance between two Lab
 * colors and can reload its settings.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("137E39DC-3E98-11D2-AAF7-00C04FA334B3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CieLabConversionClass : CieLabConversion, ICieLabConversion {
        
        /// <summary>
        /// Parameters a and b are ref rather than out, so C# requires callers to assign them before
        /// the call even though only l is out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RgbToLab([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")] int RGB, out double l, ref double a, ref double b);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LabToRgb([ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")] out int RGB, [In] double l, double a, double b);
        
        /// <summary>
        /// Hue arrives as a short, while saturation and value are bytes, so s and v are limited to
        /// 0 through 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HsvToLab([In] short h, [In] byte s, [In] byte v, out double l, ref double a, ref double b);
        
        /// <summary>
        /// In LabToHsv, s and v are ref parameters marked In, so callers must initialize them
        /// before the call; only h is out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LabToHsv(out short h, [In] ref byte s, [In] ref byte v, [In] double l, double a, double b);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetDistance([In] double l1, double a1, double b1, double l2, double a2, double b2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReloadSettings();
    }
}
