/*
 * Declares an imported COM interface with one parameterless void method, CreateLegend, in its
 * single vtable slot after IUnknown's.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x100), Guid("22A98367-C48D-11D3-9F7A-00C04F6BC709"), ComImport, InterfaceType((short) 1)]
    public interface IChartRenderer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateLegend();
    }
}
