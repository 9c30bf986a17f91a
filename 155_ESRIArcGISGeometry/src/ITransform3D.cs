// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.


namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// 3D counterpart of ITransform2D. Its six slots are Move3D, MoveVector3D, Scale3D,
    /// RotateVector3D, Transform3D and ProjectToPlane, in that order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9414E949-FFA0-11D3-9F56-00C04F6BDF0D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransform3D
    {
        /// <summary>
        /// Shifts along all three axes. MoveVector3D below takes the same kind of shift as an
        /// IVector3D.
        /// </summary>
        void Move3D(double dx, double dy, double dz);
        void MoveVector3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D v);
        void Scale3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double sx, double sy, double sz);
        /// <summary>
        /// Rotates about an axis given as a vector rather than about a point, and takes the angle
        /// as a double.
        /// </summary>
        void RotateVector3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D axis, double RotationAngle);
        /// <summary>
        /// Applies an ITransformation3D in the given esriTransformDirection. The 2D Transform takes
        /// an ITransformation instead.
        /// </summary>
        void Transform3D([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITransformation3D Transformation);
        /// <summary>
        /// Unlike the other five members, which return nothing, this one returns a geometry. The
        /// plane is defined by planarOrigin, the planarPositiveX direction and the planarNorm
        /// vector.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGeometry ProjectToPlane([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint planarOrigin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D planarPositiveX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D planarNorm);
    }
}
