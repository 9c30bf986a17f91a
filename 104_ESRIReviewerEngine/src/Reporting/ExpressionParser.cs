/*
 * Runs one VBScript or JScript function through the COM script control and returns its result as a
 * string, passing the entries of a property set as positional arguments. Callers either set
 * ExpressionText, MainFunctionName, ExpressionType and PropertySet and call EvaluateExpression2,
 * or pass all four values to EvaluateExpression, which stores them in those fields. Before
 * running, ReplaceParameters keeps the text through the closing parenthesis of the first parameter
 * list, adds a newline and turns "$[" into "[" in the rest. The other members find a named
 * function's header or body with plain text searches for "Function" and "end", and two static
 * helpers build property sets from a feature's or a dataset's fields.
 */
using System;
using System.Text;
using MSScript;

namespace ESRI.Reviewer.Engine.Reporting
{
    /// <summary>
    /// ExpressionParser: Parses an expression text and returns the evaluated result as a string.
    /// </summary>
    /// <remarks>
    /// By default the MainFunctionName property is set to "Generate".
    /// A Main function name has to be defined in the expression text. 
    /// Use the MainFunctionName property to mention the name other than the default.
    /// </remarks>
    /// <example>
    /// <code>
    /// IExpressionParser ipExp = new ExpressionParser();
    /// ipExp.ExpressionText = "Function Generate(Test)\n  x = x + \"e \"\n  Generate = \"This is a string for :\" + x\nend function";             
    /// IExpressionPropertySet ipSet =  new ExpressionPropertySetClass();
    /// ipSet.AddPropertyByValue("test",null,"Enter Your name");
    /// ipExp.PropertySet = ipSet;
    /// System.Console.WriteLine(ipExp.EvaluateExpression2());
    /// </code>
    /// </example>
    
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("EED979C1-8874-4217-BA1F-CA7206F7D41F")]

    public class ExpressionParser: IExpressionParser
    {
        #region private variables declaration

        /// <summary>
        /// The setter rejects null or empty text, but EvaluateExpression stores its argument here
        /// without that check.
        /// </summary>
        private String m_strExpressionText = "";
        /// <summary>
        /// Set to "Generate" by the constructor.
        /// </summary>
        private String m_strFunctionMain = null;
        private IExpressionPropertySet m_ipPropertySet = null;
        /// <summary>
        /// pltsVBScript selects VBScript, and every other value selects JScript.
        /// </summary>
        private pltsExpressionType m_nExpressionType;
        /// <summary>
        /// Incremented in ReplaceParameters for each property whose value is non-null, and nothing
        /// resets it, so it accumulates over evaluations. EvaluateExpression reads it to decide
        /// what kind of exception to throw.
        /// </summary>
        private int m_nValueCount;



        #endregion
        /// <summary>
	    /// Standard default constructor creates a new instance of this class.
	    /// </summary>
        public ExpressionParser()
        {
            this.m_strFunctionMain = "Generate";
        }

        /// <summary>
        /// Returns the index of the ')' that empties the stack, that is, the one closing the first
        /// '('. For "Function Generate(x)" this is 19. It returns -1 when no such ')' exists, and a
        /// ')' read while the stack is empty makes Stack.Pop throw InvalidOperationException.
        /// </summary>
        private int GetEndOfFuncPosition(String str)
        {
            int nIndex = -1;
            System.Text.StringBuilder strBuff = new System.Text.StringBuilder(str);
            
            System.Collections.Stack myStack = new System.Collections.Stack();

            while ((++nIndex) < strBuff.Length)
            {
                if (strBuff[nIndex] == '(')
                {
                    myStack.Push(nIndex);
                }
                else if(strBuff[nIndex] == ')')
                {
                    int nLastIndex = (int)myStack.Pop();  
                    if (myStack.Count == 0)
                    {
                        return nIndex;
                    }

                }
            }
            return -1;            
        }

        private String ReplaceParameters(String strExpression, IExpressionPropertySet ipSet)
        {
            //Find the points to Split the string at
            System.Text.StringBuilder strBuff = new System.Text.StringBuilder();
              

            // The header ends at the closing parenthesis of the first parameter list. Without one,
            // the expression is rejected.
            int nStart = GetEndOfFuncPosition(strExpression);
            
            if (nStart == -1)
            {
                throw new System.Exception("Invalid function expression.");
            } 
         

            String strText = strExpression.Substring(nStart + 1, strExpression.Length - nStart - 1);
            

            
            // Taking nStart + 1 characters keeps the closing ')' in the header.
            String strHeader = strExpression.Substring(0, nStart + 1);
            strBuff.Append(strHeader);
            strBuff.Append("\n");
            // Only counts the non-null property values into m_nValueCount; the text built here is
            // not changed by this loop.
            for (int nIndex = 0; ipSet != null && nIndex < ipSet.Count; nIndex++)
            {
                IExpressionPropertyValue ipPropValue = ipSet.GetValueByIndex(nIndex);
                String strPropName = ipPropValue.Name;
                if (ipPropValue.Value != null)
                {
                    this.m_nValueCount++;
                    strPropName = ipPropValue.Value.ToString();
                }
            }
            // "$[Name]" in the body becomes "[Name]", while the header is left untouched.
            strText = strText.Replace("$[", "[");
            strBuff.Append(strText);
            return strBuff.ToString();

        }

        #region Public Methods

        /// <summary>
        /// Builds one property per date, OID, double, integer, single or string field, named after
        /// the field and holding the feature's value for it. Other field types are skipped. A null
        /// feature, or any exception, is written to the console and gives null.
        /// </summary>
        public static IExpressionPropertySet GetExpressionPropertySetFromFeature(ESRI.ArcGIS.Geodatabase.IFeature ipFeature)
        {
            IExpressionPropertySet ipSet = null;
            try
            {
                if (ipFeature == null)
                {
                    throw new System.Exception("Feature Can't be null");
                }
                else
                {
                    int nFieldCount = ipFeature.Fields.FieldCount;
                     ipSet = new ExpressionPropertySetClass();
                    for (int nIndex = 0; nIndex < nFieldCount; nIndex++)
                    {

                        ESRI.ArcGIS.Geodatabase.IField ipField = ipFeature.Fields.get_Field(nIndex);
                        // A null field stops the loop, and the properties added so far are kept.
                        if (ipField == null)
                        {
                            System.Console.Write("field is null Howe The Hell Is it Posible");
                            break;
                        }
                        if (ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDate
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeOID
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDouble
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSingle
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString)
                        //Exclude the geometry types    
                        {
                            ipSet.AddPropertyByValue(ipField.Name.ToString(),ipFeature.get_Value(nIndex),"Field Value in "+ipField.Name.ToString());
                                                        
                        }

                    }
                     
                }
            }
            catch (System.Exception exc)
            {
                System.Console.WriteLine("Data Reviewer" +":"+exc.Message);
                return null;
            }
            return ipSet;

        }

        /// <summary>
        /// Accepts only feature classes and tables, and adds two properties with null values for
        /// each field of the same six types. For example, field ELEV gives "ELEV" and "ELEV_arr".
        /// </summary>
        public static IExpressionPropertySet GetExpressionPropertySetFromDataSet(ESRI.ArcGIS.Geodatabase.IDataset ipDataset)
        {
            IExpressionPropertySet ipSet = null;
            try
            {
                if (ipDataset == null)
                {
                    throw new System.ArgumentException("Null Data Set");
                }
                if (ipDataset is ESRI.ArcGIS.Geodatabase.IFeatureClass || ipDataset is ESRI.ArcGIS.Geodatabase.ITable)
                {
                    ESRI.ArcGIS.Geodatabase.IClass ipClass = ipDataset as ESRI.ArcGIS.Geodatabase.IClass;
                    int nFieldCount = ipClass.Fields.FieldCount;
                    ipSet = new ExpressionPropertySetClass();
                    for (int nIndex = 0; nIndex < nFieldCount; nIndex++)
                    {

                        ESRI.ArcGIS.Geodatabase.IField ipField = ipClass.Fields.get_Field(nIndex);
                        if (ipField == null)
                        {
                            System.Console.Write("field is null Howe The Hell Is it Posible");
                            break;
                        }
                        if (ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDate
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeOID
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeDouble
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeSingle
                            || ipField.Type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString)
                        //Exclude the geometry types    
                        {
                            ipSet.AddPropertyByValue(ipField.Name.ToString(),null, "Concatenated values of field :" + ipField.Name.ToString());
                            ipSet.AddPropertyByValue(ipField.Name.ToString() + "_arr", null, "Array of values of field :" + ipField.Name.ToString());
                        }

                    }

                }
                else
                {
                    throw new System.ArgumentException("Data set has to be either a Table or Feature Class.");
                }
            }
            catch (System.Exception exc)
            {
                // Unlike the feature version, failures do not force null. The result is null only
                // if the exception came before the set was created; otherwise it is the partly
                // filled set.
                System.Console.WriteLine("Data Reviewer" + ":" + exc.Message);

            }
            return ipSet;   

        }

        
        #endregion
        
        #region IExpressionParser Members

        /// <summary>
        /// Gets or sets the value for ExpressionText property.
        /// </summary>
        /// <value>
        /// Expression text should be a valid script text with the main function
        /// </value>
        public string ExpressionText
        {
            get 
            {
                return this.m_strExpressionText;
            }
            set 
            {
                // Null or empty text is rejected; any other text is stored as given.
                string newValue = value;
                if (newValue == null || newValue.Length == 0)
                {
                    throw new System.ArgumentException("Invalid Expression Text value.");
                }
                this.m_strExpressionText = newValue;
            }
        }
        
        /// <summary>
        /// Gets or sets the valeu for the main function name.
        /// </summary>
        /// <value>
        /// string.
        /// MainFunctionName is set to to "Generate" by default.
        /// </value>
        public string MainFunctionName
        {
            get 
            {
                return this.m_strFunctionMain;
            }
            set 
            {
                // Null or empty names are rejected. EvaluateExpression later demands at least five
                // characters.
                string newValue = value;
                if (newValue == null || newValue.Length == 0)
                {
                    throw new System.ArgumentException("Invalid Main Function Name value.");
                }
                this.m_strFunctionMain = newValue;
            }
        }

        /// <summary>
        /// Gets or sets the PropertySet.
        /// </summary>
        /// <value>
        /// IExpressionPropertySet.
        /// </value>
        /// <remarks>
        /// This Property is used to pass the properties to the main function.
        /// </remarks>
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

        /// <summary>
        /// Gets or sets the expression type.
        /// </summary>
        /// <value>
        /// pltsExpressionType.
        /// </value>
        public pltsExpressionType ExpressionType
        {
            get 
            {
                return this.m_nExpressionType;
            }
            set 
            {
                // Only defined enum values are stored.
                if (Enum.IsDefined(typeof(pltsExpressionType), value))
                {
                    m_nExpressionType = value;
                }
                else
                {
                    throw new System.ArgumentException("Invalid Expression Type Value.");                    
                }
            }
        }
        /// <summary>
        /// Evaluates the expression consisting of one main function
        /// and returns the result in the form of a string.</summary>
        /// <param name="strExpression">
        /// Expression Text.</param>
        /// <param name="strFunctionName">
        /// Function name</param>
        /// <param name="ipPropSet">Property set of parameters
        /// to the expression.</param>
        /// <param name="eType">Expression type</param>
        /// <returns>Output in the form of a string</returns>
        /// <remarks>
        /// The expression type can be VBScript or a JScript.
        /// </remarks>
        public string EvaluateExpression(
            string strExpression, 
            string strFunctionName, 
            IExpressionPropertySet ipPropSet, 
            pltsExpressionType eType)
        {
            String strOutput = "";
            ScriptControl sc = null;
            
            try
            {
                // The arguments overwrite the stored properties before validation, so they persist
                // even when validation then throws.
                this.m_strExpressionText = strExpression;
                this.m_strFunctionMain = strFunctionName;
                this.m_ipPropertySet = ipPropSet;
                this.m_nExpressionType = eType;


              /*
               * validate the Initial values of the properties  
               */ 
                if (m_strExpressionText == null || m_strExpressionText.Length < 5)
                {
                    throw new System.ArgumentException("Invalid Expression Text");
                }

                // Like the text check above, the function name needs at least five characters
                // here, which is stricter than the MainFunctionName setter.
                if (m_strFunctionMain == null || m_strFunctionMain.Length < 5)
                {
                    throw new System.ArgumentException("Invalid Expression Main Function");
                }
                if (!Enum.IsDefined(typeof(pltsExpressionType), m_nExpressionType))
                {
                    throw new System.ArgumentException("Invalid Expression Type Value.");
                }
                
                 /*
                  * Replace the parameters in the mainfunction 
                  * with the code text. 
                  * Script Control runs on text and for as many of 
                  * the parameters in the main function is left blank
                  * in the textText
                  * script control will not execute and throw exceptions
                  * at runtime indicating the invalid expressions.
                  * This need to be handelled explicitly for Expression Parser.
                  */ 
                strExpression = ReplaceParameters(m_strExpressionText, ipPropSet);
               
                // Any failure before this point leaves sc null, so the catch rethrows the original
                // exception unchanged.
                sc = new ScriptControlClass();

                // Only pltsVBScript selects VBScript; any other defined type runs as JScript.
                if (eType == pltsExpressionType.pltsVBScript)
                {
                    sc.Language = "VBScript";
                }
                else
                {
                    sc.Language = "JScript";
                }

                
                // Code that does not compile throws here, and the catch block reads the details
                // from sc.Error.
                sc.AddCode(strExpression);

             
                // One argument per property, in index order, so the property order must match the
                // parameter order of the function.
                object[] objArray = null;
                if (ipPropSet == null || ipPropSet.Count == 0)
                {
                    objArray = new object[0];
                }
                else 
                {
                    objArray = new object[ipPropSet.Count];
                    for (int nIndex = 0; nIndex < ipPropSet.Count; nIndex++)
                    {
                        
                        if (ipPropSet.GetValueByIndex(nIndex).Value != null && ipPropSet.GetValueByIndex(nIndex).Value.GetType().IsArray)
                        {
                            // An array value is copied element by element into a new object[] of
                            // the same length. Other values, null included, are passed as they
                            // are.
                            object[] ary = (object[])ipPropSet.GetValueByIndex(nIndex).Value;
                            object[] tmp = new object[ary.Length];
                            for (int i = 0; i < ary.Length; i++)
                            {
                                tmp[i] = ary[i];
                            }
                            objArray[nIndex] = tmp;
                        }
                        else
                            objArray[nIndex] = ipPropSet.GetValueByIndex(nIndex).Value;
                    }
                }
                
                // Calls the function by name with the prepared arguments and converts its return
                // value with ToString.
                strOutput = sc.Run(strFunctionName, ref objArray).ToString();
            }
            catch (System.Exception exc)
            {
                if (sc == null)
                    throw;
                
                // Script failures are reported through the control's Error object rather than only
                // through the caught exception.
                IScriptError sErr = sc.Error;
                if (sErr.Text != null)
                {
                    // When the script error carries source text, its number, position, source,
                    // description and text are wrapped with the original as the inner exception.
                    throw new System.Exception
                        (String.Format(
                        "Error {0} at Line: {1} Column: {2} \n Source: {3} \n Description {4} \n Text {5}",
                        sErr.Number, sErr.Line, sErr.Column, sErr.Source,
                        sErr.Description, sErr.Text),
                        exc);
                }
                else
                {

                    // If no non-null property value has ever been counted, a bare
                    // ArgumentException is thrown with no message and no inner exception.
                    if (m_nValueCount == 0)
                        throw new System.ArgumentException();
                    
                    throw new System.ArgumentException(
                        String.Format("Error {0} at Line: {1} Column: {2} \n Source: {3} \n Description {4} \n Text {5}",
                        sErr.Number, sErr.Line, sErr.Column, sErr.Source,
                        sErr.Description, sErr.Text),
                        exc);
                }
            }
            return strOutput;
        }
       /// <summary>
        /// Evaluates the expression consisting of one main function
        /// and returns the result in the form of a string.</summary>        
        /// <returns>Output in the form of a string</returns>
        /// <remarks>
        /// The expression type can be VBScript or a JScript.
        /// This method uses MainFunctionName,ExpressionText,ExpressionType 
        /// and PropertySet properties
        /// </remarks>
        public string EvaluateExpression2()
        {
            // Runs with whatever the properties currently hold, so they must be set beforehand.
            return this.EvaluateExpression(m_strExpressionText,m_strFunctionMain,m_ipPropertySet,m_nExpressionType);
         
        }

        /// <summary>
        /// Extracts the first function name from the
        /// given expression text.
        /// </summary>
        /// <returns>string. Function name</returns>
        public string ExtractFirstFunctionName()
        {
            // Returns the name after the first case-sensitive "Function ". For example, "Function
            // Generate(Test)" gives "Generate".
            if (m_strExpressionText.Length == 0)
            {
                throw new System.ArgumentException("Invalid expression text");
            }
            string start = "Function ";
            int nStart = m_strExpressionText.IndexOf(start);
            if (nStart == -1)
            {
                throw new System.ArgumentException("Function Definition Not found.");
            }
            // The name runs up to the next "(" and is trimmed. A missing "(" makes Substring throw
            // ArgumentOutOfRangeException.
            nStart += start.Length;
            //Extract the Function Signature.
            String signature = m_strExpressionText.Substring(nStart, 
                m_strExpressionText.IndexOf("(", nStart) - nStart).Trim();

            return signature ;

        }

        /// <summary>
        /// Returns the main functions body.
        /// </summary>
        /// <returns>
        /// A text file containing the script
        /// of the main function.
        /// </returns>
        /// <remarks>
        /// This method uses the propertyname
        /// MainFunctionName.
        /// </remarks>
        public String GetFunctionBody()
        {            
            // Returns the text after the main function's parameter list through its "End
            // Function".
            if (m_strFunctionMain.Length == 0)
            {
                throw new System.ArgumentException("Invalid Main Function Name");
            }
            if (m_strExpressionText.Length == 0)
            {
                throw new System.ArgumentException("Inalid Expression Text");
            }
            
            String strStart = "Function";
            String strFuncBody = "";
            
            System.Text.StringBuilder strBuff = 
                new System.Text.StringBuilder(m_strExpressionText);
            
            int nIndex = 0;
            int nLastIndex = 0;
            int iLast = 0;
            
            do
            {                                              
                // Searches for the main name without case sensitivity, starting after the previous
                // occurrence tried.
                nIndex = strBuff.ToString().IndexOf(
                    this.m_strFunctionMain,nLastIndex,
                    StringComparison.CurrentCultureIgnoreCase);
                
                // Running out of occurrences of the name is the only way the loop fails.
                if (nIndex == -1)
                {
                    throw new System.ArgumentException
                        ("Function Definition Not found.");
                }

                // Finds the nearest case-sensitive "Function" before this occurrence of the name.
                iLast = strBuff.ToString().Substring
                    (0, nIndex).LastIndexOf(strStart);

                if (iLast != -1)
                {
                    Boolean bFind = true;
                    char[] ch = strBuff.ToString(
                        iLast, nIndex - iLast).Substring
                        (strStart.Length).ToCharArray();
                    // The occurrence is accepted only if spaces alone separate "Function" from the
                    // name. "Function  Generate" passes, while a use of the name inside another
                    // function's code is skipped.
                    for (int i = 0; i < ch.Length; i++)
                    {
                        if (ch[i].CompareTo(' ') != 0)
                        {
                            bFind = false;
                            break;
                        }
                    }
                    if (bFind == true)
                        break;
                }
                
                // Resumes the search just past this occurrence of the name.
                nLastIndex = nIndex + m_strFunctionMain.Length;
                
            }while(true);
            
            if (iLast != -1)
            {
                // The end is the first "end" found without case sensitivity after the header,
                // followed by the next "Function" after it. fEnd then points just past that word.
                int nEnd = strBuff.ToString().IndexOf("end", iLast,
                      System.StringComparison.CurrentCultureIgnoreCase);
                if (nEnd == -1)
                {
                    throw new System.Exception
                        ("End function not found in the given expression text.");
                }
                int fEnd = strBuff.ToString().IndexOf(strStart, 
                    nEnd, StringComparison.CurrentCultureIgnoreCase);
                
                if (fEnd == -1)
                {
                    throw new System.Exception
                        ("End function not found in the given expression text.");                
                }
                fEnd =  fEnd + strStart.Length;
                
                String temp = strBuff.ToString().Substring
                    (iLast,fEnd-iLast);

                // Splits at the parameter list's closing parenthesis. For "Function Generate(x)\n
                // Generate = x\nEnd Function" the body is "\n Generate = x\nEnd Function".
                int nStart = GetEndOfFuncPosition(temp);

                String strText = temp.Substring(0, nStart + 1); 
                
                strFuncBody = temp.Substring
                    (nStart + 1, fEnd - iLast - nStart - 1);
                
            }
            return strFuncBody;
            
        }


        /// <summary>
        /// Returns the header of the named function through its closing ')', for example "Function
        /// Generate(x)". It takes the first occurrence of the name and does not check, as
        /// GetFunctionBody does, that only spaces follow "Function".
        /// </summary>
        public String GetFunctionSignature(String FunctionName)
        {
            if (FunctionName.Length == 0)
            {
                throw new System.ArgumentException("Invalid Main Function Name");
            }
            if (m_strExpressionText.Length == 0)
            {
                throw new System.ArgumentException("Invalid Expression Text");
            }

            String strStart = "Function";
            String strFuncBody = "";

            // The name is searched without case sensitivity, and the nearest "Function" before it
            // is searched with case sensitivity.
            System.Text.StringBuilder strBuff =
                new System.Text.StringBuilder(m_strExpressionText);

            //find the index of function name
            int nIndex =strBuff.ToString().IndexOf(
                    FunctionName, 
                    StringComparison.CurrentCultureIgnoreCase);
                
            if (nIndex == -1)
            {
                throw new System.ArgumentException
                    ("Function Not found.");
            }
            int iLast = strBuff.ToString().Substring
                    (0, nIndex).LastIndexOf(strStart);
            if (iLast == -1)
            {
                throw new System.Exception("Nothing found.");
            }
            
            // The end search only confirms that an "End Function" follows. The result is cut at
            // the first closing parenthesis inside that span.
            if (iLast != -1)
            {
                int nEnd = strBuff.ToString().IndexOf("end", iLast,
                    StringComparison.CurrentCultureIgnoreCase);
                if (nEnd == -1)
                {
                    throw new System.Exception
                        ("End function not found in the given expression text.");
                }
                int fEnd = strBuff.ToString().IndexOf(strStart,
                    nEnd, StringComparison.CurrentCultureIgnoreCase);

                if (fEnd == -1)
                {
                    throw new System.Exception
                        ("End function not found in the given expression text.");
                }
                fEnd = fEnd + strStart.Length;

                String temp = strBuff.ToString().Substring
                    (iLast, fEnd - iLast);

                int nStart = GetEndOfFuncPosition(temp);

                strFuncBody = temp.Substring(0, nStart + 1);
                
            }
            return strFuncBody;
            
        }

        /// <summary>
        /// Locates the header the same way as GetFunctionSignature and replaces it, from "Function"
        /// through the closing ')', with newSignature.
        /// </summary>
        public String ModifyFunctionSignature(String newSignature, String FunctionName)
        {
            if (FunctionName.Length == 0)
            {
                throw new System.ArgumentException("Invalid Main Function Name");
            }
            if (m_strExpressionText.Length == 0)
            {
                throw new System.ArgumentException("Inalid Expression Text");
            }
            

            String strStart = "Function";
           

            // Works on a copy, so m_strExpressionText is unchanged and the caller must store the
            // returned text itself.
            System.Text.StringBuilder strBuff =
                new System.Text.StringBuilder(m_strExpressionText);

            //find the index of function name
            int nIndex = strBuff.ToString().IndexOf(
                    FunctionName,
                    StringComparison.CurrentCultureIgnoreCase);

            if (nIndex == -1)
            {
                throw new System.ArgumentException
                    ("Function Not found.");
            }
            int iLast = strBuff.ToString().Substring
                    (0, nIndex).LastIndexOf(strStart);
            if (iLast == -1)
            {
                throw new System.Exception("Nothing found.");
            }
            
            if (iLast != -1)
            {
                int nEnd = strBuff.ToString().IndexOf("end", iLast,
                    StringComparison.CurrentCultureIgnoreCase);
                if (nEnd == -1)
                {
                    throw new System.Exception
                        ("End function not found in the given expression text.");
                }
                int fEnd = strBuff.ToString().IndexOf(strStart,
                    nEnd, StringComparison.CurrentCultureIgnoreCase);

                if (fEnd == -1)
                {
                    throw new System.Exception
                        ("End function not found in the given expression text.");
                }
                fEnd = fEnd + strStart.Length;

                String temp = strBuff.ToString().Substring
                    (iLast, fEnd - iLast);

                int nStart = GetEndOfFuncPosition(temp);

               
                String strText = temp.Substring(0, nStart + 1);

                // Removes nStart + 1 characters from the start of the header, which covers its
                // closing ')'.
                strBuff.Remove(iLast, nStart + 1);
                strBuff.Insert(iLast, newSignature);

            }
            return strBuff.ToString();
        }

        /// <summary>
        /// Returns the function signature.
        /// </summary>
        /// <param name="ipPropertyset">Property set</param>
        /// <param name="FunctionName">Name of the Function</param>
        /// <returns>Function Signature</returns>
        /// <remarks>
        /// Function signature follows the standard 
        /// definition of function prototype plus signature.
        /// </remarks>
        public string CreateFunctionSignature(IExpressionPropertySet ipPropertyset, String FunctionName)
        {
            // Wraps each property name in brackets. For properties A and B this gives "Function
            // Generate([A], [B])", and a null set gives "Function Generate()".
            String functionSignature = String.Format("Function {0}(", FunctionName);   
            if (ipPropertyset != null)
            {
                for (int i = 0; i < ipPropertyset.Count; i++)
                {
                    functionSignature = functionSignature + "[" +
                            ipPropertyset.GetValueByIndex(i).Name + "]";
                    // Adds a separator after every name except the last.
                    if ((i+1) < ipPropertyset.Count)
                    {
                        functionSignature = functionSignature + ", ";
                    }
                }
            }
            return functionSignature + ")";
        }


        #endregion
    }
}
