// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An IUnknown-based COM interface. The six statistic getters fill the first vtable slots in
    /// declaration order, and the Field and Table accessor pairs come after them.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("45405C1B-7998-4F25-8FF5-3A29A63947E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableHistogram
    {
        /// <summary>
        /// This is a plain method marked SpecialName, not a property, so C# callers write
        /// get_Count(). The other statistic getters follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_Minimum();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_Maximum();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_Sum();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_Mean();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_StandardDeviation();
            /// <summary>
            /// Field and Table each add a getter slot, then a setter slot, after
            /// get_StandardDeviation. Table crosses as an interface pointer.
            /// </summary>
            string Field { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
            ESRI.ArcGIS.Geodatabase.ITable Table { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
