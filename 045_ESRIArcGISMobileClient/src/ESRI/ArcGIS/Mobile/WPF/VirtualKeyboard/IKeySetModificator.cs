namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  /// <summary>
  /// Class implements behaviour for different modificating keys, e.g. SHIFT combinations,
  /// common key selections using modificators
  /// </summary>
  internal interface IKeySetModificator
  {
    /// <summary>
    /// Returns modified ID of keyset using defined modification key
    /// </summary>
    /// <param name="nNonModifiedKeyset">ID of Keyset that should be modified</param>
    /// <returns>ID of modified keyset</returns>
    int ProcessKeySet(int nNonModifiedKeyset);

    /// <summary>
    /// Returns true if objModificator and this modificator are equal
    /// </summary>
    /// <param name="objModificator">Modificator to test for equality with this</param>
    /// <returns>True if given parameter is equal to this, otherwise false</returns>
    bool IsEqual(IKeySetModificator objModificator);
  }
}
