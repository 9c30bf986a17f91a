// Stands in for the control suite's resource customizer (Infragistics.Shared.ResourceCustomizer): strings a
// control shows (prompts, titles) replaced by name.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> m_dictStrings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string value)
        {
            m_dictStrings[name] = value;
        }

        public string GetCustomizedString(string name)
        {
            string value;
            return m_dictStrings.TryGetValue(name, out value) ? value : null;
        }

        public void ResetCustomizedString(string name)
        {
            m_dictStrings.Remove(name);
        }
    }
}
