namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    internal enum CoreCameraControllerType
    {
        GlobeCameraController = 0,
        OrbitGeoElementCameraController = 1,
        OrbitLocationCameraController = 2,
        TransformationMatrixCameraController = 3
    }
}
