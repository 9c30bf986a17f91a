/*
 * Replaces the Reviewer session token [REVSESSION:ID] in job text with the job's Reviewer session
 * ID. Parse walks the text for bracketed tokens, counting nested brackets to find each token's
 * matching close bracket. It passes each token to ReplaceToken and substitutes the result into a
 * copy of the text. Tokens that aren't recognized come back unchanged, and a failed session lookup
 * is logged and leaves the token in place.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.JTX;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using ESRI.Production.CustomSteps.Engine;
namespace ESRI.Production.CustomSteps.Engine {
    [Guid("bad7a82a-dfd4-4716-b677-dfa080de6b77")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ProductionMappingSteps.ReviewerTokenParser")]
    public class ReviewerTokenParser : IJTXTokenParser2, IJTXTokenParser {

        //Accepts every token
        public bool CanTranslateToken(string Token) {
            // Accepting everything is harmless because Parse returns unrecognized tokens as they
            // were.
            return true;
        }

        //Return API identifier 
        public string Caption {
            get {
                return CustomStepsResource.ReviewerTokensCaption;
            }
        }

        //Provided supported tokens 
        public string[] GetSupportedTokens() {
            List<string> list = new List<string>();
            list.Add("[REVSESSION:ID]");
            return list.ToArray();
        }

        //Provided supported tokens 
        //Single Token with single description
        public void GetSupportedTokens2(ESRI.ArcGIS.JTX.IJTXDatabase pDB, out string[] SupportedTokens, out string[] tokenDescriptions) {

            List<string> tokens = new List<string>();
            tokens.Add("[REVSESSION:ID]");
            
            List<string> desc = new List<string>();
            // Descriptions pair with tokens by position, so this entry describes the token at the
            // same index.
            desc.Add("[REVSESSION:ID_DESC]");

            SupportedTokens = tokens.ToArray();
            tokenDescriptions = desc.ToArray();

        }

        //Return API display name
        public string Name {
            get {
                return CustomStepsResource.ReviewerTokenName;
            }
        }


        //Takes in source String and variable tokens to replace with the pasesed value of token  
        //return the string with job specific tokens replaced
        public string Parse(string SourceText, ESRI.ArcGIS.JTX.IJTXDatabase pDB, ESRI.ArcGIS.JTX.IJTXJob pJob, 
                            ESRI.ArcGIS.esriSystem.IPropertySet pOverrides) {

            string sourceString = SourceText;
            string replacedStr = SourceText;

            // Text starting with either session-name switch is returned whole, with none of its
            // tokens replaced.
            if (SourceText.StartsWith("/SessionName:") ||
                SourceText.StartsWith("/RevSessionName:"))
                return replacedStr;

            // sourceString is only scanned, never changed, so substitutions made in replacedStr
            // can't shift the indexes used here.
            int startIndex = (int)sourceString.IndexOf('[');
            int nestedIndex = -1;
            int endIndex = -1;

            while (startIndex >= 0) {
                
                int openCount = 1;
                int nextIndex = startIndex + 1;
                string replaceToken = "";

                // For "[A[B]]" from index 0: '[' at 2 comes before ']' at 4, so the count goes to
                // 2. The ']' at 4 drops it to 1 and the ']' at 5 drops it to 0, so the whole
                // "[A[B]]" becomes one token.
                while (openCount > 0) {
                    nestedIndex = sourceString.IndexOf('[', nextIndex);
                    endIndex = sourceString.IndexOf(']', nextIndex);

                    if (nestedIndex >= 0 && nestedIndex < endIndex) {
                        ++openCount;
                        nextIndex = nestedIndex + 1;
                    } else if (endIndex >= 0) {
                        --openCount;
                        nextIndex = endIndex + 1;
                    } else {
                        // Reached only when no ']' remains, so endIndex is -1 and this token is
                        // skipped.
                        break;
                    }
                }

                if (endIndex >= 0) {
                    //Update the token to be replaced
                    replaceToken = sourceString.Substring(startIndex, endIndex - startIndex + 1);
                    //Process token
                    string ret = ReplaceToken(replaceToken, pDB, pJob, pOverrides);
                    //Replace token in source string
                    replacedStr = replacedStr.Replace(replaceToken, ret);
                }

                //Check if there are other tokens
                startIndex = sourceString.IndexOf('[', startIndex + 1);

            }
            return replacedStr;
        }

        private string ReplaceToken(string token, ESRI.ArcGIS.JTX.IJTXDatabase pDB, ESRI.ArcGIS.JTX.IJTXJob pJob, 
                                    ESRI.ArcGIS.esriSystem.IPropertySet pOverrides) {

            // The bracketed token is returned as given unless it is REVSESSION:ID and the lookup
            // succeeds.
            string strRetVal = token;
            // remove brackets []
            token = token.Substring(1, token.Length - 2).ToUpper();

            string[] splitStr;
            string tokenValue;
            int sessionId;
            // The token is already uppercased, so "[revsession:id]" matches. Limiting the split to
            // two parts makes "[REVSESSION:ID:X]" yield "ID:X", which fails the ID check.
            splitStr = token.Split(new char[] { ':' }, 2);

            if (splitStr.Length == 2 && splitStr[0].Equals("REVSESSION")) {
                tokenValue = splitStr[1];
                if (tokenValue.Equals("ID", StringComparison.InvariantCultureIgnoreCase)) {
                    try {
                        sessionId = RevUtilities.GetSessionIDForJob(pDB as ESRI.ArcGIS.JTX.IJTXDatabase2, pJob.ID);
                        strRetVal = sessionId.ToString();
                    } catch (Exception e) {
                        // After logging, strRetVal still holds the original token.
                        pDB.LogMessage(5, 500, e.Message);
                    }
                }                
            }
            return strRetVal;
        }

    }
}
