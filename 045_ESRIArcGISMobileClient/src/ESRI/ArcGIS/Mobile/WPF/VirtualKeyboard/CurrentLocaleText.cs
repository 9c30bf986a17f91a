/*
 * Wraps a keyboard locale so that its text form is the locale's display name, falling back to its
 * locale ID when the name is null or empty, and to an empty string when no locale was given.
 */
using System;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    class CurrentLocaleText
    {
        IKeyboardLocale m_objLocale;

        public CurrentLocaleText(IKeyboardLocale objLocale)
        {
            m_objLocale = objLocale;
        }

        public override string ToString()
        {
            if (m_objLocale != null)
            {
                if (String.IsNullOrEmpty(m_objLocale.DisplayName) == false)
                {
                    return m_objLocale.DisplayName;
                }
                return m_objLocale.LocaleID;
            }
            return String.Empty;
        }
    }
}
