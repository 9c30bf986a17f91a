/*
 * Undoes a key set modification: when run, it deletes its stored modifier from the layout's
 * modificator manager, then deregisters itself from that same keyboard layout.
 */
#region using


#endregion

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
	class UndoKeySetAction : KeyActionBase
	{
		private IKeySetModificator m_objModifier;
		IKeyboardLayout m_objKeyboardLayout;

		public UndoKeySetAction(IKeyboardLayout objKeyboardLayout, IKeySetModificator objModifier)
		{
			m_objKeyboardLayout = objKeyboardLayout;
			m_objModifier = objModifier;
		}

		public override void DoAction()
		{
			m_objKeyboardLayout.KeySetModificatorManager.DeleteModificator( m_objModifier );
			m_objKeyboardLayout.DeregisterAction(this);
		}
	}
}
