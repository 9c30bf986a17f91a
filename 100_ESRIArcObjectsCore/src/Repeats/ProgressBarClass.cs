/*
 * Exposes a COM progress bar through IStepProgressor and IProgressor, forwarding every extern
 * member to the COM object. The public Show, Step and Hide serve IStepProgressor, while
 * IProgressor gets explicit copies of all three.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Summary description for ProgressBarClass.
    /// Implements  : IStepProgressor
    ///               IProgressor
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("9ACE6D77-D641-4A81-940B-E31C2E8BBCD2")]
    public class ProgressBarClass : ESRI.ArcObjects.Core.ProgressBar, IStepProgressor, IProgressor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Step();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        /// <summary>
        /// Shifts the position by offsetValue and returns an int computed by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int OffsetPosition([In]int offsetValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProgressor.Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProgressor.Step();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProgressor.Hide();
    }
}
