namespace Esri.ArcGISRuntime.Controls
{
  using Esri.ArcGISRuntime.Internal;
  using RuntimeCoreNet;

  /// <summary>
  /// Draw Surface class
  /// </summary>
  internal abstract class DrawSurface
  {
    #region Fields
    protected IDrawSurfaceNotify m_viewNotify = null;
    protected CoreDrawSurface m_coreDrawSurface = null;
    protected CoreViewBase m_coreViewBase = null;
    #endregion Fields

    /// <summary>
    /// Creates concrete DrawSurface based on combination of Platform and
    /// a specific XAML API
    /// </summary>
    /// <param name="viewNotify">Callback to NotifyVisibilityChange function in IDrawSurfaceNotify</param>
    /// <returns>Proper DrawSurface based in combination of Platform and
    /// a specific XAML API</returns>
    public static DrawSurface Create(IDrawSurfaceNotify viewNotify)
    {
      // There is only one platform implementation, so the factory always returns the desktop
      // surface.
      DrawSurface drawSurface = null;

      drawSurface = new DrawSurfaceWinDesktop();

      // Assigned before the surface is returned, because its loaded and size handlers call
      // m_viewNotify without checking for null.
      drawSurface.m_viewNotify = viewNotify;
      return drawSurface;
    }

    #region protected Abstract

    /// <summary>
    /// Method to set the XAML UIElements when TemplateApplied is called
    /// UI Element changes.
    /// </summary>
    /// <param name="uiElement"><see cref="object"/>.</param>
    public abstract void UpdateSurfaceFromApplyTemplate(object uiElement);

    /// <summary>
    /// Method to return the XAML UIElement.
    /// </summary>
    /// <returns><see cref="object"/> containing an XAML UIElement.</returns>
    public abstract object GetUIElement();

    /// <summary>
    /// Method to indicate if the Map UI XAML element has been fully loaded
    /// </summary>
    /// <returns>True if the Map UI XAML element has been loaded</returns>
    public abstract bool IsUILoaded { get; }

    /// <summary>
    /// Setting CoreViewBase for Draw operations.
    /// Also setting up draw surface callbacks as necessary
    /// </summary>
    /// <param name="coreViewBase">Core View Base for this Draw Surface</param>
    public abstract void SetCoreViewBase(CoreViewBase coreViewBase);
    #endregion protected Abstract
  }
}
