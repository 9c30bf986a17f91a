/*
 * Holds two sets of schema settings, primary and secondary, and returns whichever set IsSecondary
 * selects through read-only properties. The constructor fills both sets with the same values, so
 * they match until SetPrimary or SetSecondary changes one of them. SchemasDiffer reports whether
 * any field now differs, and ToString returns the selected name.
 */
using System.Windows.Forms;
using System.IO;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    class SchemaPath
    {
        private string m_sName;
        private string m_sSecondaryName;
        private string m_sPath;
        private string m_sSecondaryPath;
        private string m_sTranslator;
        private string m_sSecondaryTranslator;
        private bool m_bUseNamespacePrefix;
        private bool m_bSecondaryUseNamespacePrefix;

        public string Name { get { return IsSecondary ? m_sSecondaryName : m_sName; } }
        public string Path { get { return IsSecondary ? m_sSecondaryPath : m_sPath; } }
        public string Translator { get { return IsSecondary ? m_sSecondaryTranslator : m_sTranslator; } }
        public bool UseNamespacePrefix { get { return IsSecondary ? m_bSecondaryUseNamespacePrefix : m_bUseNamespacePrefix; } }
        public bool IsSecondary { get; set; }
        /// <summary>
        /// Compares the stored fields directly instead of going through the selecting properties,
        /// so the result does not depend on IsSecondary; strings are compared by value.
        /// </summary>
        public bool SchemasDiffer { get { return m_sName != m_sSecondaryName || m_sPath != m_sSecondaryPath || m_sTranslator != m_sSecondaryTranslator || m_bUseNamespacePrefix != m_bSecondaryUseNamespacePrefix; } }
        public SchemaPath(string sName, string sPath, string sTranslator, bool bUsePrefix)
        {
            SetPrimary(sName, sPath, sTranslator, bUsePrefix);
            SetSecondary(sName, sPath, sTranslator, bUsePrefix);
            IsSecondary = false;
        }

        public void SetPrimary(string sName, string sPath, string sTranslator, bool bUsePrefix)
        {
            m_sName = sName;
            m_sPath = sPath;
            m_sTranslator = sTranslator;
            m_bUseNamespacePrefix = bUsePrefix;
        }

        public void SetSecondary(string sName, string sPath, string sTranslator, bool bUsePrefix)
        {
            m_sSecondaryName = sName;
            m_sSecondaryPath = sPath;
            m_sSecondaryTranslator = sTranslator;
            m_bSecondaryUseNamespacePrefix = bUsePrefix;
        }

        /// <summary>
        /// Returns the name of the selected set, which is the text a list control such as a combo
        /// box shows for this item.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
