/*
 * Declares a creatable COM wrapper for a batch job that groups IRevCheck objects under string
 * group names and keeps a second list of checks reached by integer index. Every member is extern
 * and marked InternalCall, so calls are forwarded to the native COM object bound to the Guid, and
 * the wrapper holds no managed state. Groups come back as an ISet, an IArray or an enumerator of
 * names. Loading errors are read through LoadingErrors, and the job can be serialized to and from
 * XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComImport together with the Guid makes new RevBatchJobClass() create the native object
    /// registered under that CLSID. ClassInterfaceType.None means no class interface is generated,
    /// so callers reach members through the listed interfaces or the public methods declared here.
    /// </summary>
    [ComImport]
    [Guid("17BCC663-8EC0-44F9-9009-AD6ADDBE8F8C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevBatchJobClass : RevBatchJob, IRevBatchJob, IRevBatchJobLoadError, IDeprecatedCheckCollection, IXMLSerialize
    {
        #region Public Members
        /// <summary>
        /// The group name is converted to a BSTR and the check is passed as an interface pointer,
        /// both input only; the grouping itself happens in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.BStr)] string sGroupName, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheck iprevCheck);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetCheckGroup([In] [MarshalAs(UnmanagedType.BStr)] string sGroupName);

        /// <summary>
        /// The names come back through an out parameter rather than a return value, so callers must
        /// declare an IEnumBSTR variable to receive them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Groups([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IEnumBSTR pipGroupNames);

        /// <summary>
        /// Takes the same group-name key as GetCheckGroup but returns an IArray instead of an ISet.
        /// Use it when the checks must be read by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray GetOrderedCheckGroup([In] [MarshalAs(UnmanagedType.BStr)] string sGroupName);
        #endregion

        #region IDeprecatedCheckCollection Members
        /// <summary>
        /// The index is a 32-bit int passed by value; the native object decides the valid range and
        /// what happens outside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevCheck GetDeprecatedCheck([In] int lngIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeprecatedCheckGroupname([In] int lngIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDeprecratedCheck([In] [MarshalAs(UnmanagedType.BStr)] string bstrGroupName, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheck ipRevCheckName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray GetDeprecatedChecks();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsCheckByname([In] [MarshalAs(UnmanagedType.BStr)] string bstrCheckName);
        #endregion

        #region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        #endregion
        /// <summary>
        /// Count, the indexer, Info, RegisteredResource and get_RevCheck are explicit
        /// implementations. They are reachable only through an IRevBatchJob-typed reference, not
        /// through a RevBatchJobClass variable.
        /// </summary>
        extern int ESRI.Production.Engine.IRevBatchJob.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.Production.Engine.IRevCheck ESRI.Production.Engine.IRevBatchJob.this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.Production.Engine.IRevBatchJobInfo ESRI.Production.Engine.IRevBatchJob.Info { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.Production.Engine.IResourceRegistry ESRI.Production.Engine.IRevBatchJob.RegisteredResource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ESRI.Production.Engine.IRevCheck ESRI.Production.Engine.IRevBatchJob.get_RevCheck(int Index);

        /// <summary>
        /// DispId fixes the dispatch identifier that late-bound callers use for this property.
        /// Changing it would break IDispatch lookups made by number.
        /// </summary>
        [DispId(0x60020000)] public virtual extern int DeprecatedCheckCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IPLTSProcessingErrorCollection LoadingErrors { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
