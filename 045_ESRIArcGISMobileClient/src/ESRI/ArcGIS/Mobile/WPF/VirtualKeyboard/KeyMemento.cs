/*
 * A single key on the virtual keyboard: its grid cell (left, top and spans) and the list of
 * actions it may perform. The constructor sorts the actions into two groups: plain actions, and
 * per-IME-mode lists for KeyActionIME actions. CurrentActionList picks a list from the live IME
 * status. GetCurrentAction then chooses one action from that list by the layout's current key set,
 * and DoAction, IsEnabled and GetCurrentKeySet all rely on that choice. The constructor subscribes
 * to five layout, keyboard and locale events and relays each one through KeyChanged, so its
 * keyboard, locale and layout arguments must not be null.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
	internal class KeyMemento
	{
		private System.EventHandler m_objKeyChangedEvent;

		private List<KeyActionMemento> m_lstActionList;
		private Dictionary<IMEHelper.Mode, List<KeyActionMemento>> m_dicIMEActionList = new Dictionary<IMEHelper.Mode, List<KeyActionMemento>>();
		private int m_nLeft;
		private int m_nTop;
		private int m_nColSpan;
		private int m_nRowSpan;

		public KeyMemento(List<KeyActionMemento> lstActionList, int nLeft, int nTop, int nColSpan, int nRowSpan, IKeyboard objKeyboard, IKeyboardLocale objKeyboardLocale, IKeyboardLayout objKeyBoardLayout)
		{
			m_lstActionList = new List<KeyActionMemento>();
			// Each IME mode, Mode.All included, gets its own list before any actions are sorted
			// into them.
			foreach (IMEHelper.Mode value in Enum.GetValues(typeof(IMEHelper.Mode)))
			{
				if (!m_dicIMEActionList.ContainsKey(value))
				{
					m_dicIMEActionList[value] = new List<KeyActionMemento>();
				}
				else
				{
					m_dicIMEActionList[value].Clear();
				}
			}
			foreach (KeyActionMemento objActionMemento in lstActionList)
			{
				KeyActionIME objIMEAction = objActionMemento.Action as KeyActionIME;
				if (objIMEAction != null)
				{
					//这种情况，要把这个keymemento同时添加到所有列表
					if (objIMEAction.IMEMode == ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard.IMEHelper.Mode.All)
					{
						// An action for Mode.All is added to every mode's list, so that list is
						// never empty.
						foreach (List<KeyActionMemento> lst in m_dicIMEActionList.Values)
						{
							lst.Add(objActionMemento);
						}
					}
					else
					{
						m_dicIMEActionList[objIMEAction.IMEMode].Add(objActionMemento);
					}
				}

				else
				{
					// Actions that are not IME actions keep their input order, and
					// GetCurrentAction depends on that order.
					m_lstActionList.Add(objActionMemento);
				}
			}

			m_nLeft = nLeft;
			m_nTop = nTop;
			m_nColSpan = nColSpan;
			m_nRowSpan = nRowSpan;

			this.Keyboard = objKeyboard;
			this.KeyboardLocale = objKeyboardLocale;
			this.KeyBoardLayout = objKeyBoardLayout;

			this.KeyBoardLayout.KeySetChanged += new EventHandler(m_objKeyBoard_KeySetChanged);
			this.KeyBoardLayout.UpperCaseChanged += new EventHandler(m_objKeyBoard_UpperCaseChanged);
			this.KeyBoardLayout.PressedChanged += new EventHandler(KeyBoardLayout_PressedChanged);
			this.Keyboard.AllowedCharsChanged += new EventHandler(Keyboard_AllowedCharsChanged);
			this.KeyboardLocale.CurrentDeadCharChanged += new EventHandler(KeyboardLocale_CurrentDeadCharChanged);
		}

        private void OnKeyChanged(object sender, EventArgs e)
        {
            if (m_objKeyChangedEvent != null)
            {
                // The original sender is passed on, not this key.
                m_objKeyChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Occurs on when the key state changes.
        /// </summary>
		public event EventHandler KeyChanged
		{
			add { m_objKeyChangedEvent += value; }
			remove { m_objKeyChangedEvent -= value; }
		}

		public List<KeyActionMemento> CurrentActionList
		{
			get
			{
				IMEHelper.IMEStatus objImeStatus = IMEHelper.GetImeStatus();
				// The IME list is used only if the IME is enabled and that mode has at least one
				// action. Otherwise the plain list is used, for example for an IME mode that has
				// no KeyActionIME on this key.
				if (objImeStatus.Enabled && m_dicIMEActionList.ContainsKey(objImeStatus.Mode) && m_dicIMEActionList[objImeStatus.Mode].Count > 0)
				{
					return m_dicIMEActionList[objImeStatus.Mode];
				}
				return m_lstActionList;
			}
		}

		public int Left
		{
			get { return m_nLeft; }
		}

		public int Top
		{
			get { return m_nTop; }
		}

		public int ColSpan
		{
			get { return m_nColSpan; }
		}

		public int RowSpan
		{
			get { return m_nRowSpan; }
		}

		/// <summary>
        /// 当前key可以具有多个action，具体执行哪个action由当前的keyboard layout决定。
        /// 每个action包含一个或者多个keyboard layout类型
		/// </summary>
		public void DoAction()
		{
			int nResultedKeySet;
			KeyActionMemento objMemento = GetCurrentAction(out nResultedKeySet);
			if (objMemento != null)
			{
				objMemento.Action.DoAction();
			}
		}

		/// <summary>
		/// 检查当前活动的key是否为大小写
		/// </summary>
		public bool IsUpperCased
		{
			get
			{
				return KeyBoardLayout.UpperCase;
			}
		}

		/// <summary>
		/// 检查当前语种输入的时候，当前key是否可用，比如德语里的ß欧语里的Ç等字就必须通过reload旁边的key才可以用用，不然是不可用的。
		/// </summary>
		/// <returns></returns>
		public bool IsEnabled()
		{
			int nResultedKeySet;
			KeyActionMemento objMemento = GetCurrentAction(out nResultedKeySet);
			// Returns false when no action matches the current key set or the chosen memento has
			// no Action.
			return objMemento != null && objMemento.Action != null && objMemento.Action.IsEnabled;
		}

		public bool IsActive()
		{
			bool bActive = false;
			// Returns true if any action in the current list is active; an empty list returns
			// false.
			foreach (KeyActionMemento objActionMemento in this.CurrentActionList)
			{
				bActive = bActive || objActionMemento.Action.IsActive;
			}
			return bActive;
		}

		public int GetCurrentKeySet()
		{
			int nResultedKeySet;
			// Gives the key set of the action that would run: 0 for a generic action or for no
			// match.
			GetCurrentAction(out nResultedKeySet);
			return nResultedKeySet;
		}

		public IKeyboard Keyboard
		{
			get;
			set;
		}

		public IKeyboardLocale KeyboardLocale
		{
			get;
			set;
		}

		public IKeyboardLayout KeyBoardLayout
		{
			get;
			set;
		}

		public string ToolTip
		{
			get;
			set;
		}

		private KeyActionMemento GetCurrentAction(out int nResultedKeySet)
		{
			KeyActionMemento objResult = null;
				
            //根据当前的键盘类型来定义使用key memento的action（比如ccsv/ dvorak /qwerty
            int currentKeySet = KeyBoardLayout.CurrentKeySet;
			nResultedKeySet = 0;
			// A key-set-0 action is remembered, but the scan goes on, so a later action that
			// matches the current key set replaces it and ends the loop. Example: current set 2,
			// list [A(0), B(1,2)]: A is held, then B matches, and the result is B with B's minimal
			// key set. With no match the result is null and the key set is 0.
			foreach (KeyActionMemento objActionMemento in this.CurrentActionList)
			{
				if (objActionMemento.HasKeySet(0))  //如果当前的actionmemento适用于所有键盘类型的话，直接使用
				{
					objResult = objActionMemento;
					nResultedKeySet = 0;
				}
				else if (objActionMemento.HasKeySet(currentKeySet)) //如果当前的actionmemento里面包含了各种键盘类型，则从中获取和现在处于开启状态的KeyboardLayout一致的actionmemeto
				{
					objResult = objActionMemento;
					nResultedKeySet = objActionMemento.GetMinimalKeySet();
					break;
				}
			}
			return objResult;
		}

		private void m_objKeyBoard_KeySetChanged(object sender, EventArgs e)
		{
			OnKeyChanged(sender, e);
		}

		void KeyBoardLayout_PressedChanged(object sender, EventArgs e)
		{
			OnKeyChanged(sender, e);
		}

		private void m_objKeyBoard_UpperCaseChanged(object sender, EventArgs e)
		{
			OnKeyChanged(sender, e);
		}

		private void Keyboard_AllowedCharsChanged(object sender, EventArgs e)
		{
			OnKeyChanged(sender, e);
		}

		private void KeyboardLocale_CurrentDeadCharChanged(object sender, EventArgs e)
		{
			OnKeyChanged(sender, e);
		}
	}
}
