using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// A set of error types. Adding a value already held does nothing, and removing a value not
    /// held does nothing, so each type appears at most once.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7EE5FAE6-02E0-4cfe-A6CB-3D973F53063E")]
    public class ReviewerErrorTypeSet : IReviewerErrorTypeSet
    {
        List<reviewerErrorType> m_ErrorTypes;
        #region IReviewerErrorTypeSet Members

        public ReviewerErrorTypeSet()
        {
            m_ErrorTypes = new List<reviewerErrorType>();
        }

        public void AddReviewerErrorType(reviewerErrorType reviewerError)
        {
            if (!m_ErrorTypes.Contains(reviewerError))
            {
                m_ErrorTypes.Add(reviewerError);
            }
        }

        public void RemoveReviewerErrorType(reviewerErrorType reviewerError)
        {
            if (m_ErrorTypes.Contains(reviewerError))
            {
                m_ErrorTypes.Remove(reviewerError);
            }
        }

        public bool ContainsReviewerErrorType(reviewerErrorType reviewerError)
        {
            return m_ErrorTypes.Contains(reviewerError);
        }

        /// <summary>
        /// In C#, casting an int to an enum never throws. A number that matches no defined member
        /// is simply not found.
        /// </summary>
        public bool ContainsReviewerErrorType(int reviewerErrorType)
        {
            ESRI.Production.Engine.reviewerErrorType rErr;
            try
            {
                rErr = (ESRI.Production.Engine.reviewerErrorType)reviewerErrorType;
            }
            catch
            {
                return false;
            }

            return m_ErrorTypes.Contains(rErr);
        }

        public bool ContainsReviewerErrorType(string reviewerErrorType)
        {
            int erType = -1;
            // A string that does not parse as an int returns false. A numeric string such as "3"
            // is checked as the value 3.
            if (int.TryParse(reviewerErrorType, out erType))
            {
                ESRI.Production.Engine.reviewerErrorType rErr;
                try
                {
                    rErr = (ESRI.Production.Engine.reviewerErrorType)erType;
                }
                catch
                {
                    return false;
                }

                return m_ErrorTypes.Contains(rErr);
            }
            else
            {
                return false;
            }
        }

        public string ToString
        {
            get
            {
                // Gives the type names joined by commas in insertion order, with the trailing
                // comma removed. An empty set yields no text.
                string str = "";
                for (int i = 0; i < m_ErrorTypes.Count; i++)
                {
                    reviewerErrorType rErr = m_ErrorTypes[i];
                    str = str + rErr.ToString() + ",";
                }
                if (str.Length > 0) str = str.Substring(0, str.Length - 1);
                return str;
            }
        }

        #endregion
    }
}
