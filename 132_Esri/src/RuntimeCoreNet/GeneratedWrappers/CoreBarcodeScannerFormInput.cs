/*
 * Wraps a native barcode-scanner form input as a subclass of CoreFormInput and exposes its minimum
 * and maximum lengths as read-only properties. Each getter calls one native export with a local
 * error slot, traces the call, keeps the wrapper reachable and then passes the error to
 * Interop.CheckError before returning the value. Instances come only from existing handles through
 * the two static factories, since the constructor is private.
 */
#pragma warning disable CS0465
#pragma warning disable CA5392 // DllImport should be marked with DefaultDllImportSearchPaths.
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A form input for scanning a barcode.
    /// </summary>
    internal sealed class CoreBarcodeScannerFormInput : CoreFormInput
    {
        #region Native method imports
    
        /// <summary>The DllImport for the CoreRT_BarcodeScannerFormInput_getMaxLength C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BarcodeScannerFormInput_getMaxLength", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe uint CoreRT_BarcodeScannerFormInput_getMaxLength(System.IntPtr thisHandle, System.IntPtr* outErrorHandle); // returns unsigned_long_int

        /// <summary>The DllImport for the CoreRT_BarcodeScannerFormInput_getMinLength C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BarcodeScannerFormInput_getMinLength", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe uint CoreRT_BarcodeScannerFormInput_getMinLength(System.IntPtr thisHandle, System.IntPtr* outErrorHandle); // returns unsigned_long_int
        #endregion // Native method imports
    
        /// <summary>Initializes a new instance of <see cref="CoreBarcodeScannerFormInput"/>.</summary>
        /// <param name="handle">The initial <see cref="CoreBarcodeScannerFormInput"/> handle.</param>
        private CoreBarcodeScannerFormInput(System.IntPtr handle) : base(handle)
        {
        }
    
        /// <summary>Internal create method.</summary>
        internal static new CoreBarcodeScannerFormInput PrivateCreateFromHandle(System.IntPtr handle)
        {
            // Starts as null so a zero handle yields null; any nonzero handle is wrapped without
            // checking what it refers to.
            CoreBarcodeScannerFormInput obj = null;
            if (handle != System.IntPtr.Zero)
            {
                obj = new CoreBarcodeScannerFormInput(handle);
            }
            return obj;
        }
        /// <summary>Internal create method.</summary>
        /// <remarks>Does not perform a null check.</remarks>
        internal static CoreBarcodeScannerFormInput PrivateCreateFromHandleInternal_CoreBarcodeScannerFormInput(System.IntPtr handle)
        {
            // Skips the zero check, so a zero handle still produces a wrapper whose handle is
            // zero.
            return new CoreBarcodeScannerFormInput(handle);
        }
        
    
        /// <summary>Gets Max Length.
        /// </summary>
        public unsafe uint MaxLength
        {
            // Each read makes its own native call; the length is not cached in the wrapper.
            get
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BarcodeScannerFormInput_getMaxLength", this.Handle);
                // The unsigned value is returned as is; nothing here checks that it is at least
                // MinLength.
                var retVal = CoreRT_BarcodeScannerFormInput_getMaxLength(this, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
                return retVal;
            }
        }
        /// <summary>Gets Min Length.
        /// </summary>
        public unsafe uint MinLength
        {
            // Read separately from MaxLength, so the two values come from two native calls rather
            // than one consistent snapshot.
            get
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BarcodeScannerFormInput_getMinLength", this.Handle);
                var retVal = CoreRT_BarcodeScannerFormInput_getMinLength(this, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
                return retVal;
            }
        }
        
    }
} // RuntimeCoreNet.GeneratedWrappers
