// Written from its callers: one action of a key with the text it shows and the key sets it belongs to.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    internal class KeyActionMemento
    {
        private object m_objKeyText;
        private List<int> m_lstKeySets;

        public KeyActionMemento(object objKeyText, IKeyAction objAction, bool bAllowUpperCase, int nKeySet)
            : this(objKeyText, Key.None, objAction, bAllowUpperCase, new List<int> { nKeySet })
        {
        }

        public KeyActionMemento(object objKeyText, IKeyAction objAction, bool bAllowUpperCase, List<int> lstKeySets)
            : this(objKeyText, Key.None, objAction, bAllowUpperCase, lstKeySets)
        {
        }

        public KeyActionMemento(object objKeyText, Key eKeyCode, IKeyAction objAction, bool bAllowUpperCase, int nKeySet)
            : this(objKeyText, eKeyCode, objAction, bAllowUpperCase, new List<int> { nKeySet })
        {
        }

        public KeyActionMemento(object objKeyText, Key eKeyCode, IKeyAction objAction, bool bAllowUpperCase, List<int> lstKeySets)
        {
            m_objKeyText = objKeyText;
            KeyCode = eKeyCode;
            Action = objAction;
            AllowUpperCase = bAllowUpperCase;
            m_lstKeySets = new List<int>(lstKeySets);
        }

        /// <summary>
        /// The text on the key; a locale text object gives the current locale name each time.
        /// </summary>
        public string KeyText
        {
            get { return m_objKeyText == null ? string.Empty : m_objKeyText.ToString(); }
        }

        public Key KeyCode { get; private set; }

        public IKeyAction Action { get; private set; }

        public bool AllowUpperCase { get; private set; }

        public bool HasKeySet(int nKeySet)
        {
            return m_lstKeySets.Contains(nKeySet);
        }

        public int GetMinimalKeySet()
        {
            return m_lstKeySets.Count == 0 ? 0 : m_lstKeySets.Min();
        }
    }
}
