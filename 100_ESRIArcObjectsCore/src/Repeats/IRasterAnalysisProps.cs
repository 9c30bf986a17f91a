/*
 * Declares a COM interface with a single argument-free call, MakePermanent; a failing HRESULT
 * surfaces as an exception.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("31E5FF30-2DAD-11D3-A3F6-0004AC1B1D86")]
    public interface IRasterAnalysisProps
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MakePermanent();
    }
}
