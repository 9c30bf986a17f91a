/*
 * A virtual-keyboard key for a non-character key such as Tab, Enter, Alt or Ctrl. Shift, left Alt,
 * right Alt (AltGr) and Ctrl are not sent: pressing one flips a flag on the shared layout, and
 * that flag is then applied to later keys. Caps Lock is not sent either. Every other key is sent
 * with the layout's current modifier flags. IsActive shows the key as highlighted when its layout
 * flag is set, or when IMEHelper reports it as active.
 */
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
	/// <summary>
	/// 非字符键，如TAB，Enter，ALT，CTRL等
	/// </summary>
	internal class KeyActionKey : KeyActionBase
	{
		private Key m_eKey;
		private IKeyboard m_objKeyBoard;
		private IKeyboardLayout m_objLayout;

		public KeyActionKey(IKeyboard objKeyBoard, IKeyboardLayout objLayout, Key eKey)
		{
			m_objKeyBoard = objKeyBoard;
			m_objLayout = objLayout;
			m_eKey = eKey;
		}

		public override bool IsActive
		{
			get
			{
				bool bActive = false;
				if (m_eKey == Key.LeftShift || m_eKey == Key.RightShift)
				{
					bActive = bActive || m_objLayout.ShiftPressed;
				}
				if (m_eKey == Key.LeftAlt)
				{
					bActive = bActive || m_objLayout.AltPressed;
				}
				if (m_eKey == Key.RightAlt)
				{
					bActive = bActive || m_objLayout.AltGrayPressed;
				}
				if (m_eKey == Key.LeftCtrl || m_eKey == Key.RightCtrl)
				{
					bActive = bActive || m_objLayout.CtrlPressed;
				}
				if (m_eKey == Key.Capital)
				{
					bActive = bActive || m_objLayout.CapsPressed;
				}
				// The IME check is ORed in for every key, so even a non-modifier key can show as
				// active.
				bActive |= IMEHelper.CheckActiveKey(m_eKey);
				return bActive;
			}
		}

		public override void DoAction()
		{
			// Focus is moved to the input control first, even when the key only toggles a modifier
			// flag.
			KeyActionHelper.FocusInputControl(m_objKeyBoard);

			bool bSend = true;
			if (m_eKey == Key.LeftShift || m_eKey == Key.RightShift)
			{
				bSend = false;
				m_objLayout.ShiftPressed = !m_objLayout.ShiftPressed;
			}
			if (m_eKey == Key.LeftAlt)
			{
				bSend = false;
				m_objLayout.AltPressed = !m_objLayout.AltPressed;
			}
			if (m_eKey == Key.RightAlt)
			{
				bSend = false;
				m_objLayout.AltGrayPressed = !m_objLayout.AltGrayPressed;
			}
			if (m_eKey == Key.LeftCtrl || m_eKey == Key.RightCtrl)
			{
				bSend = false;
				m_objLayout.CtrlPressed = !m_objLayout.CtrlPressed;
			}
			if (m_eKey == Key.Capital)
			{
				// Caps Lock only suppresses sending here; this class reads CapsPressed but never
				// changes it.
				bSend = false;
			}
			Key eActionKey = m_eKey;
			// The IME mapping changes only the key that is sent; the modifier checks above still
			// use the original m_eKey.
			if (IMEHelper.IsSpecialImeKey(m_eKey))
			{
				eActionKey = IMEHelper.ProcessImeSpecialKey(m_eKey);
			}

			if (bSend)
			{
				//如果我们的程序没有激活，则需要点击状态下更改大小写并发送cap按键
                m_objLayout.ProcessPreAction();
                // Example: if the layout says caps is on but the system's Caps Lock is off, a
                // Capital key is sent first, so the real key that follows gets the same case as
                // the on-screen keys.
                if (m_objLayout.CapsPressed != Keyboard.PrimaryDevice.IsKeyToggled(Key.Capital))
                {
                    KeyActionHelper.SendKey(Key.Capital, m_objLayout.ShiftPressed, m_objLayout.AltPressed, m_objLayout.AltGrayPressed, m_objLayout.CtrlPressed);
                }

				KeyActionHelper.SendKey(eActionKey, m_objLayout.ShiftPressed, m_objLayout.AltPressed, m_objLayout.AltGrayPressed, m_objLayout.CtrlPressed);

				// This runs after the key is sent, so the modifier flags still apply to the key
				// itself.
				KeyActionHelper.FlushCombinationKeys(m_objLayout);

				m_objLayout.ProcessPostAction();
			}
		}
	}
}
