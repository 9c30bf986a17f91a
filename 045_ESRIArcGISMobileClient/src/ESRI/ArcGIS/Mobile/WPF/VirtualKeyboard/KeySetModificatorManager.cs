/*
 * Holds an ordered list of key-set modifiers. ProcessModificators passes a key-set number through
 * each of them in the order they were added, and each one's output becomes the next one's input.
 * Adding and deleting compare modifiers with IsEqual rather than by reference, so an equal
 * modifier is never added twice. Changed fires only when the list really changes.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
	class KeySetModificatorManager : IKeySetModificatorManager
	{
        #region IKeySetModificatorManager

        private EventHandler m_objChanged;    // modified property value changed event.

        public event EventHandler Changed
		{
			add
			{
				m_objChanged += value;
			}
			remove
			{
				m_objChanged -= value;
			}
		}

        #endregion

        #region interface implementation

		public int ProcessModificators(int nNonModifiedKeyset)
		{
			// With no modifiers, the input key set is returned unchanged.
			int nModifiedKeyset = nNonModifiedKeyset;
			foreach (IKeySetModificator objModificator in m_lstModificators)
			{
				nModifiedKeyset = objModificator.ProcessKeySet(nModifiedKeyset);
			}
			return nModifiedKeyset;
		}

		public void AddModificator(IKeySetModificator objModify)
		{
			IKeySetModificator objExistingModifier = GetEqualModifier(objModify);
			if (objExistingModifier == null)
			{
				// Because of the equality check above, adding an equal modifier a second time does
				// nothing and raises no event.
				m_lstModificators.Add(objModify);
				OnChanged();
			}
		}

		public void DeleteModificator(IKeySetModificator objModify)
		{
			IKeySetModificator objExistingModifier = GetEqualModifier(objModify);
			if (objExistingModifier != null)
			{
				// The stored equal instance is removed, which may be a different object from the
				// argument.
				m_lstModificators.Remove(objExistingModifier);
				OnChanged();
			}
		}

		public bool HasModificator(IKeySetModificator objModify)
		{
			return (GetEqualModifier(objModify) != null);
		}

        #endregion

        #region private methods

		private IKeySetModificator GetEqualModifier(IKeySetModificator objModify)
		{
			// IsEqual is called on each stored modifier with the argument. The first match is
			// returned, or null if none matches.
			return m_lstModificators.Find(delegate(IKeySetModificator obj) { return obj.IsEqual(objModify); });
		}

		private void OnChanged()
		{
			if (m_objChanged != null)
			{
				m_objChanged(this, EventArgs.Empty);
			}
		}

        #endregion
       
        /// <summary>
        /// The field initializer runs before any member can be called, so the list is never null.
        /// </summary>
        private List<IKeySetModificator> m_lstModificators = new List<IKeySetModificator>();
        
	}   // class KeySetModificatorManager
}
