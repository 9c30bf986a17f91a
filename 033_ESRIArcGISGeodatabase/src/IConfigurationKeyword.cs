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
    /// Read-only COM view: both properties declare getters only, in this slot order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9ED4EF29-65F3-44C0-AD33-365F0F54C144"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConfigurationKeyword
    {
        /// <summary>
        /// No MarshalAs is given. Strings on COM interfaces default to BSTR.
        /// </summary>
        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The native value arrives as the enum's underlying integer and is typed as
        /// esriConfigurationKeywordType.
        /// </summary>
        esriConfigurationKeywordType KeywordType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
