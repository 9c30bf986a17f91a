/*
 * A WPF user control for one key of an on-screen keyboard, whose dependency properties (up to four
 * texts, size, pressed and active state, key set, key code) are refilled from an attached
 * KeyMemento by UpdateVisual each time the Key property is assigned or the memento raises
 * KeyChanged. Every dependency property change is relayed as an INotifyPropertyChanged
 * notification. Mouse handlers keep IsPressed current, and a left-button release while pressed
 * either opens a locale context menu or runs the memento's action and then raises synthetic
 * KeyDown and KeyUp events. The context menu exists only when the selected action is a
 * KeyLocaleChange with no target locale; it lists keyboard locales matching installed input
 * languages and is rebuilt before opening if that installed set has changed.
 */
namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{

  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Input;
  using System.ComponentModel;
  using System.Globalization;
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// Interaction logic for VirtualKey.xaml
  /// </summary>
  public partial class VirtualKey : UserControl, INotifyPropertyChanged
  {
    /// <summary>
    /// Property changed event handler
    /// </summary>
    private PropertyChangedEventHandler m_objPropertyChanged;

    /// <summary>
    /// Identifies the PrimaryKeyText dependency property.
    /// </summary>
    public static readonly DependencyProperty PrimaryKeyTextProperty;

    /// <summary>
    /// Identifies the SecondaryKeyText dependency property.
    /// </summary>
    public static readonly DependencyProperty SecondaryKeyTextProperty;

    /// <summary>
    /// Identifies the ThirdKeyText dependency property.
    /// </summary>
    public static readonly DependencyProperty ThirdKeyTextProperty;

    /// <summary>
    /// Identifies the FourthKeyText dependency property.
    /// </summary>
    public static readonly DependencyProperty FourthKeyTextProperty;

    /// <summary>
    /// Identifies the KeyWidth dependency property.
    /// </summary>
    public static readonly DependencyProperty KeyWidthProperty;

    /// <summary>
    /// Identifies the KeyHeight dependency property.
    /// </summary>
    public static readonly DependencyProperty KeyHeightProperty;

    /// <summary>
    /// Identifies the IsPressed dependency property.
    /// </summary>
    public static readonly DependencyProperty IsPressedProperty;

    /// <summary>
    /// Identifies the KeySet dependency property.
    /// </summary>
    public static readonly DependencyProperty KeySetProperty;

    /// <summary>
    /// Identifies the IsActive dependency property.
    /// </summary>
    public static readonly DependencyProperty IsActiveProperty;

    /// <summary>
    /// Identifies the KeyCode dependency property.
    /// </summary>
    public static readonly DependencyProperty KeyCodeProperty;

    /// <summary>
    /// Key
    /// </summary>
    private KeyMemento m_objKey = null;

    /// <summary>
    /// List of prevailing cultures
    /// </summary>
    private List<CultureInfo> m_lstStoredCultureList = null;

    /// <summary>
    /// Cell size used when no keyboard layout is set
    /// </summary>
    private int m_iCellWidth = 0, m_iCellHeight = 0;

    /// <summary>
    /// Whether the cell size has been stored
    /// </summary>
    private bool m_bCellSizeStored = false;

    /// <summary>
    /// Static Constructor
    /// </summary>
    static VirtualKey()
    {
      // Register the dependency properties
      PropertyMetadata objMetadata = new PropertyMetadata("", new PropertyChangedCallback(OnePropertyChanged));
      // The four text properties default to an empty string and share the OnePropertyChanged
      // callback, so each change is forwarded as a PropertyChanged notification carrying the
      // dependency property's registered name; a new PropertyMetadata object is created for each
      // registration.
      VirtualKey.PrimaryKeyTextProperty = DependencyProperty.Register("PrimaryKeyText",
        typeof(string), typeof(VirtualKey), objMetadata);

      objMetadata = new PropertyMetadata("", new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.SecondaryKeyTextProperty = DependencyProperty.Register("SecondaryKeyText",
        typeof(string), typeof(VirtualKey), objMetadata);

      objMetadata = new PropertyMetadata("", new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.ThirdKeyTextProperty = DependencyProperty.Register("ThirdKeyText",
        typeof(string), typeof(VirtualKey), objMetadata);

      objMetadata = new PropertyMetadata("", new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.FourthKeyTextProperty = DependencyProperty.Register("FourthKeyText",
        typeof(string), typeof(VirtualKey), objMetadata);

      // KeyWidth and KeyHeight default to 25; whatever values they hold when UpdateVisual first
      // runs with a memento become the fallback cell size used when no keyboard layout is set.
      PropertyMetadata objMetadata2 = new PropertyMetadata(25, new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.KeyWidthProperty = DependencyProperty.Register("KeyWidth",
        typeof(int), typeof(VirtualKey), objMetadata2);

      PropertyMetadata objMetadata3 = new PropertyMetadata(25, new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.KeyHeightProperty = DependencyProperty.Register("KeyHeight",
        typeof(int), typeof(VirtualKey), objMetadata3);

      PropertyMetadata objMetadata4 = new PropertyMetadata(false, new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.IsPressedProperty = DependencyProperty.Register("IsPressed",
        typeof(bool), typeof(VirtualKey), objMetadata4);

      PropertyMetadata objMetadata5 = new PropertyMetadata(false, new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.IsActiveProperty = DependencyProperty.Register("IsActive",
        typeof(bool), typeof(VirtualKey), objMetadata5);

      // KeySet defaults to 0, the set whose action text UpdateVisual shows as PrimaryKeyText.
      PropertyMetadata objMetadata6 = new PropertyMetadata(0, new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.KeySetProperty = DependencyProperty.Register("KeySet",
        typeof(int), typeof(VirtualKey), objMetadata6);

      // KeyCode defaults to Key.None, the same value UpdateVisual and GetKeyCode use when there is
      // no memento or no matching action.
      PropertyMetadata objMetadata7 = new PropertyMetadata(System.Windows.Input.Key.None, new PropertyChangedCallback(OnePropertyChanged));
      VirtualKey.KeyCodeProperty = DependencyProperty.Register("KeyCode",
        typeof(Key), typeof(VirtualKey), objMetadata7);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public VirtualKey()
    {
      InitializeComponent();
      // With Focusable false, clicking this control does not move keyboard focus onto it.
      this.Focusable = false;
      // The preview (tunneling) mouse events reach this control before its child elements, so a
      // child that handles the bubbling click cannot stop the press and release logic here.
      this.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(VirtualKey_MouseLeftButtonUp);
      this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(VirtualKey_MouseLeftButtonDown);
      // Leaving clears IsPressed, which cancels a press dragged off the key; entering with the
      // left button held sets it again, so a release over the key still counts.
      this.MouseLeave += new MouseEventHandler(VirtualKey_MouseLeave);
      this.MouseEnter += new MouseEventHandler(VirtualKey_MouseEnter);
    }

    /// <summary>
    /// Property changed event
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      // Both accessors are synchronized, so concurrent subscribe and unsubscribe calls cannot lose
      // a handler while the delegate field is combined or removed.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        this.m_objPropertyChanged += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        this.m_objPropertyChanged -= value;
      }
    }

    /// <summary>
    /// When property value changes
    /// </summary>
    /// <param name="name"></param>
    protected void OnPropertyChanged(string name)
    {
      // The handler is read once into a local, so an unsubscribe between the null test and the
      // call cannot make the invocation use a null delegate.
      PropertyChangedEventHandler h = this.m_objPropertyChanged;
      if (h != null)
      {
        h(this, new PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Any property change
    /// </summary>
    /// <param name="d"></param>
    /// <param name="e"></param>
    private static void OnePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((VirtualKey)d).OnPropertyChanged(e.Property.Name);
    }

    /// <summary>
    /// Primary key text
    /// </summary>
    public string PrimaryKeyText
    {
      get { return (string)GetValue(VirtualKey.PrimaryKeyTextProperty); }
      set { SetValue(VirtualKey.PrimaryKeyTextProperty, value); }
    }

    /// <summary>
    /// Secondary key text
    /// </summary>
    public string SecondaryKeyText
    {
      get { return (string)GetValue(VirtualKey.SecondaryKeyTextProperty); }
      set { SetValue(VirtualKey.SecondaryKeyTextProperty, value); }
    }

    /// <summary>
    /// Third key text
    /// </summary>
    public string ThirdKeyText
    {
      get { return (string)GetValue(VirtualKey.ThirdKeyTextProperty); }
      set { SetValue(VirtualKey.ThirdKeyTextProperty, value); }
    }

    /// <summary>
    /// Fourth key text
    /// </summary>
    public string FourthKeyText
    {
      get { return (string)GetValue(VirtualKey.FourthKeyTextProperty); }
      set { SetValue(VirtualKey.FourthKeyTextProperty, value); }
    }

    /// <summary>
    /// Key width
    /// </summary>
    public int KeyWidth
    {
      get { return (int)GetValue(VirtualKey.KeyWidthProperty); }
      set { SetValue(VirtualKey.KeyWidthProperty, value); }
    }

    /// <summary>
    /// Key height
    /// </summary>
    public int KeyHeight
    {
      get { return (int)GetValue(VirtualKey.KeyHeightProperty); }
      set { SetValue(VirtualKey.KeyHeightProperty, value); }
    }

    /// <summary>
    /// Whether key is pressed
    /// </summary>
    public bool IsPressed
    {
      get { return (bool)GetValue(VirtualKey.IsPressedProperty); }
      set { SetValue(VirtualKey.IsPressedProperty, value); }
    }

    /// <summary>
    /// Key set
    /// </summary>
    public int KeySet
    {
      get { return (int)GetValue(VirtualKey.KeySetProperty); }
      set { SetValue(VirtualKey.KeySetProperty, value); }
    }

    /// <summary>
    /// Whether state is active
    /// </summary>
    public bool IsActive
    {
      get { return (bool)GetValue(VirtualKey.IsActiveProperty); }
      set { SetValue(VirtualKey.IsActiveProperty, value); }
    }

    /// <summary>
    /// Key code
    /// </summary>
    public Key KeyCode
    {
      get { return (Key)GetValue(VirtualKey.KeyCodeProperty); }
      set { SetValue(VirtualKey.KeyCodeProperty, value); }
    }

    /// <summary>
    /// Key
    /// </summary>
    internal KeyMemento Key
    {
      get { return m_objKey; }
      set
      {
        // The previous memento is unhooked before the field is replaced, so an old memento's
        // KeyChanged no longer refreshes this control.
        if (m_objKey != null)
          m_objKey.KeyChanged -= new System.EventHandler(m_objKey_KeyChanged);
        m_objKey = value;
        if (m_objKey != null)
          m_objKey.KeyChanged += new System.EventHandler(m_objKey_KeyChanged);
        // UpdateVisual also runs when the key is set to null, which takes the reset branch and
        // removes the context menu.
        UpdateVisual();
      }
    }

    /// <summary>
    /// Parent keyboard
    /// </summary>
    internal IKeyboard KeyBoard { get; set; }

    /// <summary>
    /// Locale
    /// </summary>
    internal IKeyboardLocale KeyboardLocale { get; set; }

    /// <summary>
    /// Keyboard layout
    /// </summary>
    internal IKeyboardLayout KeyboardLayout { get; set; }

    /// <summary>
    /// When key state changes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_objKey_KeyChanged(object sender, System.EventArgs e)
    {
      UpdateVisual();
    }


    /// <summary>
    /// When mouse button is released
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VirtualKey_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // The state is read before it is cleared, so only a release arriving while IsPressed is
        // true triggers anything; a release after the pointer left the key does nothing.
        bool bWasPressed = IsPressed;
        IsPressed = false;
        if (m_objKey != null)
        {
          if (bWasPressed)
          {
            // CheckContextMenu rebuilds an existing menu if the installed input languages changed
            // since it was built, so the menu opened below lists the current matches.
            CheckContextMenu();
            if (this.ContextMenu != null)
            {
              // When a locale menu exists, the memento's action is not run; choosing a menu item
              // switches the locale through LocaleChange_Click instead.
              this.ContextMenu.IsOpen = true;
            }
            else
            {
              // The action runs first and the key events follow, so listeners of KeyDown and KeyUp
              // see the keyboard state after the action.
              m_objKey.DoAction();
              RaiseKeyEvents();
            }
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Raise key press events
    /// </summary>
    private void RaiseKeyEvents()
    {
      // Both events carry Key.None and a zero timestamp and are raised on this control, so
      // handlers learn only that a virtual key was used, not which one; KeyDown is raised before
      // KeyUp to mimic a real keystroke.
      KeyEventArgs objKeyDownEvent = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, System.Windows.Input.Key.None);
      objKeyDownEvent.RoutedEvent = UIElement.KeyDownEvent;
      RaiseEvent(objKeyDownEvent);
      KeyEventArgs objKeyUpEvent = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, System.Windows.Input.Key.None);
      objKeyUpEvent.RoutedEvent = UIElement.KeyUpEvent;
      RaiseEvent(objKeyUpEvent);
    }

    /// <summary>
    /// Mouse leaves
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VirtualKey_MouseLeave(object sender, MouseEventArgs e)
    {
      IsPressed = false;
    }

    /// <summary>
    /// Mouse enters
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VirtualKey_MouseEnter(object sender, MouseEventArgs e)
    {
      // IsPressed is set only if the left button is already down, for example when a press begun
      // on another key is dragged onto this one.
      IsPressed = Mouse.LeftButton == MouseButtonState.Pressed;
    }

    /// <summary>
    /// When mouse button is pressed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void VirtualKey_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      IsPressed = true;
    }


    /// <summary>
    /// Update visual
    /// </summary>
    private void UpdateVisual()
    {
      if (m_objKey != null)
      {
        // Slots with no matching action stay empty strings rather than keeping text from an
        // earlier key state.
        string strPrimary = string.Empty, strSecondary = string.Empty, strThird = string.Empty, strFourth = string.Empty;
        List<KeyActionMemento> lstActions = m_objKey.CurrentActionList;
        // Each action fills only the first of sets 0 to 3 it belongs to, so an action in sets 0
        // and 1 sets only the primary text; a later action for the same slot overwrites an earlier
        // one.
        foreach (KeyActionMemento objAction in lstActions)
        {
          if (objAction.HasKeySet(0))
            strPrimary = GetActionText(objAction);
          else if (objAction.HasKeySet(1))
            strSecondary = GetActionText(objAction);
          else if (objAction.HasKeySet(2))
            strThird = GetActionText(objAction);
          else if (objAction.HasKeySet(3))
            strFourth = GetActionText(objAction);
        }
        PrimaryKeyText = strPrimary;
        SecondaryKeyText = strSecondary;
        ThirdKeyText = strThird;
        FourthKeyText = strFourth;

        // The layout's cell size takes precedence. Without a layout, the KeyWidth and KeyHeight
        // found at the first update serve as the cell size. With CellWidth 40 and ColSpan 2, KeyWidth becomes 80.
        if (!m_bCellSizeStored)
        {
          m_iCellWidth = KeyWidth;
          m_iCellHeight = KeyHeight;
          m_bCellSizeStored = true;
        }
        int iCellWidth = m_iCellWidth, iCellHeight = m_iCellHeight;
        if (KeyboardLayout != null)
        {
          iCellWidth = KeyboardLayout.CellWidth;
          iCellHeight = KeyboardLayout.CellHeight;
        }

        KeyWidth = m_objKey.ColSpan * iCellWidth;
        KeyHeight = m_objKey.RowSpan * iCellHeight;
        // The key set, active state, key code, tooltip and enabled flag are all re-read from the
        // memento on every update.
        KeySet = m_objKey.GetCurrentKeySet();
        IsActive = m_objKey.IsActive();
        KeyCode = GetKeyCode();
        ToolTip = m_objKey.ToolTip;
        IsEnabled = m_objKey.IsEnabled();
      }
      else
      {
        // Without a memento the primary and secondary texts, width and key set are reset and the
        // key is disabled and shown inactive.
        PrimaryKeyText = string.Empty;
        SecondaryKeyText = string.Empty;
        KeyWidth = 0;
        KeySet = 0;
        IsActive = false;
        IsEnabled = false;
        KeyCode = System.Windows.Input.Key.None;
      }

      // The context menu is rebuilt on every visual update, with or without a memento.
      UpdateContextMenu();
    }

    /// <summary>
    /// Gets the action text
    /// </summary>
    /// <param name="objAction"></param>
    /// <returns></returns>
    private string GetActionText(KeyActionMemento objAction)
    {
      string strText = objAction.KeyText;
      // Upper-casing needs both the key's upper-case state and the action's permission, e.g. "a"
      // shows as "A" only when both are true; ToUpper uses the current culture.
      if (m_objKey.IsUpperCased && objAction.AllowUpperCase)
        strText = strText.ToUpper();
      return strText;
    }

    /// <summary>
    /// GetKeyCode
    /// </summary>
    /// <returns></returns>
    private Key GetKeyCode()
    {
      if (m_objKey == null)
        return System.Windows.Input.Key.None;

      // Key.None is returned when no action belongs to set 0 or to the current set.
      Key objKeyCode = System.Windows.Input.Key.None;
      int iKeySet = m_objKey.GetCurrentKeySet();
      List<KeyActionMemento> lstActions = m_objKey.CurrentActionList;
      // A set-0 action is taken as a fallback and an action in the current set wins and ends the
      // loop; with current set 1 and actions A(set 0), B(set 1), A is picked then replaced by B.
      foreach (KeyActionMemento objAction in lstActions)
      {
        if (objAction.HasKeySet(0))
          objKeyCode = objAction.KeyCode;
        if (objAction.HasKeySet(iKeySet))
        {
          objKeyCode = objAction.KeyCode;
          break;
        }
      }
      return objKeyCode;
    }

    /// <summary>
    /// Update Context Menu
    /// </summary>
    private void UpdateContextMenu()
    {
      if (m_objKey == null)
      {
        this.ContextMenu = null;
        return;
      }

      // The action is chosen the same way as in GetKeyCode: an action in the current key set wins,
      // otherwise the last set-0 action seen.
      int iKeySet = m_objKey.GetCurrentKeySet();

      List<KeyActionMemento> lstActions = m_objKey.CurrentActionList;
      KeyActionMemento objActionMemento = null;
      foreach (KeyActionMemento objAction in lstActions)
      {
        if (objAction.HasKeySet(0))
          objActionMemento = objAction;
        if (objAction.HasKeySet(iKeySet))
        {
          objActionMemento = objAction;
          break;
        }
      }

      // Only a KeyLocaleChange without a target locale gets a menu; one naming a target locale
      // leaves ContextMenu null, so a release runs its action directly.
      KeyLocaleChange objLocaleAction = objActionMemento != null ? objActionMemento.Action as KeyLocaleChange : null;
      if (objLocaleAction != null)
      {
        if (objLocaleAction.TargetLocale == null || objLocaleAction.TargetLocale.Length == 0)
        {
          ContextMenu objContextMenu = new ContextMenu();
          // Each keyboard locale is listed only if its ID matches, case-insensitively, the full
          // name or the two-letter language of an installed input language, e.g. "en" matches an
          // installed "en-US".
          int iLocaleCount = m_objKey.Keyboard.LocaleList.Count;
          for (int iCounter = 0; iCounter < iLocaleCount; iCounter++)
          {
            string strLocaleID = m_objKey.Keyboard.LocaleList[iCounter].LocaleID;
            bool bFound = false;
            foreach (CultureInfo objLanguage in InputLanguageManager.Current.AvailableInputLanguages)
            {
              if (string.Compare(strLocaleID, objLanguage.Name, true) == 0 || string.Compare(strLocaleID, objLanguage.TwoLetterISOLanguageName, true) == 0)
              {
                bFound = true;
                break;
              }
            }

            if (bFound)
            {
              MenuItem objMenuItem = new MenuItem();
              objMenuItem.IsCheckable = false;
              // The item for the keyboard's current locale is disabled; this comparison is ordinal
              // and case-sensitive, unlike the matching above.
              objMenuItem.IsEnabled = m_objKey.Keyboard.CurrentLocale.LocaleID != strLocaleID;

              TextBlock objTextBlock = new TextBlock();
              objTextBlock.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.DarkBlue);
              objTextBlock.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
              objTextBlock.TextAlignment = TextAlignment.Left;
              objTextBlock.Text = m_objKey.Keyboard.LocaleList[iCounter].DisplayName;
              objTextBlock.HorizontalAlignment = HorizontalAlignment.Stretch;
              // The display name is shown as white text on dark blue in the icon area, the long
              // name as the header, and the Tag keeps the locale ID for LocaleChange_Click.
              objMenuItem.Icon = objTextBlock;

              objTextBlock = new TextBlock();
              objTextBlock.Text = m_objKey.Keyboard.LocaleList[iCounter].LongDescriptiveName;
              objTextBlock.TextAlignment = TextAlignment.Left;
              objTextBlock.HorizontalAlignment = HorizontalAlignment.Stretch;
              objMenuItem.Header = objTextBlock;
              objMenuItem.Tag = strLocaleID;

              objMenuItem.HorizontalAlignment = HorizontalAlignment.Stretch;
              objMenuItem.HorizontalContentAlignment = HorizontalAlignment.Left;
              objMenuItem.Click += new RoutedEventHandler(LocaleChange_Click);
              objContextMenu.Items.Add(objMenuItem);
              objContextMenu.HorizontalAlignment = HorizontalAlignment.Left;
            }
          }

          // A snapshot of the installed input languages is kept for CheckContextMenu to detect
          // changes; the menu is assigned even if no locale matched and it has no items.
          m_lstStoredCultureList = new List<CultureInfo>(InputLanguageManager.Current.AvailableInputLanguages.Cast<CultureInfo>());
          this.ContextMenu = objContextMenu;
        }
        else
          this.ContextMenu = null;
      }
      else
        this.ContextMenu = null;
    }

    /// <summary>
    /// Check if we should refresh the context menu
    /// </summary>
    private void CheckContextMenu()
    {
      // Without a menu there is nothing to refresh, and a language change alone never creates one
      // here.
      if (this.ContextMenu == null)
        return;

      // With no snapshot stored the menu is always rebuilt.
      bool bRefresh = true;
      if (m_lstStoredCultureList != null)
      {
        int iCount = 0;
        bRefresh = false;
        foreach (CultureInfo objLanguage in InputLanguageManager.Current.AvailableInputLanguages)
        {
          // Languages are matched by LCID; the count check then catches removals, e.g. 3 stored
          // and 2 installed, both found, gives 2 against 3 and forces a rebuild.
          CultureInfo objExistingLang = m_lstStoredCultureList.Find(obj => obj.LCID == objLanguage.LCID);
          if (objExistingLang == null)
          {
            bRefresh = true;
            break;
          }
          iCount++;
        }
        if (iCount != m_lstStoredCultureList.Count)
          bRefresh = true;
      }

      if (bRefresh)
        UpdateContextMenu();
    }

    /// <summary>
    /// Click on locale change
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LocaleChange_Click(object sender, RoutedEventArgs e)
    {
      // Any exception from the locale change or the key events is swallowed, so a failed switch
      // leaves the keyboard as it was without propagating.
      try
      {
        MenuItem objMenuItem = sender as MenuItem;
        if (objMenuItem != null)
        {
          // The Tag holds the locale ID set when the menu item was built; the keyboard performs
          // the switch, and key events then tell listeners a key was used.
          m_objKey.Keyboard.ChangeLocaleTo(objMenuItem.Tag as string);
          RaiseKeyEvents();
        }
      }
      catch
      {
      }
    }
  }
}
