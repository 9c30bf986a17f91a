/*
 * Wraps a COM class that holds 3D points. The runtime creates the native object from the Guid, and
 * each extern method forwards to it.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{


    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A552E154-EEFE-44B4-81A0-9D7BC6F52BAF")]
    public class XyzArrayClass : XyzArray, IXyzArray
    {
        #region Public Functions

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// The point goes by reference but is marked In, so it is marshalled one way, into the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pElement);

        #endregion Public Functions
    }
}
