/*
 * Wraps a native progress dialog as a managed class whose members are extern stubs the runtime
 * forwards to the COM object. Show, Step and Hide each exist twice: public stubs for the listed
 * interfaces other than IStepProgressor, and explicit stubs reached only through an
 * IStepProgressor reference. ShowDialog and HideDialog split the same way around IProgressDialog2.
 */
#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// The GUID names the COM class, and unlike the other two classes here, no TypeLibType
    /// creatable flag is declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F5140146-D2E5-4F7D-8E81-843308BD60C4")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ProgressDialogClass : ESRI.ArcObjects.Core.ProgressDialog, IProgressor, IProgressDialog, IProgressDialog2, IStepProgressor
    {
        /// <summary>
        /// Because IStepProgressor has its own explicit Show below, this public stub is not the one
        /// run through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Step();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();

        /// <summary>
        /// Calls through an IProgressDialog2 reference go to the explicit ShowDialog below instead
        /// of this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowDialog();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HideDialog();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IProgressDialog2.ShowDialog();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IProgressDialog2.HideDialog();

        /// <summary>
        /// CancelEnabled exists only as an explicit member, so it can be read or set solely through
        /// an IProgressDialog2 reference. Its setter value is marked In.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IProgressDialog2.CancelEnabled
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Show, Step and Hide here run only when called through an IStepProgressor reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IStepProgressor.Show();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IStepProgressor.Step();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IStepProgressor.Hide();

        /// <summary>
        /// offsetValue goes in by value, and the int result of the native call is returned as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OffsetPosition([System.Runtime.InteropServices.InAttribute()] int offsetValue);
    }
}
