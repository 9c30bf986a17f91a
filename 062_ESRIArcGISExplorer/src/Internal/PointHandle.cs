/*
 * Holds a raw IPoint pointer that starts null, is set through op_Assign and is cleared by
 * OnReleased, which also marks the handle disposed; op_Implicit and op_LogicalNot give opposite
 * answers about whether a pointer is held.
 */
using esriGeometry;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
internal unsafe partial class PointHandle : IDisposableWrapper
{
    private esriGeometry.IPoint* _ptr;
    private bool _disposed;

    public PointHandle() { _ptr = null; }

    void IDisposableWrapper.OnReleased() { _ptr = null; _disposed = true; }
    string IDisposableWrapper.GetDescriptor() { return typeof(esriGeometry.IPoint).Name; }

    public string op_Implicit()
    {
        return _ptr != null ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
    }
    /// <summary>
    /// Marshalled as a one-byte value; it returns true right after construction or after OnReleased
    /// has nulled the pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_LogicalNot()
    {
        return _ptr == null;
    }
    public PointHandle op_Assign(esriGeometry.IPoint* _right)
    {
        Assign(_right);
        return this;
    }
}
}
