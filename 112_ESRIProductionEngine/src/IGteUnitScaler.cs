/*
 * Declares unit conversion plus event control: ConvertUnits writes its result into the ref double
 * rather than returning it, and DelayEvents takes a flag for holding back events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CA0BC3B5-B6E9-42AC-BB49-F23C1A8F4836")]
    public interface IGteUnitScaler
    {
        /// <summary>
        /// The two gteUnits arguments name the units of inValue and of the value written to
        /// pOutValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertUnits(double inValue, [ComAliasName("ESRI.Production.Engine.gteUnits")] gteUnits inUnits, [ComAliasName("ESRI.Production.Engine.gteUnits")] gteUnits outUnits, ref double pOutValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayEvents([In] bool bDelay);
    }
}
