// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Binds a vtable (IUnknown) interface, so calls go through slots in declaration order and the
    /// DispIds are not used for them; reordering, inserting or removing members shifts every later
    /// slot and makes calls land on the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DF3CBCD1-1F07-421F-A614-3EA76AB8257E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDENetworkDataset3
    {
        /// <summary>
        /// Each read/write property takes two DispIds, one for get and one for set, which is why
        /// the values below rise by two; an enum crosses as its underlying integer.
        /// </summary>
        [DispId(1610678272)]
        esriNetworkDatasetType NetworkType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        /// <summary>
        /// Attributes and Sources travel as COM interface pointers of the IArray type, so what they
        /// hold is read and changed through IArray calls.
        /// </summary>
        [DispId(1610678274)]
        IArray Attributes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Strings cross as BSTRs; the marshaler converts the returned BSTR to a .NET string and
        /// builds a new BSTR from the value passed to the setter.
        /// </summary>
        [DispId(1610678276)]
        string ConfigurationKeyword { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678278)]
        IArray Sources { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678280)]
        INetworkDirections Directions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The bool properties use the default interop marshaling for COM interfaces, which is
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1610678282)]
        bool SupportsTurns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        [DispId(1610678284)]
        bool Buildable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        /// <summary>
        /// UserData and Properties are separate IPropertySet slots, each with its own getter and
        /// setter.
        /// </summary>
        [DispId(1610678286)]
        IPropertySet UserData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678288)]
        IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678290)]
        INetworkAttribute HierarchyClusterAttribute { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A plain int in both directions; the property stands apart from the indexer below, which
        /// takes a level as its argument.
        /// </summary>
        [DispId(1610678292)]
        int HierarchyLevelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        /// <summary>
        /// IndexerName makes the accessors compile as get_MaxValueForHierarchy and
        /// set_MaxValueForHierarchy, so C# callers write obj[level] and obj[level] = value; the
        /// setter passes level first and then the value.
        /// </summary>
        [DispId(1610678294)]
        [IndexerName("MaxValueForHierarchy")]
        int this[[In()] int level] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }
    }
}
