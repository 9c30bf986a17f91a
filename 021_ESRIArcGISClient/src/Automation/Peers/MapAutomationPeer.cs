using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace ESRI.ArcGIS.Client.Automation.Peers
{
  /// <summary>
  /// Exposes <see cref="ESRI.ArcGIS.Client.Map"/> types to UI Automation.
  /// </summary>
  /// <exclude/>
  public class MapAutomationPeer : FrameworkElementAutomationPeer
  {
    ThrottleTimer timer;
    Map owner;
    /// <summary>
    /// Constructor for <see cref="ESRI.ArcGIS.Client.Automation.Peers.MapAutomationPeer"/>
    /// </summary>
    /// <param name="owner"></param>
    public MapAutomationPeer(Map owner)
      : base(owner)
    {
      this.owner = owner;
      // Each Navigate call cancels this timer and schedules it again, so navigation ends only once
      // no call has arrived for about 200 ms, and only if the map is still navigating then.
      timer = new ThrottleTimer(200) { Action = () => { if (owner.IsNavigating) EndNavigationInternal(); } };
    }

    /// <summary>
    /// Gets the class name of the owner elememnt
    /// </summary>
    /// <returns></returns>
    override protected string GetClassNameCore()
    {
      return "Map";
    }

    /// <summary>
    /// Initiates map navigation 
    /// </summary>
    /// <param name="deltaX"></param>
    /// <param name="deltaY"></param>
    /// <param name="deltaResolution"></param>
    /// <param name="deltaAngle"></param>
    public void Navigate(double deltaX, double deltaY, double deltaResolution = 0, double deltaAngle = 0)
    {
      timer.Cancel();
      if (!owner.IsNavigating)
        BeginNavigationInternal();
      NavigateInternal(deltaX, deltaY, deltaResolution, deltaAngle);
      // Rescheduled through the dispatcher so the end-of-navigation timer restarts after the
      // current navigate step has been queued; repeated calls keep one navigation session open.
      owner.Dispatcher.BeginInvoke(new Action(() => { timer.Invoke(); }));
    }

    internal void BeginNavigationInternal()
    {
      owner.BeginNavigation();
    }
    internal void EndNavigationInternal()
    {
      owner.EndNavigation(false);
    }
    internal void NavigateInternal(double deltaX, double deltaY, double deltaResolution = 0, double deltaAngle = 0)
    {
      // Screen deltas are rotated by the negative map rotation so a drag moves the map in screen
      // direction. With Rotation 90 and deltaX 10, deltaY 0: rad = -π/2, giving x ≈ 0, y ≈ -10.
      double rad = owner.Rotation / 180 * Math.PI * -1;
      double x = deltaX * Math.Cos(rad) - deltaY * Math.Sin(rad);
      double y = deltaY * Math.Cos(rad) + deltaX * Math.Sin(rad);
      owner.Navigate(x, y, deltaResolution, deltaAngle);
    }
  }
}
