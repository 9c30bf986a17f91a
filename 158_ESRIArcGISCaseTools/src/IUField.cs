// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Wraps a model field; FieldDefinition and ExistingField both return a Geodatabase IField, and
    /// only ExistingField is settable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9482C767-D1B7-4194-976F-8D78FC7469E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUField
    {
        /// <summary>
        /// Read-only, unlike ExistingField below, which also has a setter slot.
        /// </summary>
        IField FieldDefinition { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IUDomain Domain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Get then set, so this property uses two consecutive vtable slots.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IField ExistingField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Each string getter returns a BSTR that the marshaller turns into a managed string; a
        /// null BSTR becomes null.
        /// </summary>
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string PhysicalName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only; exposes an esriSystem IPropertySet.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
