using System.Collections.Generic;

namespace ESRI.Production.Engine.Tests
{
    /// <summary>
    /// The string array the engine hands the dialog (its own array class is a native COM class).
    /// </summary>
    internal class StringList : IBSTRArray
    {
        private readonly List<string> m_oStrings = new List<string>();

        public StringList(params string[] strings)
        {
            m_oStrings.AddRange(strings);
        }

        public void AddString(string bstrString)
        {
            m_oStrings.Add(bstrString);
        }

        public string GetString(int lngIndex)
        {
            return m_oStrings[lngIndex];
        }

        public int Count
        {
            get { return m_oStrings.Count; }
        }
    }
}
