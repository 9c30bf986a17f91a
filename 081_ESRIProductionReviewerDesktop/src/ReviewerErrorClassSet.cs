// Written from its callers; GUID generated here.
namespace ESRI.Production.Reviewer.Desktop
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using ESRI.Production.Engine;
    using ESRI.Production.Desktop;

    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM callers reach the
    /// object only through IReviewerErrorClassSet; the Guid attribute fixes its COM class ID.
    /// </summary>
    [
        ClassInterface(ClassInterfaceType.None),
        Guid("D331D0B5-834C-47F1-8A4F-8EB1E32AD4B9"),
    ]
    public class ReviewerErrorClassSet : IReviewerErrorClassSet
    {
        /// <summary>
        /// Members in the order they were added; AddReviewerErrorClass keeps each value at most
        /// once, and the ToString property lists them in this order.
        /// </summary>
        private List<reviewerErrorClass> m_ErrorClasses;

        public ReviewerErrorClassSet()
        {
            m_ErrorClasses = new List<reviewerErrorClass>(5);
        }

        //AddReviewerErrorClass
        public void AddReviewerErrorClass(reviewerErrorClass reviewerError)
        {
            // Adding a value that is already present does nothing, which is what makes the list
            // behave as a set.
            if (!m_ErrorClasses.Contains(reviewerError))
            {
                m_ErrorClasses.Add(reviewerError);                
            }
        }

        //RemoveReviewerErrorClass
        public void RemoveReviewerErrorClass(reviewerErrorClass reviewerError)
        {
            // Because Add never stores a duplicate, one Remove takes the value out completely;
            // removing an absent value leaves the set unchanged.
            if (m_ErrorClasses.Contains(reviewerError))
            {
                m_ErrorClasses.Remove(reviewerError);
            }
        }

        //ContainsReviewerErrorClass
        public Boolean ContainsReviewerErrorClass(reviewerErrorClass reviewerError)
        {
            return m_ErrorClasses.Contains(reviewerError);
        }

        /// <summary>
        /// The number is cast to the enum and looked up, so 7 matches only if (reviewerErrorClass)7
        /// was added, whether or not 7 is a named member.
        /// </summary>
        public Boolean ContainsReviewerErrorClass(Int32 reviewerError)
        {
            reviewerErrorClass tempVal;
            try
            {
                tempVal = (reviewerErrorClass)reviewerError;
            }
            catch (Exception ex)
            {
                return false;
            }
            return m_ErrorClasses.Contains(tempVal);        
        }

        /// <summary>
        /// Int32.TryParse reads the text, and the lookup then works as in the numeric overload;
        /// null, empty or non-numeric text gives false, while " 7" matches like 7 because
        /// surrounding white space is accepted.
        /// </summary>
        public Boolean ContainsReviewerErrorClass(String reviewerError)
        {
            Int32 iVal = -1;
            if (Int32.TryParse(reviewerError, out iVal))
            {
                reviewerErrorClass tempVal;
                try
                {
                    tempVal = (reviewerErrorClass)iVal;
                }
                catch (Exception ex)
                {
                    return false;
                }
                return m_ErrorClasses.Contains(tempVal);
            }
            else
                return false;
        }

        //ToString
        public String ToString
        {
            // Joins each member's enum ToString text with commas, so two members give "A,B"; an
            // empty set gives an empty string.
            get
            {
                String sTemp = "";
                for (Int32 i = 0; i < m_ErrorClasses.Count; i++)
                {
                    reviewerErrorClass obj = m_ErrorClasses[i];
                    sTemp = sTemp + obj.ToString() + ",";
                }

                // Drops the trailing comma; the length check keeps an empty set from calling
                // Substring with length -1.
                if (sTemp.Length > 0)
                    sTemp = sTemp.Substring(0, sTemp.Length - 1);

                return sTemp;
            }
        }
    }
}
