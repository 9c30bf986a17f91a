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
    /// Vtable slots follow declaration order: FeatureDataset, FeatureType, ShapeField; inserting or
    /// reordering members shifts every later slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0A1B636A-2759-49C0-81AE-92FCA334942D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUFeatureClass
    {
        IUFeatureDataset FeatureDataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// An enum from the Geodatabase library, marshalled as its underlying integer.
        /// </summary>
        esriFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the IUField wrapper rather than a Geodatabase IField; the raw definition is
        /// reached through IUField.FieldDefinition.
        /// </summary>
        IUField ShapeField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
