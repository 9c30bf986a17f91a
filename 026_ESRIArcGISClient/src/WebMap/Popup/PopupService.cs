/*
 * Attaches a popup to any UIElement through the attached Popup property. Setting the property
 * wraps the value in a Popup, building one from a default XAML template unless the value already
 * is a Popup. The Popup is stored in a private attached property, and the service subscribes to
 * the owner's Hold gesture. A hold records the touch point on the Popup, positions it and opens
 * it, and the popup closes when the owner's next manipulation completes. Size changes of the popup
 * content re-run positioning from the stored point, and clearing or replacing the value unhooks
 * these handlers and closes an open popup.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
  using System.Windows.Controls.Primitives;

  internal static class PopupService
  {
    /* This class adds an attached property to UIElement objects that allow you to set a popup.

    Example:
      <Border popup:PopupService.Popup="This is a popup" Height="20" Width="100" />

    */
    public static readonly DependencyProperty PopupProperty =
      DependencyProperty.RegisterAttached(
      "Popup",  //name
      typeof(object),  //type
      typeof(PopupService),  //owner
      new PropertyMetadata(OnPopupPropertyChanged));

    public static object GetPopup(DependencyObject o)
    {
      return o.GetValue(PopupProperty);
    }

    public static void SetPopup(DependencyObject o, object popup)
    {
      o.SetValue(PopupProperty, popup);
    }

    /// <summary>
    /// Holds the Popup built for one owner, so that UnregisterPopup can find the exact instance
    /// whose handlers it must detach.
    /// </summary>
    private static readonly DependencyProperty PopupObjectProperty =
      DependencyProperty.RegisterAttached("PopupObject",
                        typeof(Popup),
                        typeof(PopupService),
                        new PropertyMetadata((PropertyChangedCallback)null));

    /// <summary>
    /// Stored on the Popup rather than the owner, because OnPopupSizeChanged only reaches the Popup
    /// and still needs the touch point to reposition.
    /// </summary>
    private static readonly DependencyProperty PopupOriginProperty =
      DependencyProperty.RegisterAttached("PopupOrigin",
                        typeof(Point),
                        typeof(PopupService),
                        new PropertyMetadata((PropertyChangedCallback)null));
    private static void OnPopupPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
      //get owner UIElement
      UIElement owner = o as UIElement;
      // Only UIElements can raise Hold, so any other target is silently ignored.
      if (owner == null)
        return;

      //unregister existing popup
      if (e.OldValue != null)
        UnregisterPopup(owner);

      //register new popup
      if (e.NewValue != null)
        RegisterPopup(owner, e.NewValue);
    }

    private static void RegisterPopup(UIElement owner, object popup)
    {
      Popup p = ConvertToPopup(popup);
      owner.SetValue(PopupObjectProperty, p);
      owner.Hold += OnPopupOwnerHold;

      // Content usually has zero actual size until its first layout, so its SizeChanged triggers
      // repositioning with the real size.
      if (p.Child is FrameworkElement)
        (p.Child as FrameworkElement).SizeChanged += OnPopupSizeChanged;
    }

    private static void UnregisterPopup(UIElement owner)
    {
      if (owner.GetValue(PopupObjectProperty) != null)
      {
        owner.Hold -= OnPopupOwnerHold;
        Popup p = (Popup)owner.GetValue(PopupObjectProperty);
        if (p.Child is FrameworkElement)
          (p.Child as FrameworkElement).SizeChanged -= OnPopupSizeChanged;
        if (p.IsOpen)
        {
          p.IsOpen = false;
        }
        // Clearing this value is what makes a second unregister do nothing, since the check above
        // then fails.
        owner.ClearValue(PopupObjectProperty);
      }
    }

    private static void OnPopupSizeChanged(object sender, SizeChangedEventArgs e)
    {
      // The sender is the popup's child, and its Parent is the Popup whose stored origin is
      // reused.
      UpdatePopupOffsets((sender as FrameworkElement).Parent as Popup);
    }

    /// <summary>
    /// Gap in pixels between the touch point and the near edge of the popup.
    /// </summary>
    private const double DefaultPopupOffsetY = 75;

    private static void OnPopupOwnerHold(object sender, GestureEventArgs e)
    {
      UIElement owner = sender as UIElement;
      Popup popup = (Popup)owner.GetValue(PopupObjectProperty);
      Point origin = e.GetPosition(null);
      popup.SetValue(PopupOriginProperty, origin);
      UpdatePopupOffsets(popup);
      popup.IsOpen = true;

      // Declared as null first so the lambda can refer to itself and remove itself, which makes it
      // run only once per hold.
      EventHandler<ManipulationCompletedEventArgs> hCompleted = null;
      hCompleted = (_, args) =>
      {
        owner.ManipulationCompleted -= hCompleted;
        if (popup.IsOpen)
          popup.IsOpen = false;
      };
      owner.ManipulationCompleted += hCompleted;

      e.Handled = true;
    }

    private static void UpdatePopupOffsets(Popup popup)
    {
      Point origin = (Point)popup.GetValue(PopupOriginProperty);
      Size child = GetSize(popup.Child);
      // Centers the popup on the touch point: origin (200,300) with a 100x50 child gives x=150 and
      // y=300-50-75=175.
      double x = origin.X - child.Width / 2;

      //display the popup above by default
      double y = origin.Y - child.Height - DefaultPopupOffsetY;

      // With a zero size, for example before layout, the unclamped offsets are used and a later
      // SizeChanged corrects them.
      if (child.Width != 0 && child.Height != 0 && Application.Current.RootVisual is FrameworkElement)
      {
        FrameworkElement rootVisual = Application.Current.RootVisual as FrameworkElement;
        double windowHeight = rootVisual.ActualHeight;
        double windowWidth = rootVisual.ActualWidth;

        //update X if appropriate
        if (x + child.Width > windowWidth)
          x = windowWidth - child.Width;
        // Applied after the right-edge clamp, so a child wider than the window is pinned to the
        // left edge.
        if (x < 0)
          x = 0;

        //update Y if appropriate
        if (y < 0 || (y + child.Height + DefaultPopupOffsetY > windowHeight))
        {
          //put below
          if (origin.Y <= windowHeight / 2)
            y = origin.Y + DefaultPopupOffsetY;
          //put above
          else
            y = origin.Y - child.Height - DefaultPopupOffsetY;
        }
      }

      popup.HorizontalOffset = x;
      popup.VerticalOffset = y;
    }

    private static Size GetSize(UIElement element)
    {
      // ActualWidth and ActualHeight are preferred for FrameworkElements, and an empty Size is
      // returned for null.
      if (element is FrameworkElement)
        return new Size((element as FrameworkElement).ActualWidth, (element as FrameworkElement).ActualHeight);
      if (element != null)
        return element.RenderSize;
      return new Size();
    }

    private static Popup ConvertToPopup(object popup)
    {
      //see if it is already a Popup
      Popup p = popup as Popup;

      if (p == null)
      {
        //create a new Popup
        p = new Popup();
        // LoadContent creates a new element tree on each call, and the {Binding} in the template
        // shows the value set as DataContext.
        FrameworkElement f = DefaultPopupTemplate.LoadContent() as FrameworkElement;
        f.DataContext = popup;
        p.Child = f;
      }

      return p;
    }

    private static DataTemplate defaultPopupTemplate;
    private static DataTemplate DefaultPopupTemplate
    {
      get
      {
        // Built once and cached, and an empty DataTemplate takes its place if the XAML fails to
        // load.
        if (defaultPopupTemplate == null)
          defaultPopupTemplate = CreateDefaultPopupTemplate() ?? new DataTemplate();
        return defaultPopupTemplate;
      }
    }

    private static DataTemplate CreateDefaultPopupTemplate()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      sb.Append("<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" ");
      sb.Append("xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"> ");
      sb.Append("<Border BorderBrush=\"Gray\" BorderThickness=\"2\" Background=\"White\" ");
      sb.Append("HorizontalAlignment=\"Stretch\" VerticalAlignment=\"Stretch\"> ");
      sb.Append("<ContentControl Content=\"{Binding}\" Margin=\"5\" Foreground=\"Gray\" ");
      sb.Append("HorizontalAlignment=\"Stretch\" VerticalAlignment=\"Stretch\" ");
      sb.Append("HorizontalContentAlignment=\"Center\" VerticalContentAlignment=\"Center\"/> ");
      sb.Append("</Border></DataTemplate>");
      // Any parse error is swallowed and reported as null to the caller.
      try
      {
        return (DataTemplate)System.Windows.Markup.XamlReader.Load(sb.ToString());
      }
      catch (Exception)
      {
      }
      return null;
    }
  }
}
