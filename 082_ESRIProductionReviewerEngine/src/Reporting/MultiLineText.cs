using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Text;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    /// <summary>
    /// Represents a multi-line text element that can be defined in the report definition xml 
    /// file. Currently the title, page header, left column and right column text blocks can be 
    /// defined using the multi-line text element in the report definition. The content of the multi-line
    /// element can be accessed using the LineCount property and the NextLine method.
    /// </summary>
    public class MultiLineText
    {
        /// <summary>
        /// A list containing all the lines of text.
        /// </summary>
        private System.Collections.Generic.List<string> m_lstText;

        /// <summary>
        /// A reference to report level property that the text is going to display in.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> m_dictProperties;

        /// <summary>
        /// Keeps track of the next line to be accessed.
        /// </summary>
        private int m_iCurrentIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dictProperties">Reference to the report properties.</param>
        internal MultiLineText(System.Collections.Generic.Dictionary<string, string> dictProperties)
        {
            // The dictionary is kept by reference, so property changes made later show up in lines
            // returned afterwards.
            if (null == dictProperties)
            {
                throw new System.NullReferenceException(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "dictProperties"));
            }

            m_lstText = new System.Collections.Generic.List<string>();
            m_dictProperties = dictProperties;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dictProperties">Reference to the report properties.</param>
        /// <param name="element">XElement representation of the multi-line text element defined in the report definition xml file.</param>
        internal MultiLineText(System.Collections.Generic.Dictionary<string, string> dictProperties, XElement element)
        {
            if (null == dictProperties)
            {
                throw new System.NullReferenceException(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "dictProperties"));
            }

            if (null == element)
            {
                throw new System.NullReferenceException(String.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "element"));
            }

            m_lstText = new System.Collections.Generic.List<string>();
            m_dictProperties = dictProperties;

            // Descendants walks every nesting level, so Line elements at any depth are collected,
            // in document order.
            foreach (XElement subElement in element.Descendants())
            {
                switch (subElement.Name.LocalName.ToUpper())
                {
                    case "LINE":
                        // Empty Line elements are dropped, so LineCount counts only lines that
                        // have text.
                        if (0 < subElement.Value.Length)
                            m_lstText.Add(subElement.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the total number of lines defined in the multi-line text element.
        /// </summary>
        public int LineCount
        {
            get
            {
                return m_lstText.Count;
            }
        }

        /// <summary>
        /// Resets the internal counter to zero so that next time when NextLine is called
        /// the next line will return the first line of text.
        /// </summary>
        public void Reset()
        {
            m_iCurrentIndex = 0;
        }

        /// <summary>
        /// Returns the next line of text in the multi-line element.
        /// </summary>
        /// <returns>The next line of text in the multi-line element if any. Returns null if there are no more lines. If the line contains Fully-Qualified property names it will be replaced with the value of the property.</returns>
        public string NextLine()
        {
            // When the lines run out, further calls keep returning null until Reset is called.
            if ((0 <= m_iCurrentIndex) && (m_lstText.Count > m_iCurrentIndex))
            {
                // Placeholders are replaced each time a line is read, so a line shows the property
                // values current at that moment.
                string strTextLine = ReplaceProperties(m_lstText[m_iCurrentIndex]);
                m_iCurrentIndex++;
                return strTextLine;
            }

            return null;
        }

        /// <summary>
        /// Replaces all the property place holders in the specified line with the corresponding property values.
        /// </summary>
        /// <param name="strValue">Line of text from the multi-line element that contains place holders for properties.</param>
        /// <returns>A line of text with property place holders replaced by the property values.</returns>
        private string ReplaceProperties(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
                return strValue;

            // Replacements go into a copy so the stored line keeps its placeholders and can be
            // filled again with new values.
            string strReplacingString = strValue;                   //Replace strings in here since we do not want to update m_lstText
            char chBefore = '\0';                                   //Keeps track of the previous character
            bool bReplace = false;                                  //True if the buffer contains a property name that needs to be replaced
            System.Text.StringBuilder oBuffer = new StringBuilder(); //Keeps track of the property to be replaced

            foreach (char chCurrent in strValue.ToCharArray())      //Iterate through each character in the string
            {
                if ('[' == chCurrent)                               //If current character is '[' start a new buffer to store characters
                {
                    // A '[' that comes while a name is already open is ignored, so "[A[B]" reads
                    // its key as "AB".
                    if (chBefore == '\0')
                    {
                        chBefore = chCurrent;
                        bReplace = true;
                    }
                }
                else if (']' == chCurrent)                          //If current character is ']' replace the contents of the buffer originally started with a '[' character
                {
                    if ('[' == chBefore)                            
                    {
                        chBefore = '\0';
                        bReplace = false;
                        // Keys are upper-cased, so the property dictionary must hold upper-case
                        // keys. The placeholder is replaced as it is written, so "[Title]" and
                        // "[TITLE]" both match.
                        string strKey = oBuffer.ToString().ToUpper();
                        // An unknown name leaves its placeholder in the line as written.
                        if (m_dictProperties.ContainsKey(strKey))
                        {
                            // Replace swaps every copy of this placeholder at once, so a name used
                            // twice is handled on its first closing bracket.
                            strReplacingString = strReplacingString.Replace("[" + oBuffer.ToString() + "]", m_dictProperties[strKey]);
                        }
                        oBuffer.Remove(0, oBuffer.Length);
                    }
                }
                else if(bReplace)                                   //If buffer contains property name to be replaced store the current character
                {
                    oBuffer.Append(chCurrent);
                }
            }

            return strReplacingString;
        }
    }
}
