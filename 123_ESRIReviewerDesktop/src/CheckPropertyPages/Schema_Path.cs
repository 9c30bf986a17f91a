/*
 * Holds two sets of schema settings, a primary and a secondary, and exposes whichever set
 * IsSecondary selects through read-only properties. The constructor fills both sets with the same
 * values, so SchemasDiffer stays false until SetPrimary or SetSecondary changes one set. ToString
 * returns the selected name, which a ComboBox shows for the item when no display member is set.
 * RefreshingComboBox makes the protected refresh methods of ComboBox public so that shown text can
 * be redrawn after an item changes.
 */
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    internal class SchemaPath
    {
        private string m_sName;
        private string m_sSecondaryName;
        private string m_sPath;
        private string m_sSecondaryPath;
        private string m_sTranslator;
        private string m_sSecondaryTranslator;
        private bool m_bUseNamespacePrefix;
        private bool m_bSecondaryUseNamespacePrefix;
        public string Name
        {
            get { return IsSecondary ? m_sSecondaryName : m_sName; }
        }
        public string Path
        {
            get { return IsSecondary ? m_sSecondaryPath : m_sPath; }
        }
        public string Translator
        {
            get { return IsSecondary ? m_sSecondaryTranslator : m_sTranslator; }
        }
        public bool UseNamespacePrefix
        {
            get { return IsSecondary ? m_bSecondaryUseNamespacePrefix : m_bUseNamespacePrefix; }
        }
        public bool IsSecondary { get; set; }
        public bool SchemasDiffer
        {
            // String != compares by value, so any single differing field, such as only the
            // translator, makes this true.
            get { return m_sName != m_sSecondaryName || m_sPath != m_sSecondaryPath || m_sTranslator != m_sSecondaryTranslator || m_bUseNamespacePrefix != m_bSecondaryUseNamespacePrefix; }
        }
        public SchemaPath(string sName, string sPath, string sTranslator, bool bUsePrefix)
        {
            SetPrimary(sName, sPath, sTranslator, bUsePrefix);
            SetSecondary(sName, sPath, sTranslator, bUsePrefix);
            // Starts on the primary set, so Name and the other properties return the primary
            // values until a caller flips this flag.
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
        public override string ToString()
        {
            return Name;
        }
    }

    internal class RefreshingComboBox : ComboBox
    {
        /// <summary>
        /// Calling this after an item's IsSecondary changes lets the list redraw that item from its
        /// new ToString text.
        /// </summary>
        public void RefreshItem(int index)
        {
            base.RefreshItem(index);
        }

        public void RefreshItems()
        {
            base.RefreshItems();
        }
    }
}
