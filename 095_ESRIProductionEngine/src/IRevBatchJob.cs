// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The interface is bound by its Guid and by vtable slot in declaration order, and its
    /// properties take slots after all of its methods. Any reordering shifts those slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("97363BA5-D0C3-4823-BC8C-6B0B40D2316E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevBatchJob
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.BStr)] string sGroupName, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheck iprevCheck);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetCheckGroup([In] [MarshalAs(UnmanagedType.BStr)] string sGroupName);
        /// <summary>
        /// Groups hands back its enumeration through an out parameter rather than a return value,
        /// so callers read pipGroupNames after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Groups([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IEnumBSTR pipGroupNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray GetOrderedCheckGroup([In] [MarshalAs(UnmanagedType.BStr)] string sGroupName);
        /// <summary>
        /// A deprecated check and its group name are fetched by separate calls that take the same
        /// int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevCheck GetDeprecatedCheck([In] int lngIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeprecatedCheckGroupname([In] int lngIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDeprecratedCheck([In] [MarshalAs(UnmanagedType.BStr)] string bstrGroupName, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheck ipRevCheckName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray GetDeprecatedChecks();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsCheckByname([In] [MarshalAs(UnmanagedType.BStr)] string bstrCheckName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// Properties map to slots in declaration order. Count and the indexer each have only a
        /// getter, so each takes one slot.
        /// </summary>
        int Count { get; }
        /// <summary>
        /// The indexer's getter and get_RevCheck both take an int and return IRevCheck, but they
        /// occupy separate slots. Removing either one shifts every slot after it.
        /// </summary>
        IRevCheck this[int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Info and RegisteredResource each have a getter and a setter, so each takes two slots,
        /// getter first.
        /// </summary>
        IRevBatchJobInfo Info { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IResourceRegistry RegisteredResource { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevCheck get_RevCheck([In] int Index);
    }
}
