/*
 * Wraps an ArcGIS Schematic COM class for .NET, and each member is an extern InternalCall stub the
 * runtime forwards to the COM object. ISchematicAttribute is implemented explicitly, while public
 * Delete and GetValue implicitly serve any other listed interface declaring them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Schematic;

namespace ESRI.ArcGIS.Schematic {
    /// <summary>
    /// Carries no TypeLibType flag; ComImport and the Guid alone bind the class to its COM class
    /// ID.
    /// </summary>
    [ComImport]
    [Guid("3AD9D8B8-0A1D-4F32-ABB5-54B848A46F85")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeConstantClass : SchematicAttributeConstant, ISchematicAttributeConstant, ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Delete();
        /// <summary>
        /// The VARIANT result of GetValue is converted to a managed object. The schematic object is
        /// passed In only and is not optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
        /// <summary>
        /// Name, passed as a BSTR, is the only settable property; the other three
        /// ISchematicAttribute properties expose getters only.
        /// </summary>
        extern string ISchematicAttribute.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string ISchematicAttribute.Description {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// CLSID is returned as a UID interface pointer rather than a string.
        /// </summary>
        extern UID ISchematicAttribute.CLSID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Calls through an ISchematicAttribute reference reach these explicit stubs, not the
        /// public Delete and GetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }
}
