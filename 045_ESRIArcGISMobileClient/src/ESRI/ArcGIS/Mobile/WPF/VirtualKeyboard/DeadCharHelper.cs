/*
 * Looks up dead characters in a table of DeadChar entries and uses them to combine a pending dead
 * key with the next typed text. Each DeadChar holds an ordered list of from/to converter pairs.
 * The helper finds the first entry whose Char matches, then asks that entry either whether any of
 * its targets appears in a set of allowed characters, or what the typed text converts to. A dead
 * character missing from the table counts as disabled and leaves text unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    internal class DeadCharHelper
    {
        private List<DeadChar> m_lstDeadCharsTable = null;


        /// <summary>
        /// A null table is replaced by an empty list, so lookups never dereference null and simply
        /// find no dead characters.
        /// </summary>
        public DeadCharHelper(List<DeadChar> lstDeadCharsTable)
        {
            if (lstDeadCharsTable != null)
            {
                m_lstDeadCharsTable = lstDeadCharsTable;
            }
            else
            {
                m_lstDeadCharsTable = new List<DeadChar>();
            }
        }

        public bool IsCharDead(string strText)
        {
            bool bIsDeadChar = GetDeadChar(strText) != null;

            return bIsDeadChar;
        }

        public bool IsDeadCharEnabled(string strDeadChar, string strAllowedChars)
        {
            DeadChar objDeadCharUsed = GetDeadChar(strDeadChar);
            bool bIsEnabled = false;

            if (objDeadCharUsed != null)
            {
                bIsEnabled = objDeadCharUsed.IsEnabled(strAllowedChars);
            }

            return bIsEnabled;
        }

        /// <summary>
        /// Linear search using String.Compare, which is case-sensitive and culture-aware. If the
        /// table holds duplicates, the first matching entry wins. Returns null when nothing
        /// matches.
        /// </summary>
        private DeadChar GetDeadChar(string strText)
        {
            foreach (DeadChar objDeadChar in m_lstDeadCharsTable)
            {
                if (String.Compare(objDeadChar.Char, strText) == 0)
                {
                    return objDeadChar;
                }
            }
            return null;
        }

        public string Convert(string strDeadChar, string strOriginalText)
        {
            // The text passes through unchanged when the dead character is not in the table.
            string strConverted = strOriginalText;

            DeadChar objDeadCharUsed = GetDeadChar(strDeadChar);

            if (objDeadCharUsed != null)
            {
                strConverted = objDeadCharUsed.Convert(strOriginalText);
            }

            return strConverted;
        }

        internal class DeadCharConverter
        {
            public DeadCharConverter(string strFrom, string strTo)
            {
                this.From = strFrom;
                this.To = strTo;
            }

            public string From
            {
                get;
                private set;
            }

            public string To
            {
                get;
                private set;
            }
        }

        internal class DeadChar
        {
            /// <summary>
            /// Converters keep their insertion order, which decides which pair wins in Convert when
            /// several share the same From.
            /// </summary>
            private List<DeadCharConverter> m_lstConverters = new List<DeadCharConverter>();

            public DeadChar(string strDeadChar)
            {
                this.Char = strDeadChar;
            }

            public string Char
            {
                get;
                private set;
            }

            public void AddConvert(string strFrom, string strTo)
            {
                m_lstConverters.Add(new DeadCharConverter(strFrom, strTo));
            }

            /// <summary>
            /// Returns true as soon as any converter's To string occurs in strAllowedChars,
            /// compared ordinally and ignoring case. For example, a converter to "b" with allowed
            /// characters "xB" enables the dead key. strAllowedChars must not be null.
            /// </summary>
            public bool IsEnabled(string strAllowedChars)
            {
                bool bIsEnabled = false;

                foreach (DeadCharConverter objConverter in m_lstConverters)
                {
                    if (strAllowedChars.IndexOf(objConverter.To, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        bIsEnabled = true;
                        break;
                    }
                }

                return bIsEnabled;
            }

            public string Convert(string strText)
            {
                // When no converter matches, the result is the dead character followed by the
                // text: dead char "^" with text "x" gives "^x". The first converter whose From
                // equals the text replaces the whole result with its To.
                string strConverted = this.Char + strText;

                foreach (DeadCharConverter objConverter in m_lstConverters)
                {
                    if (String.Compare(strText, objConverter.From) == 0)
                    {
                        strConverted = objConverter.To;
                        break;
                    }
                }

                return strConverted;
            }
        }
    }
}
