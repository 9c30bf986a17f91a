using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Implements an alphanumeric comapre for Feature Views within atlas 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("62027C57-B261-47f6-9FDB-E9932EA5C2EF")]
    [ProgId("ESRI.Production.Desktop.PLTSAlphanumericConverter")]
    public class PLTSAlphanumericComparer : System.Collections.Generic.IComparer<string>
    {
        /// <summary>
        /// True gives ascending order; the constructor sets it, and when false every result has its
        /// sign flipped.
        /// </summary>
        bool m_bAscending;

        /// <summary>
        /// Constructor
        /// </summary>
        public PLTSAlphanumericComparer()
        {
            m_bAscending = true;
        }

        #region IComparer Members

        /// <summary>
        /// This function is used to compare two number embeded strings examples are 00 - 01, 10 - 01 etc. 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(string x, string y)
        {
            /* Essentially this function takes 2 collection of Strings each inputs to the compare
             * function are different inputs. Pass it c and compare it to int what will actually be 
             * passed is the character version of the int the difference is that when compared it will just 
             * compare the ascii or character versions, which differ from the input that we want.  So what we
             * have to do is account for this.  Thus we do a first pass at the data and do our own comparison
             * at the ints
             *
             */
            //grab ints from both strings
            int intX;
            // Walks both strings a position at a time. At each position, if both start with a
            // digit run, the runs are compared as integers, so "a9" sorts before "a10".
            int intY;
            //make sure we can only make the length as long as the shortest one so as not to except
            int intLimiter = (x.Length > y.Length) ? y.Length : x.Length;
            //set the result
            int intResult = (intLimiter == 0) ? x.Length.CompareTo(y.Length) : 0;
            // A null argument throws before this try is reached, so it is not handled here.
            try
            {
                //loop trough the characters
                for (int intCounter = 0; intCounter < intLimiter; intCounter++)
                {
                    int intXCounter = intCounter;
                    int intInChar = 0;
                    //now see if there are in fact numbers
                    while (int.TryParse(x[intXCounter].ToString(), out intX))
                    {
                        intInChar++;
                        //see if at the end of the line
                        if (intXCounter < (x.Length - 1))
                        {
                            // Stepping forward from intCounter rather than from the current index
                            // keeps the digit count and the position in step.
                            intXCounter = intCounter + intInChar;
                        }
                        else
                        {
                            break;
                        }
                    }

                    intXCounter = intCounter;
                    int intYInChar = 0;
                    while (int.TryParse(y[intXCounter].ToString(), out intY))
                    {
                        intYInChar++;
                        if (intXCounter < (y.Length - 1))
                        {
                            intXCounter = intCounter + intYInChar;
                        }
                        else
                        {
                            break;
                        }
                    }

                    //this call is expensive so we want to do it only if needed
                    if ((intInChar > 0) && (intYInChar > 0))
                    {
                        //get int representation of both sides
                        int.TryParse(x.Substring(intCounter, intInChar), out intX);
                        int.TryParse(y.Substring(intCounter, intYInChar), out intY);
                        //compare them
                        if (intX > intY)
                        {
                            intResult = 1;
                            break;
                        }
                        else if (intX < intY)
                        {
                            intResult = -1;
                            break;
                        }
                        else if (intCounter == (intLimiter - 1))
                        {
                            //check if strings though one of the strings may be shrter
                            if (x.Length < y.Length)
                            {
                                intResult = -1;
                                break;
                            }
                            else if (x.Length > y.Length)
                            {
                                //x was longer than y
                                intResult = 1;
                                break;
                            }
                            else
                            {
                                intResult = 0;
                            }
                            break;
                        }
                    }

                    {
                        if (x[intCounter] > y[intCounter])
                        {
                            intResult = 1;
                            break;
                        }
                        else if (x[intCounter] < y[intCounter])
                        {
                            intResult = -1;
                            break;
                        }
                        else if (intCounter == (intLimiter - 1))
                        {
                            //check if strings though one of the strings may be shrter
                            if (x.Length < y.Length)
                            {
                                intResult = -1;
                                break;
                            }
                            else if (x.Length > y.Length)
                            {
                                //x was longer than y
                                intResult = 1;
                                break;
                            }
                            else
                            {
                                intResult = 0;
                            }
                            break;
                        }
                    }
                }
                //flip the result for a descending sort
                int intFlipper = m_bAscending? 1 : -1;
                // The flip is applied once at the end, so descending order reverses the numeric,
                // character and length rules alike.
                intResult *= intFlipper;
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
            // After a handled exception the result is whatever was set before the failure, which
            // is usually 0.
            return intResult;
        }


        /// <summary>
        /// Determines if the alphanumeric sort is ascending or descending, by default its 
        /// ascending.
        /// </summary>
        public bool Ascending
        {
            get
            {
                return m_bAscending;
            }
            set
            {
                m_bAscending = value;
            }
        }
        #endregion
    }
}
