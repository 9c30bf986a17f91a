// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a COM contract with calls that suppress, unsuppress and shut down events, look up
    /// an alias by a function GUID string, and list displayable functions in an IPropertySet. It
    /// also sets the current coordinates and initializes with a flag.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3BD15CD4-7F08-4259-A7B1-C48035362B24"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBEnvironment
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SuppressEvents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnsuppressEvents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShutdownEvents();
        /// <summary>
        /// strFunctionGuid is a GUID in BSTR text form, and the alias also comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAlias([In, MarshalAs(UnmanagedType.BStr)] string strFunctionGuid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertySet GetDisplayableFBFunctionsList();
        /// <summary>
        /// eKeyCombo is a pltsFBKeyCombo enum passed by value alongside the point properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentCoordinates([In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipFBPointProperties, [In] pltsFBKeyCombo eKeyCombo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In] bool bIsInitialize);
    }
}
