using System;
using System.Collections.Generic;


namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  /// <summary>
  /// Interface represent Locale (language and region formatting) of VKeyboard.
  /// Each VKeyboard can contain several IKeyboardLocale representing different
  /// languages
  /// </summary>
  internal interface IKeyboardLocale
  {
    /// <summary>
    /// Event firing when keyboard layout in the locale is changed
    /// </summary>
    event EventHandler LayoutChanged;

    /// <summary>
    /// Event fired when DeadChar is changed (dead char is shown near the keyboard)
    /// </summary>
    event EventHandler CurrentDeadCharChanged;

    /// <summary>
    /// Adds supported layout to locale
    /// </summary>
    /// <param name="objLayout">new layout to add</param>
    void AddLayout(IKeyboardLayout objLayout);


    /// <summary>
    /// Gets list of supported layouts.
    /// </summary>
    List<IKeyboardLayout> LayoutList { get; }

    /// <summary>
    /// Gets ID of the locale
    /// </summary>
    string LocaleID { get; }

    /// <summary>
    /// Gets display name of the locale
    /// </summary>
    string DisplayName { get; }

    /// <summary>
    /// Gets and sets long designation of the locale
    /// </summary>
    string LongDescriptiveName { get; set; }

    /// <summary>
    /// Gets and sets current layout of the locale
    /// </summary>
    IKeyboardLayout CurrentLayout { get; set; }

    /// <summary>
    /// Gets and sets display name for dead char in locale
    /// </summary>
    string CurrentDeadChar { get; set; }

    /// <summary>
    /// Sets current layout to be first avialable layout
    /// </summary>
    void GotoFirstAvailableLayout();

    /// <summary>
    /// Returns dead char converter
    /// </summary>
    DeadCharHelper DeadCharConverter { get; }

  }
}
