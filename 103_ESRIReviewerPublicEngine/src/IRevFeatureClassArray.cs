// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// With no members declared, this type serves only for casts, which query the IID above.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E2AD1502-C913-4C3D-BD93-DB7FFFC51ACF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevFeatureClassArray
    {
    }
}
