// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.


namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Five 2D transformation calls in slot order. Each returns nothing, so the change applies to
    /// the geometry behind the interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3BE78AD0-886E-11D1-BC78-0000F875BCCE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransform2D
    {
        /// <summary>
        /// Shifts by dx and dy. MoveVector below takes the shift as a line instead of two numbers.
        /// </summary>
        void Move(double dx, double dy);
        void MoveVector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine v);
        /// <summary>
        /// Scales by sx and sy about Origin, while Rotate turns the geometry by RotationAngle about
        /// its own Origin.
        /// </summary>
        void Scale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        void Rotate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        /// <summary>
        /// Applies an ITransformation in the given esriTransformDirection, which ties these calls
        /// to the measure and point routines of that interface.
        /// </summary>
        void Transform([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITransformation Transformation);
    }
}
