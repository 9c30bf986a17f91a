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
    /// Reports one field-name problem: the kind of error and the position of the field it concerns.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C8075E9D-88F0-4230-AA32-F617BB0D3931"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFieldError
    {
        esriFieldNameErrorType FieldError { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only int index, paired with the FieldError kind above; neither property has a
        /// setter.
        /// </summary>
        int FieldIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
