using System;
using Microsoft.Win32;

namespace CaseUI.SchemaGenerationWizard
{
    /// <summary>
    /// A registered coclass of a component category: its ProgID and its CLSID key, as collected
    /// by GConstants.CoClassesOfCategory for the wizard and the property forms.
    /// </summary>
    public struct RegKeyPlusProgID
    {
        public String ProgID;
        public RegistryKey RegistryKey;
    }
}
