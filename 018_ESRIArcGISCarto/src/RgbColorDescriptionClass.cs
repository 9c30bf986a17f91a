/*
 * Managed wrapper for a creatable COM colour description; every member forwards to the COM object,
 * and red, green and blue are each set and read in a single call.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("31201693-35F1-4516-B221-6E75D22FA686")]
    public class RgbColorDescriptionClass : RgbColorDescription, IColorDescription, IRGBColorDescription
    {
        /// <summary>
        /// Alpha is implemented explicitly, so it is visible only through an IRGBColorDescription
        /// reference; as a byte it ranges from 0 to 255.
        /// </summary>
        extern byte IRGBColorDescription.Alpha { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRGB([In] int r, [In] int g, [In] int b);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryRGB(out int r, out int g, out int b);
    }
}
