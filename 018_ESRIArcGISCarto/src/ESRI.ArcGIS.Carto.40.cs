/*
 * Adapts four event interfaces to delegates. Each sealed sink class implements one interface, and
 * each callback invokes its matching delegate field only when that field is set, passing any
 * arguments through. Construction sets a cookie field to zero and clears every delegate, so a new
 * sink ignores events until a handler is assigned. ClassInterfaceType.None stops COM from
 * generating a class interface, so callers reach the sinks only through the event interfaces.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class IGeoReferenceEvents_SinkHelper : Carto.IGeoReferenceEvents
{
    /// <summary>
    /// The constructor is internal, so only code in this assembly creates sinks.
    /// </summary>
    internal IGeoReferenceEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_GeoReferenceResetDelegate = null;
        m_GeoReferenceModifiedDelegate = null;
    }

    // IGeoReferenceEvents methods
    public void GeoReferenceReset()
    {
        // The null check makes an unsubscribed callback return silently instead of throwing
        // NullReferenceException.
        if (m_GeoReferenceResetDelegate != null)
        {
            m_GeoReferenceResetDelegate();
        }
    }

    public void GeoReferenceModified()
    {
        if (m_GeoReferenceModifiedDelegate != null)
        {
            m_GeoReferenceModifiedDelegate();
        }
    }
}

[ClassInterface(ClassInterfaceType.None)]
public sealed partial class IPageEvents_SinkHelper : Carto.IPageEvents
{
    /// <summary>
    /// Each of the four page callbacks forwards to its own delegate, so assigning one handler
    /// leaves the other three callbacks silent.
    /// </summary>
    internal IPageEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_PageColorChangedDelegate = null;
        m_PageMarginsChangedDelegate = null;
        m_PageSizeChangedDelegate = null;
        m_PageUnitsChangedDelegate = null;
    }

    public void PageColorChanged()
    {
        if (m_PageColorChangedDelegate != null)
        {
            m_PageColorChangedDelegate();
        }
    }

    public void PageMarginsChanged()
    {
        if (m_PageMarginsChangedDelegate != null)
        {
            m_PageMarginsChangedDelegate();
        }
    }

    public void PageSizeChanged()
    {
        if (m_PageSizeChangedDelegate != null)
        {
            m_PageSizeChangedDelegate();
        }
    }

    public void PageUnitsChanged()
    {
        if (m_PageUnitsChangedDelegate != null)
        {
            m_PageUnitsChangedDelegate();
        }
    }
}

[ClassInterface(ClassInterfaceType.None)]
public sealed partial class IMapEvents_SinkHelper : Carto.IMapEvents
{
    internal IMapEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_FeatureClassChangedDelegate = null;
        m_VersionChangedDelegate = null;
    }

    /// <summary>
    /// Both arguments go to the delegate unchanged and in the same order, and the sink never
    /// inspects them.
    /// </summary>
    public void FeatureClassChanged(ESRI.ArcGIS.Geodatabase.IFeatureClass a, ESRI.ArcGIS.Geodatabase.IFeatureClass b)
    {
        if (m_FeatureClassChangedDelegate != null)
        {
            m_FeatureClassChangedDelegate(a, b);
        }
    }

    public void VersionChanged(ESRI.ArcGIS.Geodatabase.IVersion a, ESRI.ArcGIS.Geodatabase.IVersion b)
    {
        if (m_VersionChangedDelegate != null)
        {
            m_VersionChangedDelegate(a, b);
        }
    }
}

[ClassInterface(ClassInterfaceType.None)]
public sealed partial class ISelectionEvents_SinkHelper : Carto.ISelectionEvents
{
    internal ISelectionEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_SelectionChangedDelegate = null;
    }

    /// <summary>
    /// This uses the same guard with a single delegate, so a selection change does nothing until
    /// that delegate is set.
    /// </summary>
    public void SelectionChanged()
    {
        if (m_SelectionChangedDelegate != null)
        {
            m_SelectionChangedDelegate();
        }
    }
}

}   // namespace ESRI.ArcGIS.Carto
