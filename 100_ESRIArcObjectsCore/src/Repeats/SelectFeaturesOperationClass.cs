/*
 * Wraps a COM operation with Do, Undo and Redo, so code holding it as IOperation can run it and
 * reverse it; each call goes straight to the native object and throws on a failing HRESULT.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("347CB780-0F2A-11D4-9FEC-00C04F6BC78E")]
    [TypeLibType(2)]
    [ComImport]
    public class SelectFeaturesOperationClass : SelectFeaturesOperation, 
        IOperation, 
        ISelectFeaturesOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Do();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Undo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Redo();
    }
}
