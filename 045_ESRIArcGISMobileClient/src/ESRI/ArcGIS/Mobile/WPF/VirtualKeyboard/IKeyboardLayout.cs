using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  /// <summary>
  /// Layout defines system of keys in the keyboard,
  /// Layout is tightly connected with locale, because it defines
  /// language specific characters based on Unicode organization
  /// </summary>
  internal interface IKeyboardLayout
  {
    /// <summary>
    /// Event triggering when keyset is changed
    /// </summary>
    event EventHandler KeySetChanged;

    /// <summary>
    /// Event triggering when case is changed
    /// </summary>
    event EventHandler UpperCaseChanged;

    /// <summary>
    /// Event triggering when Pressed state is changed
    /// </summary>
    event EventHandler PressedChanged;

    /// <summary>
    /// Gets number of columns that layout operates in
    /// </summary>
    int ColumnCount { get; }

    /// <summary>
    /// Gets number of rows that layout operates in
    /// </summary>
    int RowCount { get; }

    /// <summary>
    /// Gets height of a cell
    /// </summary>
    int CellHeight { get; }

    /// <summary>
    /// Gets width of a cell
    /// </summary>
    int CellWidth { get; }

    /// <summary>
    /// Gets unique ID of the layout
    /// </summary>
    string LayoutID { get; }

    /// <summary>
    /// Returns collection of key mementos
    /// </summary>
    /// <returns>collection of key mementos</returns>
    IEnumerable<KeyMemento> GetKeys();

    /// <summary>
    /// Gets or sets Current KeySet ID
    /// </summary>
    int CurrentKeySet { get; set; }

    /// <summary>
    /// Gets or sets value indicating if characters are displayed in upper case.
    /// </summary>
    bool UpperCase { get; set; }

    /// <summary>
    /// Gets or sets the value indicating wheter the Shift button is pressed
    /// </summary>
    bool ShiftPressed { get; set; }

    /// <summary>
    /// Gets or sets the value indicating wheter the Ctrl button is pressed
    /// </summary>
    bool CtrlPressed { get; set; }

    /// <summary>
    /// Gets or sets the value indicating wheter the Alt button is pressed
    /// </summary>
    bool AltPressed { get; set; }

    /// <summary>
    /// Gets or sets value indicating whether alt gray is pressed.
    /// </summary>
    bool AltGrayPressed { get; set; }

    /// <summary>
    /// Gets value indicating whether caps is pressed.
    /// </summary>
    bool CapsPressed { get; }

    /// <summary>
    /// Register action to do when layoout does it's job
    /// </summary>
    /// <param name="objAction">Action to do before job</param>
    void RegisterPreAction(IKeyAction objAction);

    /// <summary>
    /// Register action to do when layout does it's job
    /// </summary>
    /// <param name="objAction">Action to do after job</param>
    void RegisterPostAction(IKeyAction objAction);

    /// <summary>
    /// Deregister action from layout
    /// </summary>
    /// <param name="objAction">Action to deregister</param>
    void DeregisterAction(IKeyAction objAction);

    /// <summary>
    /// Does the base work of layout (refreshes the content of layout)
    /// </summary>
    void ProcessPreAction();

    /// <summary>
    /// Does the base work of layout (refreshes the content of layout)
    /// </summary>
    void ProcessPostAction();

    /// <summary>
    /// Tests if layout is able to place running
    /// </summary>
    /// <returns>True if able</returns>
    bool IsEnabled();

    /// <summary>
    /// Gets KeySetManager
    /// </summary>
    IKeySetModificatorManager KeySetModificatorManager { get; }

    /// <summary>
    /// Flushes combination keys if necessary.
    /// </summary>
    void FlushCombinationKeys();
  }
}
