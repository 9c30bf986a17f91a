/*
 * Holds a raw IKmlNodePriv pointer that starts null, is set through op_Assign and is cleared by
 * OnReleased, which also marks the handle disposed.
 */
using esriGlobeCore;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
internal unsafe partial class KmlNodeHandle2 : IDisposableWrapper
{
    private esriGlobeCore.IKmlNodePriv* _ptr;
    private bool _disposed;

    public KmlNodeHandle2() { _ptr = null; }

    void IDisposableWrapper.OnReleased() { _ptr = null; _disposed = true; }
    string IDisposableWrapper.GetDescriptor() { return typeof(esriGlobeCore.IKmlNodePriv).Name; }

    public string op_Implicit()
    {
        // Reports presence as one of two fields rather than a bool, so after construction or
        // OnReleased it yields the false value.
        return _ptr != null ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
    }
    public KmlNodeHandle2 op_Assign(esriGlobeCore.IKmlNodePriv* _right)
    {
        Assign(_right);
        return this;
    }
}
}
