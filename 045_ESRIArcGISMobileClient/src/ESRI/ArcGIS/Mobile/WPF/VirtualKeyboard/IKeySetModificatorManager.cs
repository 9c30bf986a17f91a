using System;


namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  /// <summary>
  /// Interface describes set of IKeySetModificator modificators
  /// </summary>
  internal interface IKeySetModificatorManager
  {
    /// <summary>
    /// Event of firing when modificator list changes
    /// </summary>
    event EventHandler Changed;

    /// <summary>
    /// Process the keyset
    /// </summary>
    /// <param name="nNonModifiedKeyset">non modified keyset</param>
    /// <returns>modified keyset</returns>
    int ProcessModificators(int nNonModifiedKeyset);

    /// <summary>
    /// Add modificator to list
    /// </summary>
    /// <param name="objModify">modificator to add</param>
    void AddModificator(IKeySetModificator objModify);

    /// <summary>
    /// Delete modificator from list
    /// </summary>
    /// <param name="objModify">modificator to delete</param>
    void DeleteModificator(IKeySetModificator objModify);

    /// <summary>
    /// Tests if list contains given modificator
    /// </summary>
    /// <param name="objModify">modificator to test</param>
    /// <returns>True if list contains equal modificator</returns>
    bool HasModificator(IKeySetModificator objModify);

  }
}
