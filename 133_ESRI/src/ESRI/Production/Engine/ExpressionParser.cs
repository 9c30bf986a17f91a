/*
 * Prepares and runs a user-written VBScript or JScript function whose arguments come from an
 * expression property set. It also offers text helpers that find, extract, build or replace a
 * "Function" definition inside the expression text. EvaluateExpression stores its arguments in the
 * instance fields and validates them. It then rewrites the text with ReplaceParametersAndDomains,
 * loads it into an MSScript script control and runs the named function, passing the property
 * values by position in set order. The static helpers build property sets from a feature's field
 * values or from a table's field list, and CreateFunctionSignature produces a header whose
 * bracketed parameters follow that same order. The signature and body helpers all read the stored
 * ExpressionText and use GetEndOfFuncPosition to find where the parameter list closes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using MSScript;
using System.Collections;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM-visible implementation of IExpressionParser; the fixed Guid is its COM class identity,
    /// and ClassInterfaceType.None exposes it to COM only through the interfaces it implements.
    /// </summary>
    [Guid("BEC09CC8-FE99-4b62-8B2E-BC0CB700AABC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ExpressionParser : IExpressionParser
    {
        #region Class Level Definitions 
        /// <summary>
        /// Starts empty; the ExpressionText setter rejects null or empty text, but
        /// EvaluateExpression assigns its argument here before validating it.
        /// </summary>
        private string m_strExpressionText = "";
        /// <summary>
        /// Name of the script function to run and the name GetFunctionBody searches for; the
        /// constructor sets it to "Generate".
        /// </summary>
        private string m_strFunctionMain;
        /// <summary>
        /// Property set whose values become the script function's arguments, in index order.
        /// </summary>
        private IExpressionPropertySet m_ipPropertySet;
        /// <summary>
        /// Chooses the script language: the VBScript member selects VBScript, and every other
        /// defined value selects JScript.
        /// </summary>
        private pltsExpressionType m_nExpressionType;
        /// <summary>
        /// Running count of non-null property values seen by ReplaceParametersAndDomains; the error
        /// path of EvaluateExpression checks whether it is zero.
        /// </summary>
        private int m_nValueCount;
        #endregion

        #region Constructors 
        public ExpressionParser()
        {
            m_strFunctionMain = "Generate";
        }
        #endregion


        #region Private Functions 

        /// <summary>
        /// Returns the index of the ')' that closes the first '(' in the string, which is the end
        /// of a function's parameter list, or -1 when no '(' is ever closed. Nested parentheses are
        /// balanced with a stack, so "Function F(a, (b)) x" gives 17, the second ')'. A ')' met
        /// while the stack is empty makes Stack.Pop throw InvalidOperationException.
        /// </summary>
        private int GetEndOfFuncPosition(string str)
        {
            int index = -1;
            StringBuilder sb = new StringBuilder(str);
            Stack stack = new Stack();
            while (++index < sb.Length)
            {
                if (sb[index] == '(')
                {
                    stack.Push(index);
                }
                else if (sb[index] == ')')
                {
                    int start = (int)stack.Pop();

                    // Only when the stack empties has the outermost group closed; an inner ')'
                    // leaves the outer '(' on the stack.
                    if (stack.Count == 0)
                    {
                        return index;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Rewrites the expression before the script engine sees it: the header through the closing
        /// ')' is copied unchanged, a newline is added, and only the remainder is edited. For each
        /// field of a row property set that has a non-null value and a coded value domain, every
        /// "{DomainName}" becomes that entry's code, and "$[Field]" becomes the quoted name whose
        /// code matches the field's value. Example: Status holds 2 and its domain maps Open to 2,
        /// so "{Open}" becomes 2 and "$[Status]" becomes "Open" in quotes.
        /// </summary>
        private string ReplaceParametersAndDomains(string strExpression, IExpressionPropertySet ipSet)
        {
            StringBuilder sb = new StringBuilder();
            int index = GetEndOfFuncPosition(strExpression);
            // Without a balanced parameter list there is no header to split on, so evaluation
            // stops here.
            if (index == -1)
                throw new Exception("Invalid function expression.");
            string strRetExpression = strExpression.Substring(index + 1, strExpression.Length - index - 1);
            sb.Append(strExpression.Substring(0, index + 1));
            sb.Append("\n");
            // Domains come only from row property sets; a null or non-row set skips straight to
            // the "$[" cleanup.
            IRowExpressionPropertySet rowSet = ipSet as IRowExpressionPropertySet;
            if (rowSet != null)
            {
                for (int i = 0; i < ipSet.Count; i++)
                {
                    IExpressionPropertyValue pValue = ipSet.GetValueByIndex(i);
                    string strFieldName = pValue.Name;
                    if (pValue.Value != null)
                    {
                        m_nValueCount++;
                        string strVal = pValue.Value.ToString();
                        // The same index selects both the value and its domain, so the set must
                        // keep the two aligned.
                        IDomain dom = rowSet.GetDomainByIndex(i);
                        if (dom != null)
                        {
                            if (dom is ICodedValueDomain)
                            {
                                ICodedValueDomain codedDom = dom as ICodedValueDomain;
                                int codeCount = codedDom.CodeCount;
                                for (int j = 0; j < codeCount; j++)
                                {
                                    string strDomainName = codedDom.get_Name(j);
                                    string strDomainCode = codedDom.get_Value(j).ToString();
                                    // The placeholder for each domain entry is replaced with its
                                    // code whatever the field's current value is.
                                    strRetExpression = strRetExpression.Replace("{" + strDomainName + "}", strDomainCode);
                                    if (false == pValue.GetType().IsArray)
                                    {
                                        // Only the entry whose code text equals the value's text
                                        // supplies the display name; both sides are compared as
                                        // their ToString forms.
                                        if (strVal == strDomainCode)
                                        {
                                            string strDomainTextVal = "\"" + strDomainName + "\"";
                                            strRetExpression = strRetExpression.Replace("$[" + strFieldName + "]", strDomainTextVal);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Every field reference not turned into a domain name, including those with null
            // values or no domain, is left as a bracketed name.
            strRetExpression = strRetExpression.Replace("$[", "[");

            sb.Append(strRetExpression);
            return sb.ToString();
        }
        #endregion

        #region IExpressionParser Members

        /// <summary>
        /// Stored expression source; the setter rejects null or empty text with ArgumentException.
        /// </summary>
        public string ExpressionText
        {
            get { return this.m_strExpressionText; }
            set
            {
                string value1 = value;
                if (value1 == null || value1.Length == 0)
                {
                    throw new ArgumentException("Invalid Expression Text value.");
                }
                this.m_strExpressionText = value;
            }
        }

        /// <summary>
        /// Name of the function that EvaluateExpression2 runs; null or empty is rejected here, and
        /// EvaluateExpression also requires at least five characters.
        /// </summary>
        public string MainFunctionName
        {
            get {  return this.m_strFunctionMain; }
            set
            {
                string value1 = value;
                if (value1 == null || value1.Length == 0)
                {
                    throw new ArgumentException("Invalid Main Function Name value.");
                }
                this.m_strFunctionMain = value;
            }
        }

        /// <summary>
        /// Accepts any value, including null; with a null or empty set, EvaluateExpression passes
        /// no arguments.
        /// </summary>
        public IExpressionPropertySet PropertySet
        {
            get { return this.m_ipPropertySet; }
            set 
            {
                this.m_ipPropertySet = value;
            }
        }

        /// <summary>
        /// Accepts only values defined in pltsExpressionType; anything else raises
        /// ArgumentException and keeps the previous value.
        /// </summary>
        public pltsExpressionType ExpressionType
        {
            get { return this.m_nExpressionType; }
            set 
            {
                if (Enum.IsDefined(typeof(pltsExpressionType), value))
                    this.m_nExpressionType = value;
                else
                    throw new ArgumentException("Invalid Expression Type Value.");
            }
        }

        /// <summary>
        /// Builds a property set with one entry for each string, date, double, single, object ID or
        /// integer field of the feature, named after the field and holding the feature's current
        /// value; other field types are skipped. A null feature or any failure is reported through
        /// ExceptionHandler and yields null rather than a partial set.
        /// </summary>
        public static IExpressionPropertySet GetExpressionPropertySetFromFeature(IFeature ipFeature)
        {
            IExpressionPropertySet ipRetSet = null;
            try
            {
                if (ipFeature == null)
                {
                    throw new Exception("Feature Can't be null");
                }

                int FieldCount = ipFeature.Fields.FieldCount;
                ipRetSet = new ExpressionPropertySetClass();
                for (int i = 0; i < FieldCount; i++)
                {
                    IField pField = ipFeature.Fields.get_Field(i);
                    // A null field ends the scan, and fields after it are not added.
                    if(pField == null)
                        break;
                    if (pField.Type == esriFieldType.esriFieldTypeString ||
                        pField.Type == esriFieldType.esriFieldTypeDate ||
                        pField.Type == esriFieldType.esriFieldTypeDouble ||
                        pField.Type == esriFieldType.esriFieldTypeSingle ||
                        pField.Type == esriFieldType.esriFieldTypeOID ||
                        pField.Type == esriFieldType.esriFieldTypeInteger)
                    {
                        ipRetSet.AddPropertyByValue(pField.Name.ToString(), ipFeature.get_Value(i), "Field Value in " + pField.Name.ToString());
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("ExpressionParser::GetExpressionPropertySetFromFeature()", exc);
                return null;
            }
            return ipRetSet;
        }

        /// <summary>
        /// Builds a property set with no values that describes a table or feature class: each field
        /// of the six supported types adds two null-valued entries, the field name and the field
        /// name with "_arr" appended. Example: a string field NAME yields NAME and NAME_arr. Other
        /// dataset kinds raise ArgumentException; failures are reported, and whatever was built so
        /// far is returned, or null if nothing was built.
        /// </summary>
        public static IExpressionPropertySet GetExpressionPropertySetFromDataSet(IDataset ipDataset)
        {
            IExpressionPropertySet ipRetSet = null;
            try
            {
                if (ipDataset == null)
                {
                    throw new ArgumentException("Null Data Set");
                }
                if (ipDataset is IFeatureClass || ipDataset is ITable)
                {
                    // A feature class or table is treated as IClass to reach its field collection.
                    IClass pClass = (ESRI.ArcGIS.Geodatabase.IClass)ipDataset;
                    int FieldCount = pClass.Fields.FieldCount;
                    ipRetSet = new ExpressionPropertySetClass();
                    for (int i = 0; i < FieldCount; i++)
                    {
                        IField pField = pClass.Fields.get_Field(i);
                        if (pField == null)
                            break;
                        if (pField.Type == esriFieldType.esriFieldTypeString ||
                            pField.Type == esriFieldType.esriFieldTypeDate ||
                            pField.Type == esriFieldType.esriFieldTypeDouble ||
                            pField.Type == esriFieldType.esriFieldTypeSingle ||
                            pField.Type == esriFieldType.esriFieldTypeOID ||
                            pField.Type == esriFieldType.esriFieldTypeInteger)
                        {
                            ipRetSet.AddPropertyByValue(pField.Name.ToString(), null, "Concatenated values of field :" + pField.Name.ToString());
                            ipRetSet.AddPropertyByValue(pField.Name.ToString() + "_arr", null, "Array of values of field :" + pField.Name.ToString());
                        }
                    }
                }
                else
                {
                    throw new ArgumentException("Data set has to be either a Table or Feature Class.");
                }
            }
            catch (Exception exc)
            {
                PLTSExceptionHandler.HandleException(exc);

            }
            return ipRetSet;
        }

        /// <summary>
        /// Stores all four arguments in the instance fields, validates them, rewrites the text with
        /// ReplaceParametersAndDomains, and runs strFunctionName in a new script control with one
        /// argument per property, in set order. It returns the ToString of the result. The text and
        /// the function name must each be at least five characters long, so "Gen" is rejected while
        /// the default "Generate" passes.
        /// </summary>
        public string EvaluateExpression(string strExpression, string strFunctionName,
                    IExpressionPropertySet ipPropSet, pltsExpressionType eType)
        {
            string strRetVal = "";
            ScriptControl sc = null;
            try
            {
                // The fields are overwritten before validation, so a rejected call still replaces
                // the stored state.
                this.m_strExpressionText = strExpression;
                this.m_strFunctionMain = strFunctionName;
                this.m_ipPropertySet = ipPropSet;
                this.m_nExpressionType = eType;
                if (this.m_strExpressionText == null || this.m_strExpressionText.Length < 5)
                {
                    throw new ArgumentException("Invalid Expression Text");
                }
                if (this.m_strFunctionMain == null || this.m_strFunctionMain.Length < 5)
                {
                    throw new ArgumentException("Invalid Expression Main Function");
                }
                if (false == Enum.IsDefined(typeof(pltsExpressionType), this.m_nExpressionType))
                {
                    throw new ArgumentException("Invalid Expression Type Value.");
                }

                // The rewrite works on a copy, so m_strExpressionText keeps the original text.
                strExpression = ReplaceParametersAndDomains(this.m_strExpressionText, ipPropSet);

                sc = new MSScript.ScriptControlClass();
                if (eType == pltsExpressionType.pltsExptVBScript)
                {
                    sc.Language = "VBScript";
                }
                else
                {
                    sc.Language = "JScript";
                }
                // The whole rewritten text is loaded, so helper functions defined in it can be
                // called from the main one.
                sc.AddCode(strExpression);
                object[] paras = null;
                // The argument count equals the property count, so the script function must
                // declare that many parameters, in the order CreateFunctionSignature emits them.
                if (ipPropSet == null || ipPropSet.Count == 0)
                {
                    paras = new object[0];
                }
                else
                {
                    paras = new object[ipPropSet.Count];
                    for (int i = 0; i < ipPropSet.Count; i++)
                    {
                        // Array values are copied element by element into a new object array
                        // before being passed; other values, null included, are passed unchanged.
                        if (ipPropSet.GetValueByIndex(i).Value != null &&
                            ipPropSet.GetValueByIndex(i).Value.GetType().IsArray)
                        {
                            object[] value = (object[])ipPropSet.GetValueByIndex(i).Value;
                            object[] tempArray = new object[value.Length];
                            for (int j = 0; j < value.Length; j++)
                            {
                                tempArray[j] = value[j];
                            }
                            paras[i] = tempArray;
                        }
                        else
                            paras[i] = ipPropSet.GetValueByIndex(i).Value;
                    }

                }
                strRetVal = sc.Run(strFunctionName, ref paras).ToString();
            }
            catch (Exception ex)
            {
                // Failures before the script control exists, such as the argument checks or the
                // rewrite, are rethrown unchanged.
                if (sc == null)
                {
                    throw;
                }
                // Once the control exists, its Error object supplies the number, position, source,
                // description and text for the message, and the original exception is kept as
                // InnerException.
                MSScript.IScriptError msError = sc.Error;
                if (msError.Text != null)
                {
                    throw new Exception(string.Format("Error {0} at Line: {1} Column: {2} \n Source: {3} \n Description {4} \n Text {5}",
                                        msError.Number, msError.Line, msError.Column, msError.Source, msError.Description, msError.Text), ex);
                }
                else
                {
                    // When no non-null property values have been counted, a bare ArgumentException
                    // with no message or inner exception is thrown.
                    if (m_nValueCount == 0)
                    {
                        throw new ArgumentException();
                    }
                    throw new ArgumentException(string.Format("Error {0} at Line: {1} Column: {2} \n Source: {3} \n Description {4} \n Text {5}",
                                            msError.Number, msError.Line, msError.Column, msError.Source, msError.Description, msError.Text), ex);
                }
            }
            return strRetVal;
        }

        /// <summary>
        /// Runs EvaluateExpression with the values already stored through the properties, so
        /// ExpressionText, MainFunctionName, PropertySet and ExpressionType must be set first.
        /// </summary>
        public string EvaluateExpression2()
        {
            return this.EvaluateExpression(this.m_strExpressionText, this.m_strFunctionMain, this.m_ipPropertySet, this.m_nExpressionType);
        }

        /// <summary>
        /// Returns the trimmed name between the first "Function " and the next "(" in the stored
        /// text. Example: "Function Generate([A])" gives a start of 9, "(" at 17, and the name
        /// "Generate". The search is case-sensitive, so a lower-case "function " is not found.
        /// </summary>
        public string ExtractFirstFunctionName()
        {
            string FuncName = "";
            if (this.m_strExpressionText.Length == 0)
            {
                throw new ArgumentException("Invalid expression text");
            };
            String OldStr = "Function ";
            int nStartSt = this.m_strExpressionText.IndexOf(OldStr);
            if (nStartSt == -1)
            {
                throw new ArgumentException("Function Definition Not found.");
            }
            nStartSt = nStartSt + OldStr.Length;
            // If no "(" follows, nEndSt is -1 and Substring throws ArgumentOutOfRangeException.
            int nEndSt = this.m_strExpressionText.IndexOf("(", nStartSt);
            FuncName = this.m_strExpressionText.Substring(nStartSt, nEndSt
                    - nStartSt);
            return FuncName.Trim();
        }

        /// <summary>
        /// Returns the text that follows the parameter list of the function named by
        /// MainFunctionName, up to and including its closing "End Function". It scans occurrences
        /// of the name without regard to case and accepts the first one whose nearest preceding
        /// "Function" is followed only by spaces, skipping occurrences with other text in between.
        /// Example: for "Function Generate([A])\n Generate = [A]\nEnd Function" the header ends at
        /// index 21, so the result starts with the newline.
        /// </summary>
        public string GetFunctionBody()
        {

            if (this.m_strFunctionMain.Length == 0)
            {
                throw new ArgumentException("Invalid Main Function Name");
            }
            if (this.m_strExpressionText.Length == 0)
            {
                throw new ArgumentException("Inalid Expression Text");
            }
            string OldStr = "Function";
            string StrRetVal = "";
            System.Text.StringBuilder builder = new System.Text.StringBuilder(
                    this.m_strExpressionText);
            int index = 0;
            int count = 0;
            int StartIndex = 0;
            do
            {
                // The search resumes after the last rejected occurrence; when none remain, the
                // method throws.
                index = builder.ToString().IndexOf(this.m_strFunctionMain, count,
                        StringComparison.CurrentCultureIgnoreCase);
                if (index == -1)
                {
                    throw new ArgumentException("Function Definition Not found.");
                }
                // The preceding "Function" is found case-sensitively, while the name search
                // ignores case.
                StartIndex = builder.ToString().Substring(0, index).LastIndexOf(
                        OldStr);

                if (StartIndex != -1)
                {
                    bool check = true;
                    string FuncStr = builder.ToString().Substring(StartIndex,
                            index - StartIndex);
                    string FuncStr1 = FuncStr.Substring(OldStr.Length);
                    char[] charStr = FuncStr1.ToCharArray();
                    // Any character other than a space between "Function" and the name, a tab or
                    // newline included, rejects this occurrence.
                    for (int i = 0; i < charStr.Length; i++)
                    {
                        if (charStr[i].CompareTo(' ') != 0)
                        {
                            check = false;
                            break;
                        }
                    }
                    if (check == true)
                    {
                        break;
                    }
                }
                // Moves the search start past the rejected occurrence so the next pass finds a
                // later one.
                count = index + this.m_strFunctionMain.Length;
            } while (true);
            if (StartIndex != -1)
            {

                // The end of the definition is the first "end" after the header start, followed
                // later by "Function"; both are matched without regard to case.
                int EndIndex = builder.ToString().IndexOf("end", StartIndex, StringComparison.CurrentCultureIgnoreCase);
                if (EndIndex == -1)
                {
                    throw new Exception("End function not found in the given expression text.");
                }
                int EndFunc = builder.ToString().IndexOf(OldStr, EndIndex, StringComparison.CurrentCultureIgnoreCase);
                if (EndFunc == -1)
                {
                    throw new Exception("End function not found in the given expression text.");
                }
                // Moves past "Function" so the extracted span includes the whole "End Function".
                EndFunc = EndFunc + OldStr.Length;
                String FuncString = builder.ToString().Substring(StartIndex, EndFunc - StartIndex);
                // The header ends at the first balanced parentheses of the extracted span, so the
                // returned body leaves out the parameter list.
                int sigEnd = GetEndOfFuncPosition(FuncString);
                string sig = FuncString.Substring(0, sigEnd + 1);
                StrRetVal = FuncString.Substring(sigEnd + 1, FuncString.Length - sigEnd - 1);
            }
            return StrRetVal;
        }

        /// <summary>
        /// Returns the header of FunctionName, from the preceding "Function" through the ')' that
        /// closes its parameter list. Unlike GetFunctionBody, it takes the first occurrence of the
        /// name, ignoring case, without checking what lies between the name and "Function". It
        /// throws if no "Function" comes before the name or no "end" followed by "Function" comes
        /// after it.
        /// </summary>
        public string GetFunctionSignature(string FunctionName)
        {
            if (FunctionName.Length == 0)
            {
                throw new ArgumentException("Invalid Main Function Name");
            }
            if (this.m_strExpressionText.Length == 0)
            {
                throw new ArgumentException("Invalid Expression Text");
            }
            String OldStr = "Function";
            string StrRetVal = "";
            System.Text.StringBuilder builder = new System.Text.StringBuilder(this.m_strExpressionText);
            int FunctionIndex = builder.ToString().IndexOf(FunctionName, StringComparison.CurrentCultureIgnoreCase);
            if (FunctionIndex == -1)
            {
                throw new ArgumentException("Function Not found.");
            }

            int StartIndex = builder.ToString().Substring(0, FunctionIndex).LastIndexOf(OldStr);
            if (StartIndex == -1)
            {
                throw new Exception("Nothing found.");
            }

            if (StartIndex != -1)
            {
                int EndIndex = builder.ToString().IndexOf("end", StartIndex, StringComparison.CurrentCultureIgnoreCase);
                if (EndIndex == -1)
                {
                    throw new Exception("End function not found in the given expression text.");
                }
                int EndFunc = builder.ToString().IndexOf(OldStr, EndIndex, StringComparison.CurrentCultureIgnoreCase);
                if (EndFunc == -1)
                {
                    throw new Exception("End function not found in the given expression text.");
                }
                EndFunc = EndFunc + OldStr.Length;
                String FuncString = builder.ToString().Substring(StartIndex, EndFunc - StartIndex);
                int sigEnd = GetEndOfFuncPosition(FuncString);
                StrRetVal = FuncString.Substring(0, sigEnd + 1);
            }
            return StrRetVal;
        }

        /// <summary>
        /// Finds the header of FunctionName the same way GetFunctionSignature does and returns the
        /// whole expression text with that header replaced by newSignature. The stored
        /// ExpressionText is not changed, so callers must assign the result back to keep it.
        /// Example: replacing "Function Generate([A])" with "Function Generate([A], [B])" leaves
        /// the body untouched.
        /// </summary>
        public string ModifyFunctionSignature(string newSignature, string FunctionName)
        {
            if (FunctionName.Length == 0)
            {
                throw new ArgumentException("Invalid Main Function Name");
            }
            if (this.m_strExpressionText.Length == 0)
            {
                throw new ArgumentException("Inalid Expression Text");
            }
            String OldStr = "Function";
            string StrRetVal = "";
            System.Text.StringBuilder builder = new System.Text.StringBuilder(this.m_strExpressionText);
            int FunctionIndex = builder.ToString().IndexOf(FunctionName, StringComparison.CurrentCultureIgnoreCase);
            if (FunctionIndex == -1)
            {
                throw new ArgumentException("Function Not found.");
            }

            int StartIndex = builder.ToString().Substring(0, FunctionIndex).LastIndexOf(OldStr);
            if (StartIndex == -1)
            {
                throw new Exception("Nothing found.");
            }

            if (StartIndex != -1)
            {
                int EndIndex = builder.ToString().IndexOf("end", StartIndex, StringComparison.CurrentCultureIgnoreCase);
                if (EndIndex == -1)
                {
                    throw new Exception("End function not found in the given expression text.");
                }
                int EndFunc = builder.ToString().IndexOf(OldStr, EndIndex, StringComparison.CurrentCultureIgnoreCase);
                if (EndFunc == -1)
                {
                    throw new Exception("End function not found in the given expression text.");
                }
                EndFunc = EndFunc + OldStr.Length;
                String FuncString = builder.ToString().Substring(StartIndex, EndFunc - StartIndex);
                int sigEnd = GetEndOfFuncPosition(FuncString);
                StrRetVal = FuncString.Substring(0, sigEnd + 1);
                // Removes exactly the header, sigEnd + 1 characters from the header start, and
                // then inserts the new one in its place.
                builder.Remove(StartIndex, sigEnd + 1);
                builder.Insert(StartIndex, newSignature);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Builds a header whose parameters are the property names in brackets, in set order, which
        /// matches the argument order EvaluateExpression uses. Example: properties A and B with the
        /// name Generate give "Function Generate([A], [B])"; a null or empty set gives "Function
        /// Generate()".
        /// </summary>
        public string CreateFunctionSignature(IExpressionPropertySet ipPropertyset, string FunctionName)
        {
            string retVal = "";
            retVal = String.Format("Function {0}(", FunctionName);
            if (ipPropertyset != null)
            {
                for (int i = 0; i < ipPropertyset.Count; i++)
                {
                    retVal = retVal + "[" + ipPropertyset.GetValueByIndex(i).Name + "]";
                    // A separator follows every name except the last.
                    if ((i + 1) < ipPropertyset.Count)
                    {
                        retVal = retVal + ", ";
                    }
                }
            }
            retVal = retVal + ")";
            return retVal;
        }
        #endregion

    }
}
