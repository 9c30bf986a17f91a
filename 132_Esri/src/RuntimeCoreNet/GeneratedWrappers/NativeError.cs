namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The error handle a native call fills in through its address: zero when the call succeeded.
    /// </summary>
    /// <remarks>
    /// Written from its callers (CoreElement's SetValueFrom* setters), which hand it to
    /// InteropTrace.EndNativeCall and Interop.CheckError where the other wrappers pass the raw handle.
    /// </remarks>
    internal struct NativeError
    {
        private global::System.IntPtr _handle;

        public static implicit operator global::System.IntPtr(NativeError error) => error._handle;
    }
}
