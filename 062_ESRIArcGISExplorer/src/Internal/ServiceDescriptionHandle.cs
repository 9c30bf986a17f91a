/*
 * Wraps a native service-description interface pointer, reporting that interface's type name as
 * its descriptor and clearing the pointer and marking itself disposed once the wrapper is
 * released.
 */
namespace ESRI.ArcGISExplorer.Internal
{
  internal unsafe partial class ServiceDescriptionHandle : IDisposableWrapper
  {
    private esriGISClient.IIMSServiceDescription* _ptr = null;
    private bool _disposed;

    void IDisposableWrapper.OnReleased()
    {
            _ptr = null;
      _disposed = true;
    }

    string IDisposableWrapper.GetDescriptor()
    {
      return typeof (esriGISClient.IIMSServiceDescription).Name;
    }

    public ServiceDescriptionHandle()
    {
            _ptr = null;
    }

    public string op_Implicit()
    {
      // A set pointer gives the true marker; once OnReleased clears it, this gives the false one.
      return _ptr != null ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
    }
  }
}
