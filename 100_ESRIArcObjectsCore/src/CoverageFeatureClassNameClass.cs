namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// CLSID of the native feature class name object. As with the other classes here, members
    /// forward to it.
    /// </summary>
    [ComImport, Guid("72F77DE8-122A-11D3-9F31-00C04F79927C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoverageFeatureClassNameClass : CoverageFeatureClassName, IName, ICoverageFeatureClassName, IDatasetName, IDatasetNameFileStat, IFeatureClassName, IMetadata, IMetadataEdit, INativeTypeInfo, ITableName, IModelInfo, IObjectClassName, ITopologyClassName
    {
        /// <summary>
        /// The result comes back untyped. Casting it to the wanted interface performs a
        /// QueryInterface and throws InvalidCastException if unsupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction"), In] esriMetadataSyncAction Action, [In] int Interval);
    }
}
