// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A COM class of the desktop framework's native library, created by its class id: the progress dialog a
    /// running check reports to and that can cancel it.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("6E20A83B-006B-41AF-8529-2B97820B9E74")]
    public class CancelProcessDialogClass : ICancelProcessDialogConfig, ICancelProcessDialog
    {
        /// <summary>
        /// Every member is extern with InternalCall, so the runtime routes each call to the COM
        /// object created from this class's CLSID by a plain new. There is no managed body, and all
        /// behaviour lives in the native class. Members are virtual, as a ComImport class requires.
        /// </summary>
        public virtual extern IGPMessages GPMessages { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern ITrackCancel TrackCancel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MinRange, MaxRange, Position and StepValue are plain ints handed to the native object.
        /// Any range rule between them lives there, not in this declaration.
        /// </summary>
        public virtual extern int MaxRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int MinRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int StepValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        /// <summary>
        /// This is the only method here that returns a value. The bool comes from the native
        /// dialog, and a running loop that honours a cancel has to test it between steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Continue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMessage(string sMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStatus(string sStatus);
        /// <summary>
        /// The class is created with no arguments, so this is where it receives the host
        /// application reference and the title it shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize(AppRef ipApp, string sTitle);
        /// <summary>
        /// Adds one IGPMessage at a time, whereas the GPMessages property sets or reads the whole
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MessageAdded(IGPMessage ipMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Step();
    }
}
