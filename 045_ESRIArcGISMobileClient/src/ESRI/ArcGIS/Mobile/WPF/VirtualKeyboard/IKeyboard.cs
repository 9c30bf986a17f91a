using System;
using System.Windows.Controls;
using System.Collections.Generic;


namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  /// <summary>
  /// public functions of keyboard
  /// </summary>
  internal interface IKeyboard
  {
    /// <summary>
    /// Event triggers when locale (language) is changed
    /// </summary>
    event EventHandler LocaleChanged;

    /// <summary>
    /// Event triggers when keyboard should be repainted
    /// </summary>
    event EventHandler NeedKeyboardUpdate;

    /// <summary>
    /// Event triggers when possibilities of input characters are changed
    /// </summary>
    event EventHandler AllowedCharsChanged;


    /// <summary>
    /// Adds new supported locale
    /// </summary>
    /// <param name="objLocale">new supported locale</param>
    void AddLocale(IKeyboardLocale objLocale);


    /// <summary>
    /// Gets supported locales
    /// </summary>
    List<IKeyboardLocale> LocaleList { get; }

    /// <summary>
    /// Gets or sets current locale
    /// </summary>
    IKeyboardLocale CurrentLocale { get; set; }

    /// <summary>
    /// Gets or sets input control
    /// </summary>
    Control InputControl { get; set; }

    /// <summary>
    /// Gets or sets allowed characters in keyboard.
    /// </summary>
    string AllowedChars { get; set; }

    /// <summary>
    /// Change current locale
    /// </summary>
    /// <param name="strLocaleID">ID of locale that we want to set</param>
    void ChangeLocaleTo(string strLocaleID);

    /// <summary>
    /// Tests if keyboard supports given locale
    /// </summary>
    /// <param name="strLocaleID">Locale to test</param>
    /// <returns>True if supports</returns>
    bool Contains(string strLocaleID);
  }
}
