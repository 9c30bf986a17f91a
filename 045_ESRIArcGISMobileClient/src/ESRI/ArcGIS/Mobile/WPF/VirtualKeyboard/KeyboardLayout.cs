using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Represents a keyboard layout, holds a list of keys and provides access to the current key set
    /// </summary>
    internal class KeyboardLayout : IKeyboardLayout
    {
        #region Events

        /// <summary>
        /// Fires when the UpperCase state has changed
        /// </summary>
        public event EventHandler UpperCaseChanged;

        /// <summary>
        /// Fires when the a ShiftPressed or similar key is pressed or released
        /// </summary>
        public event EventHandler PressedChanged;

        /// <summary>
        /// Fires when the key set has changed
        /// </summary>
        public event EventHandler KeySetChanged;

        #endregion

        /// <summary>
        /// Adds the specific key to this layout
        /// </summary>
        /// <param name="objKey"></param>
        public void AddKeys(KeyMemento objKey)
        {
            // remember the key
            m_lstKeyBoard.Add(objKey);

            // extend the row and column count
            m_nColCount = Math.Max(m_nColCount, objKey.Left + objKey.ColSpan);
            // Grid size only grows: a key at Left 3 with ColSpan 2 makes ColumnCount at least 5,
            // and removing keys is not possible here.
            m_nRowCount = Math.Max(m_nRowCount, objKey.Top + objKey.RowSpan);

            // The manager is created once, with the first added key, so registered modificators
            // are kept when further keys are added.
            if (KeySetModificatorManager == null)
            {
                KeySetModificatorManager = new KeySetModificatorManager();
                KeySetModificatorManager.Changed += new EventHandler(KeySetModificatorManager_Changed);
            }
        }

        #region Properties

        /// <summary>
        /// Gets the number of columns of this layout
        /// </summary>
        public int ColumnCount
        {
            get { return m_nColCount; }
        }

        private int m_nColCount;

        private List<KeyMemento> m_lstKeyBoard = new List<KeyMemento>();

        /// <summary>
        /// Gets the height of the row, based on the maximum used row index
        /// </summary>
        public int RowCount
        {
            get { return m_nRowCount; }
        }

        private int m_nRowCount;

        private string m_strLayoutID = string.Empty;

        /// <summary>
        /// Gets or sets the width of the cell, used to create keys in this layout
        /// </summary>
        public int CellWidth
        {
            get { return m_nCellWidth; }
            set { m_nCellWidth = value; }
        }

        private int m_nCellWidth = 25;

        /// <summary>
        /// Gets or sets the height of the cell, used to create keys in this layout
        /// </summary>
        public int CellHeight
        {
            get { return m_nCellHeight; }
            set { m_nCellHeight = value; }
        }

        private int m_nCellHeight = 25;

        /// <summary>
        /// Gets the identifier of this layout
        /// </summary>
        public string LayoutID
        {
            get { return m_strLayoutID; }
            set { m_strLayoutID = value; }
        }

        /// <summary>
        /// Returns the list of keys
        /// </summary>
        /// <returns></returns>
        public IEnumerable<KeyMemento> GetKeys()
        {
            return m_lstKeyBoard;
        }

        /// <summary>
        /// Gets or sets the new key set of this layout.
        /// </summary>
        public int CurrentKeySet
        {
            get
            {
                // The stored key set is the base value; the getter returns it after the
                // modificator manager has processed it, so the value read can differ from the
                // value last assigned.
                int nKeySet = KeySetModificatorManager.ProcessModificators(m_nKeySet);
                return nKeySet;
            }
            set
            {
                // The event is raised only on a real change of the base value, not on a change
                // produced by the modificators.
                if (m_nKeySet != value)
                {
                    m_nKeySet = value;
                    OnKeySetChanged();
                }
            }
        }

        private int m_nKeySet;

        /// <summary>
        /// Sets or gets the upper case property
        /// </summary>
        public bool UpperCase
        {
            get { return m_bUpperCase; }
            set
            {
                if (m_bUpperCase != value)
                {
                    m_bUpperCase = value;
                    OnUpperCaseChanged();
                }
            }
        }

        private bool m_bUpperCase;

        /// <summary>
        /// Sets or gets the pressed state of the Ctrl key modifier
        /// </summary>
        public bool CtrlPressed
        {
            get { return m_bCtrlPressed; }
            set
            {
                if (m_bCtrlPressed != value)
                {
                    m_bCtrlPressed = value;
                    OnPressedChanged();
                }
            }
        }

        private bool m_bCtrlPressed;

        /// <summary>
        /// Gets the pressed state of the Caps Lock key modifier
        /// </summary>
        public bool CapsPressed
        {
            // Derived rather than stored: with UpperCase on, holding Shift reads as Caps off, and
            // with UpperCase off, Shift reads as Caps on.
            get { return UpperCase ^ ShiftPressed; }
        }

        /// <summary>
        /// Sets or gets the pressed state of the Shift key modifier
        /// </summary>
        public bool ShiftPressed
        {
            get { return m_bShiftPressed; }
            set
            {
                if (m_bShiftPressed != value)
                {
                    m_bShiftPressed = value;
                    OnPressedChanged();
                }
            }
        }

        private bool m_bShiftPressed;

        /// <summary>
        /// Sets or gets the pressed state of the Alt key modifier
        /// </summary>
        public bool AltPressed
        {
            get { return m_bAltPressed; }
            set
            {
                if (m_bAltPressed != value)
                {
                    m_bAltPressed = value;
                    OnPressedChanged();
                }
            }
        }

        private bool m_bAltPressed;

        /// <summary>
        /// Sets or gets the pressed state of the Alt GR key modifier
        /// </summary>
        public bool AltGrayPressed
        {
            get { return m_bAltGrPressed; }
            set
            {
                if (m_bAltGrPressed != value)
                {
                    m_bAltGrPressed = value;
                    OnPressedChanged();
                }
            }
        }

        private bool m_bAltGrPressed;

        #endregion

        /// <summary>
        /// Registers a action which will be executed before a key is positively released
        /// </summary>
        /// <param name="objAction"></param>
        public void RegisterPreAction(IKeyAction objAction)
        {
            m_lstPreAction.Add(objAction);
        }

        /// <summary>
        /// Registers a action which will be executed after a key is positively released
        /// </summary>
        /// <param name="objAction"></param>
        public void RegisterPostAction(IKeyAction objAction)
        {
            m_lstPostAction.Add(objAction);
        }

        /// <summary>
        /// Deregisters a action which will be executed after a key is positively released
        /// </summary>
        /// <param name="objAction"></param>
        public void DeregisterAction(IKeyAction objAction)
        {
            // Only the first matching entry is removed from each list, so an action registered
            // twice stays registered once after one call.
            int nIndex = m_lstPostAction.FindIndex(delegate(IKeyAction obj) { return obj == objAction; });
            if (nIndex >= 0)
            {
                m_lstPostAction.RemoveAt(nIndex);
            }

            nIndex = m_lstPreAction.FindIndex(delegate(IKeyAction obj) { return obj == objAction; });
            if (nIndex >= 0)
            {
                m_lstPreAction.RemoveAt(nIndex);
            }
        }

        private List<IKeyAction> m_lstPreAction = new List<IKeyAction>();
        private List<IKeyAction> m_lstPostAction = new List<IKeyAction>();

        /// <summary>
        /// Processes all pre actions
        /// </summary>
        public void ProcessPreAction()
        {
            // Iterates a snapshot so an action may register or deregister actions without breaking
            // the enumeration.
            List<IKeyAction> actionList = m_lstPreAction.ToList();

            foreach (IKeyAction objAction in actionList)
            {
                try
                {
                    // A failing action is swallowed so the remaining actions still run.
                    objAction.DoAction();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Processes all post actions
        /// </summary>
        public void ProcessPostAction()
        {
            List<IKeyAction> actionList = m_lstPostAction.ToList();

            // Post actions run in reverse registration order, so the last registered runs first,
            // mirroring the pre actions.
            foreach (IKeyAction objAction in actionList.Reverse<IKeyAction>())
            {
                try
                {
                    objAction.DoAction();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the enabled state of the keyboard
        /// </summary>
        /// <returns></returns>
        public bool IsEnabled()
        {
            // True as soon as any character action on any key's current action list is enabled; a
            // layout with no keys or no character actions returns false.
            bool bReturn = false;

            foreach (KeyMemento objKey in m_lstKeyBoard)
            {
                List<KeyActionMemento> currentActionList = objKey.CurrentActionList;
                foreach (KeyActionMemento objActionInfo in currentActionList)
                {
                    if (objActionInfo.Action is KeyActionChar)
                    {
                        bReturn = bReturn || objActionInfo.Action.IsEnabled;
                        if (bReturn)
                        {
                            break;
                        }
                    }
                }
                if (bReturn)
                {
                    break;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Gets the keyset modificator manager, available for processing keyset modificators ;-)
        /// </summary>
        public IKeySetModificatorManager KeySetModificatorManager { get; private set; }

        /// <summary>
        /// Clears all pressed states for shift, alt ... keys and fires the event if a change has occurred. 
        /// Enabled, CurrentKeyset properties should hold the correct values.
        /// </summary>
        public void FlushCombinationKeys()
        {
            // Bulk mode is switched off while clearing, so changes raised by the setters below are
            // not deferred; the previous bulk setting is restored even if a handler throws.
            bool bBulk = m_bBulkChanges;
            m_bBulkChanges = false;
            try
            {
                // Releasing a pending Shift flips UpperCase, so the shifted state is kept as the
                // case rather than dropped.
                if (ShiftPressed)
                {
                    ShiftPressed = false;
                    UpperCase = !UpperCase;
                }
                AltPressed = false;
                CtrlPressed = false;
                AltGrayPressed = false;
            }
            finally
            {
                m_bBulkChanges = bBulk;
            }

            // Raises a key set change that was deferred earlier while bulk mode was on.
            if (m_bHasChanges)
            {
                OnKeySetChanged();
            }
        }

        private void OnPressedChanged()
        {
            // The IME status is pinned for the duration of the handlers and always unpinned in
            // finally, even when a handler throws.
            IMEHelper.PinIMEStatus();
            try
            {
                if (PressedChanged != null)
                {
                    PressedChanged(this, EventArgs.Empty);
                }
            }
            finally
            {
                IMEHelper.UnpinIMEStatus();
            }
        }

        private void OnUpperCaseChanged()
        {
            IMEHelper.PinIMEStatus();
            try
            {
                if (UpperCaseChanged != null)
                {
                    UpperCaseChanged(this, EventArgs.Empty);
                }
            }
            finally
            {
                IMEHelper.UnpinIMEStatus();
            }
        }

        private bool m_bBulkChanges;
        private bool m_bHasChanges;

        private void OnKeySetChanged()
        {
            // In bulk mode the notification is only recorded; it is raised later, when the pending
            // flag is checked.
            if (m_bBulkChanges)
            {
                m_bHasChanges = true;
                return;
            }

            // The pending flag is cleared before raising, so a handler that triggers another
            // change causes a fresh notification.
            m_bHasChanges = false;
            IMEHelper.PinIMEStatus();
            try
            {
                if (KeySetChanged != null)
                {
                    KeySetChanged(this, EventArgs.Empty);
                }
            }
            finally
            {
                IMEHelper.UnpinIMEStatus();
            }
        }

        /// <summary>
        /// Modificator changes alter the value returned by CurrentKeySet, so they are reported as
        /// key set changes.
        /// </summary>
        private void KeySetModificatorManager_Changed(object sender, EventArgs e)
        {
            OnKeySetChanged();
        }

    }
}
