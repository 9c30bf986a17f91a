// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A0AC4F38-228D-4329-90AC-AC932F7C80B6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevQualityControlCheck
    {
        /// <summary>
        /// The interface pointer comes back wrapped, and a native null comes back as null.
        /// </summary>
        IRevRuleNode RootRuleNode { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
