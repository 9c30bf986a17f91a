/*
 * Runs a VBScript or JScript function held in expression text through the MSScript ScriptControl
 * and returns its result as a string. It also offers string helpers that find, read and rewrite
 * Function definitions in that text. Four fields hold the text, the function to run, the property
 * set and the language. The full EvaluateExpression overwrites all four, and the parameterless
 * overload and the text helpers read them. The static helpers turn a feature's field values, or a
 * table's field names, into a property set whose entries become the function's positional
 * arguments. CreateFunctionSignature builds a matching header from such a set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using MSScript;
using ESRI.ArcGIS.Geodatabase;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Lib
{
    ///<summary>
    /// An object that parses an expression such as a VBScript 
    /// expression and evaluates it. 
    /// </summary>
    [ComVisible(true),
    ClassInterface(ClassInterfaceType.None),
    Guid("BEC09CC8-FE99-4b62-8B2E-BC0CB700AABC")]
    public class ExpressionParser : IExpressionParser
    {
        #region Member variables
        /// <summary>
        /// Name of the script function that Run calls; the default Generate has eight characters,
        /// enough to pass the five-character minimum in EvaluateExpression.
        /// </summary>
        private string m_strFunctionMain;
        private IExpressionPropertySet m_ipPropertySet;
        private pltsExpressionType m_nExpressionType;
        /// <summary>
        /// Starts as an empty string rather than null, so the Length checks in the text helpers can
        /// run before any text is set.
        /// </summary>
        private string m_strExpressionText = "";
        #endregion

        #region Constructors
        public ExpressionParser()
        {
            this.m_strFunctionMain = "Generate";
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns the index of the ')' that closes the first '(' in the string, tracking nested
        /// pairs with a stack of open positions. For "Function F(a, (b)) x" the '(' at 10 and 14
        /// are pushed, the ')' at 16 pops one, and the ')' at 17 empties the stack, so 17 is
        /// returned.
        /// </summary>
        private int GetEndOfFuncPosition(string str)
        {
            int i = -1;
            StringBuilder stringBld = new StringBuilder(str);
            System.Collections.Stack stkParent = new System.Collections.Stack();

            while (++i < stringBld.Length)
            {
                if (stringBld[i] == '(')
                {
                    stkParent.Push(i);
                    continue;
                }
                else if (stringBld[i] == ')')
                {
                    // A ')' met while no '(' is open pops an empty stack, and Stack.Pop then
                    // throws InvalidOperationException.
                    stkParent.Pop();
                    if (stkParent.Count == 0)
                        return i;
                }
            }

            // Reached when the first group never closes or the text has no '(' at all.
            return -1;
        }

        /// <summary>
        /// Puts a line break right after the closing parenthesis of the first parameter list, so a
        /// body written on the same line as the header starts on a new line. For example, "Function
        /// Generate(a) Generate = a End Function" becomes "Function Generate(a)", a line break,
        /// then " Generate = a End Function".
        /// </summary>
        private string ReplaceParameters(string strExpression, IExpressionPropertySet ipSet)
        {
            StringBuilder strbldFunctionBody = new StringBuilder();
            int paramEndPos = GetEndOfFuncPosition(strExpression);

            if (paramEndPos == -1)
                throw new System.Exception("Invalid function expression.");

            string strTemp = strExpression.Substring(paramEndPos + 1, strExpression.Length - paramEndPos - 1);

            strbldFunctionBody.Append(strExpression.Substring(0, paramEndPos + 1));
           
            strbldFunctionBody.Append("\n");

            strbldFunctionBody.Append(strTemp);
            
            return strbldFunctionBody.ToString();
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Builds a property set holding the current value of each supported field of one feature,
        /// named after the field, in field order. A null feature or any failure is passed to the
        /// exception handler and null is returned, so callers must check the result.
        /// </summary>
        static public IExpressionPropertySet GetExpressionPropertySetFromFeature(IFeature ipFeature)
        {
            IExpressionPropertySet ipSet = null;
            try
            {
                //check for nulls
                if (ipFeature == null)
                    throw new System.Exception("Feature Can't be null");

                //parse the fields
                int intFieldCount = ipFeature.Fields.FieldCount;
                ipSet = new ExpressionPropertySet();

                for (int ix = 0; ix < intFieldCount; ix++)
                {
                    IField ipField = ipFeature.Fields.get_Field(ix);
                    // A null field ends the scan; fields after it are not added.
                    if (ipField == null)
                        break;
                    // Only date, double, integer, OID, string and single fields become properties;
                    // other types such as geometry or blob are skipped, so property indexes need
                    // not match field indexes.
                    if (ipField.Type == esriFieldType.esriFieldTypeDate ||
                        ipField.Type == esriFieldType.esriFieldTypeDouble ||
                        ipField.Type == esriFieldType.esriFieldTypeInteger ||
                        ipField.Type == esriFieldType.esriFieldTypeOID ||
                        ipField.Type == esriFieldType.esriFieldTypeString ||
                        ipField.Type == esriFieldType.esriFieldTypeSingle)
                        ipSet.AddPropertyByValue(ipField.Name.ToString(), ipFeature.get_Value(ix), 
                            "Field Value in " + ipField.Name.ToString());
                }

            }
            catch (System.Exception e)
            {
                PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("ExpressionParser::GetExpressionPropertySetFromFeature()", e);
                return null;
            }

            return ipSet;
        }

        /// <summary>
        /// Describes a table or feature class rather than one row. Each supported field yields two
        /// properties with null values and a description: its own name and the name plus _arr, e.g.
        /// AREA and AREA_arr. Any other dataset type, a null dataset or a failure goes to the
        /// exception handler and null is returned.
        /// </summary>
        static public IExpressionPropertySet GetExpressionPropertySetFromDataSet(IDataset ipDataset)
        {
            IExpressionPropertySet ipSet = null;
            try
            {
                //check for nulls
                if (ipDataset == null)
                    throw new System.ArgumentException("Null Data Set");

                //check the type of the dataset
                if (ipDataset is IFeatureClass || ipDataset is ITable)
                {
                    IClass pClass = ipDataset as IClass;
                    int intFieldCount = pClass.Fields.FieldCount;
                    ipSet = new ExpressionPropertySet();
                    for (int ix = 0; ix < intFieldCount; ix++)
                    {
                        IField ipField = pClass.Fields.get_Field(ix);

                        if (ipField == null)
                            break;

                        if (ipField.Type == esriFieldType.esriFieldTypeDate ||
                            ipField.Type == esriFieldType.esriFieldTypeDouble ||
                            ipField.Type == esriFieldType.esriFieldTypeInteger ||
                            ipField.Type == esriFieldType.esriFieldTypeOID ||
                            ipField.Type == esriFieldType.esriFieldTypeString ||
                            ipField.Type == esriFieldType.esriFieldTypeSingle)
                        {   
                            ipSet.AddPropertyByValue(ipField.Name.ToString(), null,
                                "Concatenated values of field :" + ipField.Name.ToString());
                            ipSet.AddPropertyByValue(ipField.Name.ToString() + "_arr", null,
                                "Array of values of field :" + ipField.Name.ToString());
                        }
                    }
                }
                else
                    throw new System.ArgumentException("Data set has to be either a Table or Feature Class.");
            }
            catch (System.Exception e)
            {
                PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(e);
                return null;
            }

            return ipSet;
        }
        #endregion

        #region IExpressionParser Members

        public string ExpressionText
        {
            get
            {
                return this.m_strExpressionText;
            }
            set 
            {
                string strTemp = value;

                // Null or empty text is rejected; any other text is stored as is, and the
                // five-character minimum applies only in EvaluateExpression.
                if (strTemp == null || strTemp.Length == 0)
                    throw new System.ArgumentException("Invalid Expression Text value.");
            
                this.m_strExpressionText = strTemp;
            }
        }

        public string MainFunctionName
        {
            get
            {
                return this.m_strFunctionMain;
            }
            set
            {
                string strTemp = value;
                
                if (strTemp == null || strTemp.Length == 0)
                    throw new System.ArgumentException("Invalid Main Function Name value.");
                
                this.m_strFunctionMain = strTemp;
            }
        }

        public IExpressionPropertySet PropertySet
        {
            get
            {
                return this.m_ipPropertySet;
            }
            set
            {
                this.m_ipPropertySet = value;
            }
        }

        public pltsExpressionType ExpressionType
        {
            get
            {
               return this.m_nExpressionType;
            }
            set
            {
                if (!Enum.IsDefined(typeof(pltsExpressionType), value))
                    throw new System.ArgumentException("Invalid Expression Type Value.");

                this.m_nExpressionType = value;
            }
        }

        /// <summary>
        /// Stores and checks the inputs, puts a line break after the first parameter list, loads
        /// the code into a new ScriptControl and calls the function with one positional argument
        /// per property. It returns ToString of the function's result. Errors raised before the
        /// control exists are rethrown unchanged; later errors are rethrown as ArgumentException
        /// carrying the script error details.
        /// </summary>
        public string EvaluateExpression(string strExpression, 
            string strFunctionName, 
            IExpressionPropertySet ipPropSet, 
            pltsExpressionType eType)
        {
            string strRetval = "";
            MSScript.ScriptControl pScriptControl = null;

            try
            {
                this.m_strExpressionText = strExpression;
                this.m_strFunctionMain = strFunctionName;
                this.m_ipPropertySet = ipPropSet;
                // All four values are stored before they are checked, so a call that then throws
                // still leaves them in the fields read by the parameterless overload and the text
                // helpers.
                this.m_nExpressionType = eType;

                //check for minimum length
                if (this.m_strExpressionText == null || m_strExpressionText.Length < 5)
                    throw new System.ArgumentException("Invalid Expression Text");
                else if (this.m_strFunctionMain == null || m_strFunctionMain.Length < 5)
                    throw new System.ArgumentException("Invalid Expression Main Function");
                else if (!Enum.IsDefined(typeof(pltsExpressionType), m_nExpressionType))
                    throw new System.ArgumentException("Invalid Expression Type Value.");

                // Reached only when the text and the function name each have at least five
                // characters and the type is a defined value; a four-letter name such as Calc is
                // rejected.
                strExpression = ReplaceParameters(strExpression, ipPropSet);

                //create a script control object
                pScriptControl = new MSScript.ScriptControlClass();
                // pltsVBExpression selects VBScript; every other defined value selects JScript.
                if (eType == pltsExpressionType.pltsVBExpression)
                    pScriptControl.Language = "VBScript";
                else
                    pScriptControl.Language = "JScript";

                //add the expression to the script control
                pScriptControl.AddCode(strExpression);
                
                //Create parameter arrays
                object[] objects = null;
                // Arguments are passed by position in property set order, so the set must list its
                // values in the order of the function's parameters, as a header built by
                // CreateFunctionSignature does. A null or empty set calls the function with no
                // arguments.
                if (ipPropSet == null || ipPropSet.Count == 0)
                    objects = new object[0];
                else
                {
                    objects = new object[ipPropSet.Count];

                    for (int ix = 0; ix < ipPropSet.Count; ix++)
                    {
                        // Array values are copied element by element into a new object[]; for
                        // example an int[] {1, 2} reaches the script as an object[] holding 1 and
                        // 2.
                        if (ipPropSet.GetValue(ix).Value != null &&
                            ipPropSet.GetValue(ix).Value.GetType().IsArray)
                        {
                            Array pArray = (Array)ipPropSet.GetValue(ix).Value;
                            object[] ipObjects = new object[pArray.Length];
                            
                            for (int ij = 0; ij < pArray.Length; ij++)
                                ipObjects[ij] = pArray.GetValue(ij);
                            objects[ix] = ipObjects;
                        }
                        else
                        {
                            objects[ix] = ipPropSet.GetValue(ix).Value;
                        }
                    }
                }

                // A null return value makes ToString throw, and that exception is then reported
                // through the script error path below.
                strRetval = pScriptControl.Run(strFunctionName, ref objects).ToString();
            }
            catch (System.Exception e)
            {
                //handle errors gracefully
                if (pScriptControl == null)
                    throw;

                // Reached only after the control was created. Its Error object supplies the
                // number, line, column, source, description and text, and the original exception
                // is kept as the inner exception.
                MSScript.IScriptError pError = pScriptControl.Error;

                string strErrorType = string.Format("Error {0} at Line: {1} Column: {2} \n Source: {3} \n Description {4} \n Text {5}",
                    pError.Number, 
                    pError.Line,
                    pError.Column,
                    pError.Source,
                    pError.Description,
                    pError.Text);
                throw new System.ArgumentException(strErrorType, e);
            }

            return strRetval;
        }

        /// <summary>
        /// Uses the stored fields, so the property setters or an earlier full call must have set
        /// them; the same checks apply.
        /// </summary>
        public string EvaluateExpression()
        {
            return EvaluateExpression(this.m_strExpressionText, this.m_strFunctionMain,
                this.m_ipPropertySet, this.m_nExpressionType);
        }

        /// <summary>
        /// Takes the text between the first "Function " and the next '('. It is case sensitive and
        /// needs the trailing space; without a match it throws.
        /// </summary>
        public string ExtractFirstFunctionName()
        {
            string strFuncName = "";

            if (this.m_strExpressionText.Length == 0)
                throw new System.ArgumentException("Invalid expression text");

            //find the first occurence of the "Function" key word
            string key = "Function ";
            int startFuncNamePos = m_strExpressionText.IndexOf(key);
            if (startFuncNamePos == -1)
                throw new System.ArgumentException("Function Definition Not found.");
            startFuncNamePos += key.Length;

            //find the first occurence of "(" in string
            strFuncName = m_strExpressionText.Substring(startFuncNamePos,
                m_strExpressionText.IndexOf("(", startFuncNamePos) - startFuncNamePos);

            // For "Function  Generate (a)" the text between the keyword and '(' is " Generate ",
            // which is trimmed to Generate. If no '(' follows, the negative length makes Substring
            // throw ArgumentOutOfRangeException.
            return strFuncName.Trim();
        }

        /// <summary>
        /// Returns the main function's text after its parameter list, up to and including the
        /// closing End Function. For Function Generate(a), a line break, Generate = a, a line break
        /// and End Function, it returns everything after (a). The loop looks for the first
        /// occurrence of the main function name, in any case, that directly follows the Function
        /// keyword.
        /// </summary>
        public string GetFunctionBody()
        {
            if (this.m_strFunctionMain.Length == 0)
                throw new System.ArgumentException("Invalid Main Function Name");
            else if (this.m_strExpressionText.Length == 0)
                throw new System.ArgumentException("Inalid Expression Text");

            string key = "Function";
            string text = "";
            StringBuilder strBld = new StringBuilder(this.m_strExpressionText);
            int retVal = 0;
            int curPos = 0;
            int startPos = 0;

            //do searching for the end of current "Function" kew word pair
            do
            {
                retVal = strBld.ToString().IndexOf(m_strFunctionMain, curPos, StringComparison.CurrentCultureIgnoreCase);
                if (retVal == -1)
                    throw new ArgumentException("Function Definition Not found.");
                // The keyword is searched for in the whole text before the current match.
                startPos = strBld.ToString().Substring(0, retVal).LastIndexOf(key);
                // A match with no Function keyword before it, or with anything but spaces between
                // that keyword and the name, is skipped; this passes over uses of the name inside
                // a body, such as Generate = a.
                if (startPos != -1)
                {
                    //make sure we only got white spaces in between
                    bool bOnlyWhiteSpaces = true;
                    string str = strBld.ToString(startPos, retVal - startPos);
                    string strCheck = str.Substring(key.Length);
                    char[] retCharArray = strCheck.ToCharArray();
                    for (int ij = 0; ij < retCharArray.Length; ij++)
                    {
                        // Only the space character counts here; a tab or a line break between the
                        // keyword and the name rejects the match.
                        if (retCharArray[ij].CompareTo(' ') != 0)
                        {
                            bOnlyWhiteSpaces = false;
                            break;
                        }
                    }
                    if (bOnlyWhiteSpaces)
                        break;
                }
                // Searching resumes after the rejected match. When no further match exists the
                // search throws, so the loop ends either at an accepted header or with an
                // exception.
                curPos = retVal + m_strFunctionMain.Length;

            }
            while (true);

            //at this point we have to have at least two "Function" keywords
            //if not the expression is invalid.
            if (startPos != -1)
            {
                // The function ends at the first Function keyword, in any case, found from the
                // first occurrence of end after the header. That end can sit inside any word, not
                // only in End Function.
                int retVal2 = strBld.ToString().IndexOf("end", startPos, StringComparison.CurrentCultureIgnoreCase);
                if (retVal2 == -1)
                    throw new System.Exception("End function not found in the given expression text.");
                retVal2 = strBld.ToString().IndexOf(key, retVal2, StringComparison.CurrentCultureIgnoreCase);
                if (retVal2 == -1)
                    throw new System.Exception("End function not found in the given expression text.");

                retVal2 += key.Length;

                string strFunction = strBld.ToString().Substring(startPos, retVal2 - startPos);
                int paramEndPos = GetEndOfFuncPosition(strFunction);
                string strFuncSignature = strFunction.Substring(0, paramEndPos + 1);
                // The body starts right after the ')' that closes the header's first parameter
                // group and runs through the closing keyword.
                text = strFunction.Substring(paramEndPos + 1, strFunction.Length - paramEndPos - 1);
            }

            //everything is valid we return the new expression text.
            return text;
        }

        /// <summary>
        /// Returns the header from the Function keyword through the ')' that closes its parameter
        /// list, e.g. Function Generate(a). Unlike GetFunctionBody, it takes the first occurrence
        /// of the name in any case without checking what lies between, so the nearest Function
        /// keyword before that occurrence is used. The text must still contain end and then
        /// Function after the header.
        /// </summary>
        public string GetFunctionSignature(string FunctionName)
        {
            if (FunctionName.Length == 0)
                throw new System.ArgumentException("Invalid Main Function Name");
            else if (this.m_strExpressionText.Length == 0)
                throw new System.ArgumentException("Invalid Expression Text");

            string key = "Function";
            string text = "";
            StringBuilder strBld = new StringBuilder(this.m_strExpressionText);
            int retVal = 0;

            //do searching for the end of current "Function" key word pair
            retVal = strBld.ToString().IndexOf(FunctionName, StringComparison.CurrentCultureIgnoreCase);
            if (retVal == -1)
                throw new ArgumentException("Function Not found.");
            int startPos = strBld.ToString().Substring(0, retVal).LastIndexOf(key);

            if (startPos == -1)
                throw new System.Exception("Nothing found.");

            //at this point we have to have at least two "Function" keywords
            //if not the expression is invalid.
            if (startPos != -1)
            {
                int retVal2 = strBld.ToString().IndexOf("end", startPos, StringComparison.CurrentCultureIgnoreCase);
                if (retVal2 == -1)
                    throw new System.Exception("End function not found in the given expression text.");
                retVal2 = strBld.ToString().IndexOf(key, retVal2, StringComparison.CurrentCultureIgnoreCase);
                if (retVal2 == -1)
                    throw new System.Exception("End function not found in the given expression text.");

                retVal2 += key.Length;

                string strFunction = strBld.ToString().Substring(startPos, retVal2 - startPos);
                int paramEndPos = GetEndOfFuncPosition(strFunction);
                text = strFunction.Substring(0, paramEndPos + 1);
            }

            //everything is valid we return the new expression text.
            return text;
        }

        /// <summary>
        /// Replaces the header, located as in GetFunctionSignature, with newSignature and returns
        /// the whole new text. The stored expression text is not changed.
        /// </summary>
        public string ModifyFunctionSignature(string newSignature, string FunctionName)
        {
            string key = "Function";

            if (FunctionName.Length == 0)
                throw new System.ArgumentException("Invalid Main Function Name");
            else if (this.m_strExpressionText.Length == 0)
                throw new System.ArgumentException("Inalid Expression Text");

            StringBuilder strBld = new StringBuilder(this.m_strExpressionText);
            int retVal = 0;

            //do searching for the end of current "Function" key word pair
            retVal = strBld.ToString().IndexOf(FunctionName, StringComparison.CurrentCultureIgnoreCase);
            if (retVal == -1)
                throw new ArgumentException("Function Not found.");
            int startPos = strBld.ToString().Substring(0, retVal).LastIndexOf(key);

            if (startPos == -1)
                throw new System.Exception("Nothing found.");

            //at this point we have to have at least two "Function" keywords
            //if not the expression is invalid.
            if (startPos != -1)
            {
                int retVal2 = strBld.ToString().IndexOf("end", startPos, StringComparison.CurrentCultureIgnoreCase);
                if (retVal2 == -1)
                    throw new System.Exception("End function not found in the given expression text.");
                retVal2 = strBld.ToString().IndexOf(key, retVal2, StringComparison.CurrentCultureIgnoreCase);
                if (retVal2 == -1)
                    throw new System.Exception("End function not found in the given expression text.");

                retVal2 += key.Length;

                string strFunction = strBld.ToString().Substring(startPos, retVal2 - startPos);
                int paramEndPos = GetEndOfFuncPosition(strFunction);
                string strFuncSignature = strFunction.Substring(0, paramEndPos + 1);
                // Removes exactly the old header, from the Function keyword through its closing
                // ')', and inserts the new one at the same position, so the body and End Function
                // stay in place.
                strBld.Remove(startPos, paramEndPos + 1);
                strBld.Insert(startPos, newSignature);
            }

            //everything is valid we return the new expression text.
            return strBld.ToString();
        }

        /// <summary>
        /// Builds a header whose parameters are the property names in set order, each in square
        /// brackets. For example, a set with AREA and AREA_arr and the name Generate gives Function
        /// Generate([AREA], [AREA_arr]). A null or empty set gives Function Generate().
        /// </summary>
        public string CreateFunctionSignature(IExpressionPropertySet ipPropertyset, string FunctionName)
        {
            string strRetVal = string.Format("Function {0}(", FunctionName);

            if (ipPropertyset != null)
            {
                for (int ix = 0; ix < ipPropertyset.Count; ix++)
                {
                    strRetVal += "[" + ipPropertyset.GetValue(ix).Name + "]";
                    if ((ix + 1) < ipPropertyset.Count)
                        strRetVal += ", ";
                }
            }

            return strRetVal + ")";
           
        }
        #endregion

    }
}
