namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  using System.Collections.Generic;
  using System.Windows.Input;


  /// <summary>
  /// toggle key that toggles keyboard keyset
  /// </summary>
  internal class KeyKeySet : KeyActionBase
  {
    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="objKeyBoard">Parent keyboard</param>
    /// <param name="objKeyLayout">Keyboard keyset</param>
    /// <param name="lstKeySets">List of keyset that are covered by this action</param>
    /// <param name="bUseToUpperCase">True for changing uppercase per click</param>
    /// <param name="bIsSticky">True if combination keys should remain pressed</param>
    /// <param name="eKey"> Optional key whose pressed status should be determined by status of this key</param>
    public KeyKeySet(IKeyboard objKeyBoard, IKeyboardLayout objKeyLayout,
                     List<KeySetModifierMemo> lstKeySets, bool bUseToUpperCase, bool bIsSticky, Key eKey)
    {
      m_objKeybLayout = objKeyLayout;
      m_bUseToUpperCase = bUseToUpperCase;
      m_bIsSticky = bIsSticky;
      m_lstKeySets = lstKeySets;
      // Key.None means there is no linked key. In that case IsActive falls back to the keyset
      // list.
      if (eKey != Key.None)
        m_objKey = new KeyActionKey(objKeyBoard, objKeyLayout, eKey);
      else
        m_objKey = null;
      m_lstModifiers = new Dictionary<int, KeySetModifier>();
      // The dictionary key is KeySetFrom, so two memos with the same from-keyset make Add throw.
      foreach (var pair in m_lstKeySets)
        m_lstModifiers.Add(pair.KeySetFrom, new KeySetModifier(pair.KeySetFrom, pair.KeySetTo, eKey));
    }
    #endregion

    #region Properties

    /// <summary>
    /// Returns true if currently active keyset is any from the list that actions applies to
    /// </summary>
    public override bool IsActive
    {
      get
      {
        // When a key is linked, its pressed state decides IsActive, and the memos' IsActive flags
        // are ignored.
        if (m_objKey != null)
          return m_objKey.IsActive;

        return m_lstKeySets.Exists(pair => m_objKeybLayout.CurrentKeySet == pair.KeySetFrom
                                           && pair.IsActive == true);
      }
    }

    /// <summary>
    /// Is key enabled.
    /// </summary>
    public override bool IsEnabled
    {
      get
      {
        // The key is usable only while the current keyset is the "from" side of one of its memos.
        return m_lstKeySets.Exists(pair => m_objKeybLayout.CurrentKeySet == pair.KeySetFrom);
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Resets or sets keyset and changes uppercase.
    /// </summary>
    public override void DoAction()
    {
      if (!IsEnabled) 
        return;

      int nKeyset = m_objKeybLayout.CurrentKeySet;
      bool bUpperCase = m_objKeybLayout.UpperCase;
      bool bShift = m_objKeybLayout != null ? m_objKeybLayout.ShiftPressed : false;

      // Upper case is toggled before the keyset is switched, on every enabled press.
      if (m_bUseToUpperCase)
        m_objKeybLayout.UpperCase = !m_objKeybLayout.UpperCase;

      if (m_objKey != null)
        m_objKey.DoAction();

      // if layout is not sticky it will be always sticky : modifiers are deleted after next key is pressed
      // if layout is sticky, ever press of this key will remove modificator and press of any non-stck key
      // reverts layout back to after action has been applied
      bool bDelete = false;
      // The keyset is read again because the linked key's action may have changed it.
      nKeyset = m_objKeybLayout.CurrentKeySet;
      // If any modifier of this key is already in effect, the press removes all of them and adds
      // none, so pressing twice returns to the earlier keyset.
      foreach (var pair in m_lstModifiers.Values)
      {
        if (m_objKeybLayout.KeySetModificatorManager.HasModificator(pair))
        {
          m_objKeybLayout.KeySetModificatorManager.DeleteModificator(pair);
          bDelete = true;
        }
      }
      // Only when nothing was removed is the modifier for the current keyset added; a keyset with
      // no memo gets none.
      if (!bDelete && m_lstModifiers.ContainsKey(nKeyset))
      {
        KeySetModifier objNewModifier = m_lstModifiers[nKeyset];
        m_objKeybLayout.KeySetModificatorManager.AddModificator(objNewModifier);

        // A non-sticky modifier gets a post action that undoes it after the next key press.
        if (!m_bIsSticky)
          m_objKeybLayout.RegisterPostAction(new UndoKeySetAction(m_objKeybLayout, objNewModifier));
      }
    }
    #endregion

    #region Nested Classes
    /// <summary>
    /// Class that defines change to apply
    /// </summary>
    internal class KeySetModifierMemo
    {
      #region Constructor
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="nKeySetFrom">From keyset</param>
      /// <param name="nKeySetTo">To keyset</param>
      /// <param name="bIsActive">Is this keyset active</param>
      public KeySetModifierMemo(int nKeySetFrom, int nKeySetTo, bool bIsActive)
      {
        KeySetFrom = nKeySetFrom;
        KeySetTo = nKeySetTo;
        IsActive = bIsActive;
      }
      #endregion

      #region Properties

      /// <summary>
      /// From keyset
      /// </summary>
      public int KeySetFrom { get; private set; }

      /// <summary>
      /// To keyset
      /// </summary>
      public int KeySetTo { get; private set; }

      /// <summary>
      /// Is this keyset active
      /// </summary>
      public bool IsActive { get; private set; }
      #endregion
    }

    /// <summary>
    /// Implements IKeySetModificator interface
    /// </summary>
    private class KeySetModifier : IKeySetModificator
    {
      #region Constructor
      /// <summary>
      /// Creates switch between keyset
      /// </summary>
      /// <param name="nKeySet1">Key1</param>
      /// <param name="nKeySet2"> Key2</param>
      /// <param name="eKey">Key info</param>
      public KeySetModifier(int nKeySet1, int nKeySet2, Key eKey)
      {
        m_nKeySet1 = nKeySet1;
        m_nKeySet2 = nKeySet2;
        m_eKey = eKey;
      }
      #endregion

      #region Public Methods
      /// <summary>
      /// Switches key sets
      /// </summary>
      /// <param name="nNonModifiedKeyset">To swith</param>
      /// <returns>Switched keyset</returns>
      public int ProcessKeySet(int nNonModifiedKeyset)
      {
        // The swap works in both directions: for example, with keysets 0 and 2, 0 becomes 2 and 2
        // becomes 0, and any other keyset comes back unchanged.
        if (m_nKeySet1 == nNonModifiedKeyset)
          return m_nKeySet2;
        else if (m_nKeySet2 == nNonModifiedKeyset)
          return m_nKeySet1;

        return nNonModifiedKeyset;
      }

      /// <summary>
      /// Is the modifier a match
      /// </summary>
      /// <param name="objModificator">Modifier to query</param>
      /// <returns>True if modifier is a match</returns>
      public bool IsEqual(IKeySetModificator objModificator)
      {
        KeySetModifier objModKeyboard = objModificator as KeySetModifier;
        if (objModKeyboard == null)
          return false;

        // Modifiers tied to the same real key count as equal, so one built by another key instance
        // can still be found and deleted. Without a key, only the same instance matches.
        if ((objModKeyboard.m_eKey == m_eKey) &&
            (m_eKey != Key.None))
          return true;

        return (this == objModKeyboard);
      }
      #endregion

      #region Variables
      /// <summary>
      /// Keyset 1
      /// </summary>
      private int m_nKeySet1;

      /// <summary>
      /// Keyset 2.
      /// </summary>
      private int m_nKeySet2;

      /// <summary>
      /// Key.
      /// </summary>
      private Key m_eKey;
      #endregion
    }
    #endregion

    #region Variables
    /// <summary>
    /// Keyboard layout.
    /// </summary>
    private IKeyboardLayout m_objKeybLayout;

    // Map of modifiers
    private Dictionary<int, KeySetModifier> m_lstModifiers;

    /// <summary>
    /// True if uppercase is changed as well
    /// </summary>
    private bool m_bUseToUpperCase;

    /// <summary>
    /// True when key is sticky
    /// </summary>
    private bool m_bIsSticky;

    /// <summary>
    /// Key corresponding to switch
    /// </summary>
    private KeyActionKey m_objKey;

    // List of modifiers
    private List<KeySetModifierMemo> m_lstKeySets;
    #endregion
  }
}
