namespace ESRI.Reviewer.Engine.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml.Linq;

    /// <summary>
    /// Represents one or more lines of text.  Works well with the ReportNotesContent and ReportPageContent property on the Report object.
    /// </summary>
    public class MultiLineText
    {
        /// <summary>
        /// Used to store the list of text strings; one string for each line.
        /// </summary>
        private List<string> m_lstText;

        /// <summary>
        /// Used to store a list of properties.
        /// </summary>
        private Dictionary<string, string> m_dictProperties;

        /// <summary>
        /// If using the NextLine function to read lines of text this variable is used to keep track of the index of the next line to be returned.
        /// </summary>
        private int m_iCurrentIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiLineText"/> class.
        /// </summary>
        /// <param name="dictProperties">A list of properties this MultiQueryText can access.</param>
        internal MultiLineText(Dictionary<string, string> dictProperties)
        {
            // The properties dictionary is required because ReplaceProperties reads it without a
            // null check.
            if (dictProperties == null)
            {
                throw new NullReferenceException(
                    string.Format(ReviewerEngineDotNet.ReportingNullParameter, "dictProperties"));
            }

            m_lstText = new List<string>();
            m_dictProperties = dictProperties;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiLineText"/> class.
        /// </summary>
        /// <param name="dictProperties">A list of properties this MultiQueryText can access.</param>
        /// <param name="element">An element that contains the lines of text.</param>
        internal MultiLineText(Dictionary<string, string> dictProperties, XElement element)
        {
            if (dictProperties == null)
            {
                throw new NullReferenceException(
                    string.Format(ReviewerEngineDotNet.ReportingNullParameter, "dictProperties"));
            }

            if (element == null)
            {
                throw new NullReferenceException(
                    string.Format(ReviewerEngineDotNet.ReportingNullParameter, "element"));
            }

            m_lstText = new List<string>();
            m_dictProperties = dictProperties;
            // Descendants() is walked in document order, so lines keep the order they have in the
            // XML, even when they are nested more deeply.
            foreach (XElement descendantEl in element.Descendants())
            {
                switch (descendantEl.Name.LocalName.ToUpperInvariant())
                {
                    case "LINE":
                        // Empty LINE elements are dropped, so LineCount counts only lines that
                        // have text.
                        if (0 < descendantEl.Value.Length)
                        {
                            m_lstText.Add(descendantEl.Value);
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the number of lines of text store in this MultiLineText object.
        /// </summary>
        public int LineCount
        {
            get { return m_lstText.Count; }
        }

        /// <summary>
        /// Resets the index that is used by the NextLine function.
        /// </summary>
        public void Reset()
        {
            m_iCurrentIndex = 0;
        }

        /// <summary>
        /// Gets the next line of text after having completed the task of looping through the lines of text; otherwise null is returned.
        /// This function along with the reset function makes it easy to loop through the lines of text.
        /// </summary>
        /// <returns>The next line of text, or null.</returns>
        public string NextLine()
        {
            // Once the last line has been read, every further call returns null until Reset is
            // called.
            if ((0 <= m_iCurrentIndex) && (m_lstText.Count > m_iCurrentIndex))
            {
                // Placeholders are replaced on each read, so a change to the shared properties
                // dictionary shows up in lines read later.
                string strLine = ReplaceProperties(m_lstText[m_iCurrentIndex]);
                ++m_iCurrentIndex;
                return strLine;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Replaces any properties embedded in the string.
        /// </summary>
        /// <param name="strValue">The string to perform replacement on.</param>
        /// <returns>The passed in string with any properties replaced; or the passed in string if property replacement fails.</returns>
        private string ReplaceProperties(string strValue)
        {
            // Null or empty input is returned as it is.
            if (string.IsNullOrEmpty(strValue))
            {
                return strValue;
            }

            string strReturn = strValue;
            char cPropertyOpen = (char)0;
            bool bReadProperty = false;
            StringBuilder strPropertyName = new StringBuilder();
            foreach (char c in strValue.ToCharArray())
            {
                if ('[' == c)
                {
                    // A second '[' before the closing ']' is ignored, and the characters after it
                    // keep being added to the same name.
                    if (cPropertyOpen == (char)0)
                    {
                        cPropertyOpen = c;
                        bReadProperty = true;
                    }
                }
                else if (']' == c)
                {
                    // A ']' without an opening '[' is left in the text as it is.
                    if ('[' == cPropertyOpen)
                    {
                        cPropertyOpen = (char)0;
                        bReadProperty = false;
                        // Keys are looked up in upper case, so the dictionary keys must be upper
                        // case. Replace searches for the name as written, so "[Date]" with a
                        // key "DATE" is found and replaced, as is "[DATE]".
                        string strProp = strPropertyName.ToString().ToUpperInvariant();
                        if (m_dictProperties.ContainsKey(strProp))
                        {
                            // Replace changes every copy of the placeholder at once; an unknown
                            // name is left in the text as it is.
                            strReturn = strReturn.Replace("[" + strPropertyName.ToString() + "]", m_dictProperties[strProp]);
                        }

                        // The name buffer is cleared so that the next placeholder starts fresh.
                        strPropertyName.Remove(0, strPropertyName.Length);
                    }
                }
                else
                {
                    if (bReadProperty)
                    {
                        strPropertyName.Append(c);
                    }
                }
            }

            return strReturn;
        }
    }
}
