/*
 * Exposes a native sketch edit configuration object to managed code through P/Invoke, with a set
 * of flags and two enum modes that control sketch editing. No setting is cached on the managed
 * side, so every property read or write is a fresh call into the native library. Each call follows
 * the same sequence: start a trace, call the native function, end the trace, keep the wrapper
 * reachable, then pass the native error handle to Interop.CheckError. Instances come either from
 * the public constructor, which creates a new native object, or from the static factories, which
 * adopt a handle that already exists. The native object is released in PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Suppressing the unmanaged-code security check skips the runtime's stack walk on each
    /// P/Invoke; that walk would otherwise run on every property access here.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal sealed class CoreSketchEditConfiguration : CoreWrapperBase
    {
        // P/Invoke method declarations.
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern IntPtr CoreRT_SketchEditConfiguration_create(out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// The native side returns a one-byte bool, so the return is marshaled as I1 instead of the
        /// default four-byte Win32 BOOL; without this the upper bytes would be read as garbage.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CoreRT_SketchEditConfiguration_getAllowMove(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CoreRT_SketchEditConfiguration_getAllowPartSelection(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CoreRT_SketchEditConfiguration_getAllowRotate(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CoreRT_SketchEditConfiguration_getAllowVertexEditing(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CoreRT_SketchEditConfiguration_getContextMenuEnabled(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CoreRT_SketchEditConfiguration_getRequireSelectionBeforeDrag(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Enum results are marshaled by their underlying integer value, so this enum must match
        /// the native enum's numbering and size.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern CoreSketchResizeMode CoreRT_SketchEditConfiguration_getResizeMode(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern CoreSketchVertexEditMode CoreRT_SketchEditConfiguration_getVertexEditMode(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Setter flags are also passed as single bytes, matching the one-byte marshaling used by
        /// the getters.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setAllowMove(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setAllowPartSelection(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setAllowRotate(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setAllowVertexEditing(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setContextMenuEnabled(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setRequireSelectionBeforeDrag(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setResizeMode(IntPtr thisHandle, CoreSketchResizeMode value, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_SketchEditConfiguration_setVertexEditMode(IntPtr thisHandle, CoreSketchVertexEditMode value, out IntPtr outErrorHandle);

        /// <summary>
        /// Only stores the handle through the base class; it does not create or validate anything,
        /// so callers decide whether a zero handle is acceptable.
        /// </summary>
        private CoreSketchEditConfiguration(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Called by the base class to free the native object; the error handle is returned to that
        /// caller rather than checked here.
        /// </summary>
        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_destroy", Handle);
            CoreRT_SketchEditConfiguration_destroy(this, out errorInfoHandle);
            // The destroy trace uses HandleDestroyed instead of EndNativeCall. It reads Handle
            // only as a pointer value for the log, after the native object is gone.
            InteropTrace.Log.HandleDestroyed(_startTicks_, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks, so there is nothing to detach
        /// on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null instead of a wrapper around nothing; for example, passing
        /// IntPtr.Zero returns null, while any other value returns a new wrapper that takes over
        /// that handle.
        /// </summary>
        internal static CoreSketchEditConfiguration PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSketchEditConfiguration result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreSketchEditConfiguration(handle);
            }
            return result;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check, so a zero handle yields a
        /// wrapper rather than null.
        /// </summary>
        internal static CoreSketchEditConfiguration PrivateCreateFromHandleInternal_CoreSketchEditConfiguration(IntPtr handle)
          // Internal handle creation for the cases where this constructor has external visibility.
          // It's meant for use by dependent assemblies only.   
        {
            return new CoreSketchEditConfiguration(handle);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreSketchEditConfiguration"/> class.
        /// </summary>
        public CoreSketchEditConfiguration() : this(IntPtr.Zero)
        {
            IntPtr _outError_;
            // The trace starts with IntPtr.Zero because no handle exists yet; the new handle is
            // logged when the call ends.
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_create", IntPtr.Zero);
            IntPtr _result_ = CoreRT_SketchEditConfiguration_create(out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, _result_, _outError_);
            // The handle is stored before the error check so that Dispose, if it runs, has the
            // created object to release.
            this.SetHandle(_result_);
            if (_outError_ != System.IntPtr.Zero)
            {
                // On a reported error the partly built wrapper is disposed at once, so a failed
                // construction does not hold on to a native object.
                this.Dispose(); // Get rid of the handle if there was an error.
            }
            // Runs last, after cleanup, so any error raised here leaves no live handle behind.
            Interop.CheckError(_outError_);
        }
        /// <summary>
        /// Controls whether moving is allowed; both accessors go straight to the native object.
        /// </summary>
        public bool AllowMove
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getAllowMove", Handle);
            bool _result_ = CoreRT_SketchEditConfiguration_getAllowMove(this, out _outError_);
            // IntPtr.Zero is passed as the traced result because this call returns a bool, not a
            // handle.
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            // Keeps the wrapper reachable until the native call has returned; otherwise
            // finalization could destroy the handle while the native function is still using it.
            GC.KeepAlive(this);
            // Error checking comes after tracing and KeepAlive, so the call is logged and the
            // object stays alive whatever CheckError does.
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setAllowMove", Handle);
            CoreRT_SketchEditConfiguration_setAllowMove(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }

        /// <summary>
        /// Same call pattern as AllowMove, for the part-selection flag.
        /// </summary>
        public bool AllowPartSelection
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getAllowPartSelection", Handle);
            bool _result_ = CoreRT_SketchEditConfiguration_getAllowPartSelection(this, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setAllowPartSelection", Handle);
            CoreRT_SketchEditConfiguration_setAllowPartSelection(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }

        /// <summary>
        /// Internal, so it is visible only inside this assembly and any assemblies it grants access
        /// to, unlike the public flags.
        /// </summary>
        internal bool AllowRotate
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getAllowRotate", Handle);
            bool _result_ = CoreRT_SketchEditConfiguration_getAllowRotate(this, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setAllowRotate", Handle);
            CoreRT_SketchEditConfiguration_setAllowRotate(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }

        /// <summary>
        /// Turns vertex editing on or off as a whole; VertexEditMode is a separate setting that the
        /// native object stores independently.
        /// </summary>
        public bool AllowVertexEditing
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getAllowVertexEditing", Handle);
            bool _result_ = CoreRT_SketchEditConfiguration_getAllowVertexEditing(this, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setAllowVertexEditing", Handle);
            CoreRT_SketchEditConfiguration_setAllowVertexEditing(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }

        /// <summary>
        /// Internal like AllowRotate; reads and writes the native context-menu flag.
        /// </summary>
        internal bool ContextMenuEnabled
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getContextMenuEnabled", Handle);
            bool _result_ = CoreRT_SketchEditConfiguration_getContextMenuEnabled(this, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setContextMenuEnabled", Handle);
            CoreRT_SketchEditConfiguration_setContextMenuEnabled(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }

        /// <summary>
        /// Public flag that decides whether a selection is required before a drag; each access is
        /// one native call.
        /// </summary>
        public bool RequireSelectionBeforeDrag
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getRequireSelectionBeforeDrag", Handle);
            bool _result_ = CoreRT_SketchEditConfiguration_getRequireSelectionBeforeDrag(this, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setRequireSelectionBeforeDrag", Handle);
            CoreRT_SketchEditConfiguration_setRequireSelectionBeforeDrag(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }

        /// <summary>
        /// Internal enum property; any CoreSketchResizeMode value is passed through without a range
        /// check on the managed side, so only the native side can reject an undefined value.
        /// </summary>
        internal CoreSketchResizeMode ResizeMode
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getResizeMode", Handle);
            // The enum comes back as its integer value; no mapping is applied before the error
            // check.
            CoreSketchResizeMode _result_ = CoreRT_SketchEditConfiguration_getResizeMode(this, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setResizeMode", Handle);
            CoreRT_SketchEditConfiguration_setResizeMode(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }

        /// <summary>
        /// Public enum property; like ResizeMode, the managed side sends the value as is and leaves
        /// validation to the native function and CheckError.
        /// </summary>
        public CoreSketchVertexEditMode VertexEditMode
        {
          get
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_getVertexEditMode", Handle);
            CoreSketchVertexEditMode _result_ = CoreRT_SketchEditConfiguration_getVertexEditMode(this, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
            return _result_;
          }
          set
          {
            IntPtr _outError_;
            long _startTicks_ = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditConfiguration_setVertexEditMode", Handle);
            // The value reaches the native object before any error is examined; if the native side
            // rejects it, CheckError receives that error after tracing.
            CoreRT_SketchEditConfiguration_setVertexEditMode(this, value, out _outError_);
            InteropTrace.Log.EndNativeCall(_startTicks_, System.IntPtr.Zero, _outError_);
            GC.KeepAlive(this);
            Interop.CheckError(_outError_);
          }

        }
    }
}
