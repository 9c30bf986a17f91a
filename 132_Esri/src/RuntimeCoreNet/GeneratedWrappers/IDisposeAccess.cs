namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Hands out the native handle a wrapper holds, for passing it to a native call.
    /// </summary>
    /// <remarks>
    /// Written from its callers (the .gen.cs wrappers call <c>(wrapper as IDisposeAccess).Get()</c>
    /// where the other wrappers pass the wrapper's handle); CoreWrapperBase implements it.
    /// </remarks>
    internal interface IDisposeAccess
    {
        global::System.IntPtr Get();
    }
}
