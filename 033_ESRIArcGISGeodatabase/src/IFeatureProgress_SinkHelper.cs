/*
 * A sink object given to a COM connection point. Only Step is forwarded, to the stored delegate.
 * The property setters discard their values and IsCancelled is always false, so this sink cannot
 * cancel progress.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class IFeatureProgress_SinkHelper : IFeatureProgress
  {
    /// <summary>
    /// The cookie returned by Advise. The provider passes it to Unadvise when the handler is
    /// removed.
    /// </summary>
    public int m_dwCookie;

    public IFeatureProgress_StepEventHandler m_StepDelegate;

    public string FeatureClassName
    {
      set
      {
      }
    }

    public long MinFeatures
    {
      set
      {
      }
    }

    public long MaxFeatures
    {
      set
      {
      }
    }

    public long Position
    {
      set
      {
      }
    }

    public long StepValue
    {
      set
      {
      }
    }

    public bool IsCancelled => false;

    public void Step()
    {
      // The delegate is copied to a local first, so clearing the field between the null check and
      // the call cannot cause a null invocation.
      var stepDelegate = this.m_StepDelegate;
      if (stepDelegate != null) {
        stepDelegate();
        return;
      }
    }

    internal IFeatureProgress_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_StepDelegate = null;
    }
  }
}
