/*
 * Wraps a COM collection of RGB32 colors that managed code can only append to or clear, with every
 * call forwarded to the COM object.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("851CA97A-B0E7-43BD-8871-214AC958A72F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RgbArrayClass : RgbArray, IRgbArray {

        /// <summary>
        /// The RGB32 is passed by reference, and the alias records its COM type name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] ref  RGB32 pElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
    }
}
