// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Read-only view of one error entry, the type ErrorInformationClass.GetError returns; both
    /// members are getters.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6DB25D86-BB70-49FD-902A-4FF5C85DEDFD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPLTSError
    {
        /// <summary>
        /// ErrorString has no MarshalAs attribute, so it takes the default string marshalling for
        /// COM interfaces, which is BSTR.
        /// </summary>
        string ErrorString { get; }
        pltsEnumErrorType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
