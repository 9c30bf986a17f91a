/*
 * Wraps an ArcGIS Schematic COM class for .NET, and every member is an extern InternalCall stub
 * forwarded to the COM object. ISchematicAttribute members are implemented explicitly, beside
 * public Delete and GetValue stubs that cover any other listed interface declaring them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Schematic;

namespace ESRI.ArcGIS.Schematic {
    /// <summary>
    /// No TypeLibType flag is applied here; ComImport and the Guid still bind the class to its COM
    /// class ID.
    /// </summary>
    [ComImport]
    [Guid("7DE3A19D-32D0-41CD-B896-37CA3AFBD88A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeAssociatedFieldClass : SchematicAttributeAssociatedField, ISchematicAttributeAssociatedField, ISchematicAttribute {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Delete();
        /// <summary>
        /// GetValue returns a VARIANT converted to a managed object. Its schematic object argument
        /// is In only and not marked optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
        /// <summary>
        /// Name is the only ISchematicAttribute property with a setter; Description, CLSID and
        /// SchematicObjectClass are get-only.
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
        /// CLSID comes back as a UID interface pointer, not as a string.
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
        /// These explicit Delete and GetValue stubs answer only calls made through
        /// ISchematicAttribute references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }
}
