using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreGrid : CoreWrapperBase
    {
        #region Imports

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_destroy")]
        private static extern unsafe void CoreRT_Grid_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getIsVisible")]
        private static extern unsafe sbyte CoreRT_Grid_getIsVisible(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getLabelOffset")]
        private static extern unsafe double CoreRT_Grid_getLabelOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getLabelPosition")]
        private static extern unsafe CoreGridLabelPosition CoreRT_Grid_getLabelPosition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getLabelVisibility")]
        private static extern unsafe sbyte CoreRT_Grid_getLabelVisibility(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getLevelCount")]
        private static extern unsafe long CoreRT_Grid_getLevelCount(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getLineSymbol")]
        private static extern unsafe System.IntPtr CoreRT_Grid_getLineSymbol(System.IntPtr thisHandle, long level, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getObjectType")]
        private static extern unsafe CoreGridType CoreRT_Grid_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_getTextSymbol")]
        private static extern unsafe System.IntPtr CoreRT_Grid_getTextSymbol(System.IntPtr thisHandle, long level, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_hash")]
        private static extern unsafe long CoreRT_Grid_hash(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_isEqual")]
        private static extern unsafe sbyte CoreRT_Grid_isEqual(System.IntPtr thisHandle, System.IntPtr handle2, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_setIsVisible")]
        private static extern unsafe void CoreRT_Grid_setIsVisible(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_setLabelOffset")]
        private static extern unsafe void CoreRT_Grid_setLabelOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_setLabelPosition")]
        private static extern unsafe void CoreRT_Grid_setLabelPosition(System.IntPtr thisHandle, CoreGridLabelPosition value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_setLabelVisibility")]
        private static extern unsafe void CoreRT_Grid_setLabelVisibility(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_setLineSymbol")]
        private static extern unsafe void CoreRT_Grid_setLineSymbol(System.IntPtr thisHandle, long level, System.IntPtr lineSymbol, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_Grid_setTextSymbol")]
        private static extern unsafe void CoreRT_Grid_setTextSymbol(System.IntPtr thisHandle, long level, System.IntPtr textSymbol, System.IntPtr* outErrorHandle);

        #endregion Imports

        /// <inheritdoc />
        protected CoreGrid(System.IntPtr handle) : base(handle)
        {
        }

        /// <inheritdoc />
        protected unsafe override void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_destroy", Handle);
            CoreRT_Grid_destroy(Handle, errorInfoHandle);
            GeneratedWrappers.InteropTrace.Log.HandleDestroyed(__instrStartTime, Handle);
        }

        /// <inheritdoc />
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Creates the grid wrapper that matches the native object type of the handle.
        /// </summary>
        internal static unsafe CoreGrid PrivateCreateFromHandle(System.IntPtr ptr)
        {
            if (ptr == default)
            {
                return null;
            }

            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getObjectType", ptr);
            CoreGridType __warpperCallResult = CoreRT_Grid_getObjectType(ptr, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
            Interop.CheckError(__error_handle, true);
            switch (__warpperCallResult)
            {
                case CoreGridType.LatitudeLongitudeGrid:
                    return CoreLatitudeLongitudeGrid.PrivateCreateFromHandleInternal_CoreLatitudeLongitudeGrid(ptr);
                case CoreGridType.MGRSGrid:
                    return CoreMGRSGrid.PrivateCreateFromHandleInternal_CoreMGRSGrid(ptr);
                case CoreGridType.USNGGrid:
                    return CoreUSNGGrid.PrivateCreateFromHandleInternal_CoreUSNGGrid(ptr);
                case CoreGridType.UTMGrid:
                    return CoreUTMGrid.PrivateCreateFromHandleInternal_CoreUTMGrid(ptr);
            }

            throw new System.NotSupportedException("Unable to create instance of CoreGrid for ObjectType " + __warpperCallResult);
        }

        /// <summary>
        /// Specifies whether or not the grid is visible. \since 100.15.0
        /// </summary>
        public unsafe bool IsVisible
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getIsVisible", Handle);
                bool __warpperCallResult = CoreRT_Grid_getIsVisible(Handle, &__error_handle) != 0;
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __warpperCallResult;
            }

            set
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_setIsVisible", Handle);
                CoreRT_Grid_setIsVisible(Handle, (sbyte)(value ? 1 : 0), &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
            }
        }

        /// <summary>
        /// The distance between labels and gridlines in device independent pixels. Based on the LabelPosition, this value will represent the distance between the outside ends of gridlines and labels, or the distance between the text of the labels and the edge of the grid. \since 100.15.0
        /// </summary>
        public unsafe double LabelOffset
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getLabelOffset", Handle);
                double __warpperCallResult = CoreRT_Grid_getLabelOffset(Handle, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __warpperCallResult;
            }

            set
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_setLabelOffset", Handle);
                CoreRT_Grid_setLabelOffset(Handle, value, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
            }
        }

        /// <summary>
        /// The position of the labels at each gridline intersection. \since 100.15.0
        /// </summary>
        public unsafe CoreGridLabelPosition LabelPosition
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getLabelPosition", Handle);
                CoreGridLabelPosition __warpperCallResult = CoreRT_Grid_getLabelPosition(Handle, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __warpperCallResult;
            }

            set
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_setLabelPosition", Handle);
                CoreRT_Grid_setLabelPosition(Handle, value, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
            }
        }

        /// <summary>
        /// Set or get whether or not the labels displayed at grid line intersections are visible. \since 100.15.0
        /// </summary>
        public unsafe bool LabelVisibility
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getLabelVisibility", Handle);
                bool __warpperCallResult = CoreRT_Grid_getLabelVisibility(Handle, &__error_handle) != 0;
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __warpperCallResult;
            }

            set
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_setLabelVisibility", Handle);
                CoreRT_Grid_setLabelVisibility(Handle, (sbyte)(value ? 1 : 0), &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
            }
        }

        /// <summary>
        /// The number of levels assigned to the grid. \since 100.15.0
        /// </summary>
        public unsafe long LevelCount
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getLevelCount", Handle);
                long __warpperCallResult = CoreRT_Grid_getLevelCount(Handle, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __warpperCallResult;
            }
        }

        /// <summary>
        /// The object type of the core grid class. \since 100.15.0
        /// </summary>
        internal unsafe CoreGridType ObjectType
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getObjectType", Handle);
                CoreGridType __warpperCallResult = CoreRT_Grid_getObjectType(Handle, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __warpperCallResult;
            }
        }

        /// <summary>
        /// Gets the line symbol for the specified level.
        /// <param name="level">the level of detail</param>
        /// \since 100.15.0
        /// </summary>
        public unsafe CoreSymbol GetLineSymbol(long level)
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getLineSymbol", Handle);
            System.IntPtr __warpperCallResult = CoreRT_Grid_getLineSymbol(Handle, level, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, __warpperCallResult, __error_handle);
            CoreSymbol __return_struct = CoreSymbol.PrivateCreateFromHandle(__warpperCallResult);
            System.GC.KeepAlive(this);
            Interop.CheckError(__error_handle, true);
            return __return_struct;
        }

        /// <summary>
        /// Gets the text symbol for the specified level \since 100.15.0
        /// <param name="level">the level of detail</param>
        /// </summary>
        public unsafe CoreSymbol GetTextSymbol(long level)
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getTextSymbol", Handle);
            System.IntPtr __warpperCallResult = CoreRT_Grid_getTextSymbol(Handle, level, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, __warpperCallResult, __error_handle);
            CoreSymbol __return_struct = CoreSymbol.PrivateCreateFromHandle(__warpperCallResult);
            System.GC.KeepAlive(this);
            Interop.CheckError(__error_handle, true);
            return __return_struct;
        }

        /// <summary>
        /// The hash code. \since 100.15.0
        /// </summary>
        public unsafe long Hash()
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_hash", Handle);
            long __warpperCallResult = CoreRT_Grid_hash(Handle, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__error_handle, true);
            return __warpperCallResult;
        }

        /// <summary>
        /// Compares two grids. \since 100.15.0
        /// <param name="handle2">The other grid to compare to this grid</param>
        /// </summary>
        public unsafe bool IsEqual(CoreGrid handle2)
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_isEqual", Handle);
            bool __warpperCallResult = CoreRT_Grid_isEqual(Handle, (handle2 == null) ? default : handle2.Handle, &__error_handle) != 0;
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(handle2);
            Interop.CheckError(__error_handle, true);
            return __warpperCallResult;
        }

        /// <summary>
        /// Sets the line symbol for the specified level \since 100.15.0
        /// <param name="level">the level of detail</param>
        /// <param name="lineSymbol">the line symbol</param>
        /// </summary>
        public unsafe void SetLineSymbol(long level, CoreSymbol lineSymbol)
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_setLineSymbol", Handle);
            CoreRT_Grid_setLineSymbol(Handle, level, (lineSymbol == null) ? default : lineSymbol.Handle, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(lineSymbol);
            Interop.CheckError(__error_handle, true);
        }

        /// <summary>
        /// Sets the text symbol for the specified level \since 100.15.0
        /// <param name="level">the level of detail</param>
        /// <param name="textSymbol">the text symbol</param>
        /// </summary>
        public unsafe void SetTextSymbol(long level, CoreSymbol textSymbol)
        {
            System.IntPtr __error_handle;
            var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Grid_setTextSymbol", Handle);
            CoreRT_Grid_setTextSymbol(Handle, level, (textSymbol == null) ? default : textSymbol.Handle, &__error_handle);
            GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(textSymbol);
            Interop.CheckError(__error_handle, true);
        }
    }
}
