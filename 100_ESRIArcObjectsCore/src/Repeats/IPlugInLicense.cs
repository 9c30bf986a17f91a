/*
 * Declares a COM interface with three argument-free calls: one checks an extension license, and
 * two add and release a license reference. A failing HRESULT surfaces as an exception.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("A08CF453-1ACC-440D-9DAE-5A110A0A94D2")]
    public interface IPlugInLicense
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckExtensionLicense();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLicenseRef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseLicenseRef();
    }
}
