namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: the graphics API asked of and granted by the native core (GlobalNativeMethods.InitGraphicsAPI).
    /// </summary>
    internal enum CoreDotNetGraphicsAPI
    {
        Unknown = 0,
        DirectX9 = 1,
        DirectX11 = 2,
        DirectX11Warp = 3
    }
}
