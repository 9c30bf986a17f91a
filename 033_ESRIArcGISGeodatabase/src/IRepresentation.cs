/*
 * Declares a COM interface with two parameterless calls that return nothing, so their only visible
 * outcome is changed state or an exception from a failing HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("2DA11044-D45B-44AD-B982-D9B09C59928A")]
    [ComImport]
    public interface IRepresentation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveShapeOverride();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateFeature();
    }
}
