/*
 * Wraps a native COM enumerator over LAS points. Reset and the Next family are forwarded by the
 * runtime to the object created from the class GUID. Each Next variant takes an arraySize, returns
 * a count through pPointCount, and writes a WKSPointZ and, in most variants, one attribute value
 * through out parameters. It also passes three caller-supplied array objects (intensity, file
 * indices, point IDs) to the native side. IEnumLasPoint2 repeats the IEnumLasPoint members through
 * explicit implementations and adds the Attribute property, NextAttrColor and NextLasInfoExt.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so callers use the public members or the IEnumLasPoint and
    /// IEnumLasPoint2 interfaces.
    /// </summary>
    [Guid("DDB996E0-31DF-4D77-B903-5295E60AC459"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class LasPointEnumeratorClass : LasPointEnumerator, IEnumLasPoint, IEnumLasPoint2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// The three array parameters carry no In/Out attribute. They pass COM interface pointers
        /// to objects the caller supplies, so the native side works on those same objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Next([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        /// <summary>
        /// NextAttrLong, NextAttrDbl and NextAttrRGB32 share Next's parameters and add one out
        /// attribute, typed int, double or RGB32 respectively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextAttrLong([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out int pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextAttrDbl([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out double pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextAttrRGB32([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] out RGB32 pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        /// <summary>
        /// NextLasInfo takes no arraySize. It fills a caller-supplied IArray and returns a count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextLasInfo([MarshalAs(UnmanagedType.Interface)] IArray pInfo, out int pPointCount);
        /// <summary>
        /// Unlike the set-only properties on the organizer, Attribute has both a setter and a
        /// getter, so its current value can be read back.
        /// </summary>
        extern esriLasAttributeType IEnumLasPoint2.Attribute { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit IEnumLasPoint2 implementations are dispatched through that interface's slots,
        /// separately from the public members that share their names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnumLasPoint2.Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnumLasPoint2.Next([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnumLasPoint2.NextAttrLong([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out int pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnumLasPoint2.NextAttrDbl([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, out double pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnumLasPoint2.NextAttrRGB32([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] out RGB32 pAttribute, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnumLasPoint2.NextLasInfo([MarshalAs(UnmanagedType.Interface)] IArray pInfo, out int pPointCount);
        /// <summary>
        /// NextAttrColor returns both an RGB32 value and a separate int (pNIR) alongside the usual
        /// point outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextAttrColor([In] int arraySize, out int pPointCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoints, [ComAliasName("ESRI.ArcGIS.GeoDatabaseExtensions.RGB32")] out RGB32 pRGB, out int pNIR, [MarshalAs(UnmanagedType.Interface)] ILongArray pIntensity, [MarshalAs(UnmanagedType.Interface)] ILongArray pFileIndices, [MarshalAs(UnmanagedType.Interface)] IDoubleArray pPointIDs);
        /// <summary>
        /// NextLasInfoExt adds an int lasAttributes argument in front of NextLasInfo's parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextLasInfoExt([In] int lasAttributes, [MarshalAs(UnmanagedType.Interface)] IArray pInfo, out int pPointCount);
    }
}
