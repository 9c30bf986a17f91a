/*
 * Wraps a COM object that takes pairs of integer class and element ids through Add and has a
 * parameterless Not; every call is forwarded to native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E63FC9C2-189C-11D3-9F4B-00C04F68E627")]
    [TypeLibType(2)]
    [ComImport]
    public class SelectionSetBarriersClass : SelectionSetBarriers, 
        ISelectionSetBarriers
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In] int UserClassID, [In] int UserID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Not();
    }
}
