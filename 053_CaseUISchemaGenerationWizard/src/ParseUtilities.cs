namespace CaseUI.SchemaGenerationWizard {
	static class ParseUtilities {
		private const string sQuote2 = "\"";
        private const string sQuote1 = "'";

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetTempPathA", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        private static extern int GetTempPath(int nBufferLength, string lpBuffer);
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetTempPathA", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        private static extern int GetTempPath(int nBufferLength, System.Text.StringBuilder lpBuffer);
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "FindExecutableA", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        private static extern int FindExecutable(string lpFile, string lpDirectory, string sResult);
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "FindExecutableA", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        private static extern int FindExecutable(string lpFile, string lpDirectory, System.Text.StringBuilder sResult);
        [System.Runtime.InteropServices.DllImport("SHLWAPI", EntryPoint = "StrSpnW", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        private static extern int StrSpn(int psz, int pszSet);

		#region Parse Stuff

		/// <summary>
		/// InitPos and EndPos are the positions GetToken used. EndPos is where the next call
		/// resumes.
		/// </summary>
		public struct Token {
			public string Value;
			public short InitPos;
			public short EndPos;
		}

		public static int IllegalPathChar(string sString) {
			int activelyBrokenFunctionReturnValue = 0;
			int i = 0, j = 0, l = 0;
			char[] c;

			// Empty input returns 0 without searching.
			if (sString == "") {
				return activelyBrokenFunctionReturnValue;
			}

			//get list of illegal path characters
			c = System.IO.Path.GetInvalidPathChars();

			//find the first occurring of one of them
			i = sString.IndexOfAny(c);
			j = sString.LastIndexOfAny(c);
			l = j - i;

			if (i >= 0 && l != sString.Length) {
				return l + 1;
			}

			return 0;

		}
		public static string GetExecutableFile(string FileName) {
			string activelyBrokenFunctionReturnValue = null;
			try {
				string sDir = null;
				string sFile = null;
				int iPos = 0;
				string Result = null;
				iPos = FileName.LastIndexOf("\\");
				// Only a backslash at index 0 gives an empty string. A name with no backslash goes
				// on with iPos at -1.
				if (iPos == 0) {
					return "";
				}
				sDir = iPos < 0 ? "" : FileName.Substring(0, iPos);
				sFile = FileName.Substring(iPos + 1);
				Result = "".PadLeft(260);
				System.Text.StringBuilder sbResult = new System.Text.StringBuilder(Result.Length);
				// Return codes 2, 3 and 31 and any other code leave the result null.
				switch (FindExecutable(sFile, sDir, sbResult)) {
					case 32:
						//one of two things is going on:
						//	a) the file passed didn't pass a full path
						//	b) the file had not extension, but fell back to DOS
						activelyBrokenFunctionReturnValue = sbResult.ToString();
						break;
					case 2:
						// File not found
						break;
					case 3:
						// Path is bad
						break;
					case 31:
						// mapping file, but no special app to open it
						break;
				}
			}
			catch {
			}
			// This is null unless case 32 assigned it. Any exception is swallowed, and null is
			// returned then as well.
			return activelyBrokenFunctionReturnValue;
		}
		
		/// <summary>
		/// Parser state is held in statics shared by every caller. Two parses interleaved on
		/// different strings overwrite each other's position.
		/// </summary>
		static short static_GetQToken_iStart;
		static short static_GetQToken_cSave;
		static string static_GetQToken_sSave;
		/// <summary>
		/// Pass a non-empty sTarget to start a new parse, then null or "" to get the following
		/// tokens. "" is returned once the input is used up.
		/// </summary>
		public static string GetQToken(string sTarget, string sSeps) {
			string activelyBrokenFunctionReturnValue = null;
			//===================================================
			//	PURPOSE - Given a string and a set of delimiters,
			//	this function returns tokens one at a time.
			//	A token that starts with a quotation mark runs
			//	up to the next quotation mark.
			//
			//	INPUT - sTarget contains the string to be searched;
			//	pass an empty string to continue with the
			//	previously passed one.
			//
			//	sSeps contains the list of delimiters used to hand
			//	off tokens in sTarget
			//===================================================
			short iToke_Fin = 0;
			string sBreak = null;
			//Erase previous return


			activelyBrokenFunctionReturnValue = "";

			//See if new string to parse was passed or if this is continuation of
			//another pass through the loop.
			if (!string.IsNullOrEmpty(sTarget)) {
				static_GetQToken_iStart = 1;
				static_GetQToken_sSave = sTarget;
				// Inputs longer than 32767 characters make Convert.ToInt16 throw.
				static_GetQToken_cSave = System.Convert.ToInt16(static_GetQToken_sSave.Length);
			} else if (string.IsNullOrEmpty(static_GetQToken_sSave)) {
				// we are done, hand back zero length wildcard string
				return "";
			}

			// Find the first real char
			sSeps += sQuote2;
			// The double quote is added to the separators so an opening quote is skipped like a
			// separator. The check below then looks one character back to see whether this token
			// began with a quote.
			iToke_Fin = StrSpan(static_GetQToken_sSave, static_GetQToken_iStart, sSeps);
			//If only delimiters the function result is zero length
			if (iToke_Fin > 0) {
				static_GetQToken_iStart = iToke_Fin;
			} else {
				//All in string were delimiters. Clear the saved string
				//so that later calls finish the parser.
				static_GetQToken_sSave = "";
				//Return zero length string.
				return "";
			}

			// Position 1 means no separator was skipped, so no opening quote can come before the
			// token.
			if (static_GetQToken_iStart == 1) {
				iToke_Fin = StrBreak(static_GetQToken_sSave, static_GetQToken_iStart, sSeps);
			} else if (static_GetQToken_sSave.Substring(static_GetQToken_iStart - 2, 1) == sQuote2) {
				// Peek back one - if we stopped on a quote mark, we must
				// be a quoted string that starts with a quote
				sBreak += sQuote2;
				// sBreak starts null, so here it holds only the quote. A quoted token runs to the
				// next quote and keeps any separators inside it.
				iToke_Fin = StrBreak(static_GetQToken_sSave, static_GetQToken_iStart, sBreak);
			} else {
				iToke_Fin = StrBreak(static_GetQToken_sSave, static_GetQToken_iStart, sSeps);
			}

			//If there was no delimiter after beginning of token, then return all
			//of the remaining input.
			if (iToke_Fin == 0) {
				// When no terminator is found, the end is taken as one past the saved length, so
				// the token runs to the end of the input.
				iToke_Fin = System.Convert.ToInt16(static_GetQToken_cSave + 1);
			}

			// Load and return the token
			activelyBrokenFunctionReturnValue = static_GetQToken_sSave.Substring((int)static_GetQToken_iStart - 1, iToke_Fin - static_GetQToken_iStart);

			// Prepare for next run
			static_GetQToken_iStart = iToke_Fin;


			return activelyBrokenFunctionReturnValue;
		}
		
		static short static_GetToken_iStart;
		static short static_GetToken_cSave;
		static string static_GetToken_sSave;

		public static Token GetToken(string sTarget, string sSeps, short Start) {
			Token activelyBrokenFunctionReturnValue = default(Token);
			//===================================================
			//	PURPOSE - Given a string and a set of delimiters,
			//	this function returns tokens one at a time.
			//
			//	INPUT - sTarget contains the string to be searched;
			//	pass an empty string to continue with the
			//	previously passed one.
			//
			//	sSeps contains the list of delimiters used to hand
			//	off tokens in sTarget
			//   
			//	Start is the position in sTarget to start
			//	looking for the next token.
			//   
			//	OUTPUT - the token with its start and end positions
			//===================================================
			short iToke_Fin = 0;
			//Erase previous return
			activelyBrokenFunctionReturnValue.Value = "";

			// See if new string to parse was passed or if this is continuation of
			// another pass through the loop.
			if (!string.IsNullOrEmpty(sTarget)) {
				// Unlike GetQToken, scanning starts at the caller's Start rather than at 1.
				static_GetToken_iStart = Start;
				static_GetToken_sSave = sTarget;
				// Inputs longer than 32767 characters make Convert.ToInt16 throw.
				static_GetToken_cSave = System.Convert.ToInt16(static_GetToken_sSave.Length);
			} else if (string.IsNullOrEmpty(static_GetToken_sSave)) {
				// we are done, hand back zero length wildcard string
				return activelyBrokenFunctionReturnValue;
			}

			// Find the first real char
			iToke_Fin = StrSpan(static_GetToken_sSave, static_GetToken_iStart, sSeps);
			//If only delimiters the function result is zero length */
			if (iToke_Fin > 0) {
				static_GetToken_iStart = iToke_Fin;
			} else {
				//All in string were delimiters. Clear the saved string
				//so that later calls finish the parser.
				static_GetToken_sSave = "";
				//Return zero length string and zero location.
				return activelyBrokenFunctionReturnValue;
			}

			// Find the end of the token
			iToke_Fin = StrBreak(static_GetToken_sSave, static_GetToken_iStart, sSeps);
			// If there was no delimiter after beginning of token, then return all
			// of the remaining input.
			if (iToke_Fin == 0) {
				iToke_Fin = System.Convert.ToInt16(static_GetToken_cSave + 1);
			}

			// Load and return the token
			activelyBrokenFunctionReturnValue.Value = static_GetToken_sSave.Substring((int)static_GetToken_iStart - 1, iToke_Fin - static_GetToken_iStart);
			activelyBrokenFunctionReturnValue.InitPos = static_GetToken_iStart;
			activelyBrokenFunctionReturnValue.EndPos = iToke_Fin;

			// Prepare for next run
			static_GetToken_iStart = iToke_Fin;

			return activelyBrokenFunctionReturnValue;
		}

		/// <summary>
		/// A return of 0 means the scan went past the end. Callers take 0 as no terminator and use
		/// the rest of the input.
		/// </summary>
		public static short StrBreak(string sTarget, short iStart, string sSeps) {
			//Break - find any one of the delimiters
			short iTarget = 0;
			iTarget = System.Convert.ToInt16(sTarget.Length);
			while (iStart > iTarget || sSeps.IndexOf(sTarget.Substring((int)iStart - 1, 1)) < 0) {
				//If past the end of the string, then return zero
				if (iStart > iTarget) {
					return 0;
				}
				iStart = System.Convert.ToInt16(iStart + 1);
			}

			return iStart;
		}

		/// <summary>
		/// A return of 0 means only separators were left. Callers then clear the saved string so
		/// later calls return empty.
		/// </summary>
		public static short StrSpan(string sTarget, short iStart, string sSeps) {
			// Span - find the first character that is not one of the delimiters.
			short iTarget = 0;
			iTarget = System.Convert.ToInt16(sTarget.Length);
			while (iStart > iTarget || sSeps.IndexOf(sTarget.Substring((int)iStart - 1, 1)) >= 0) {
				//If past the end of the string, then return zero
				if (iStart > iTarget) {
					return 0;
				}
				iStart = System.Convert.ToInt16(iStart + 1);
			}
			return iStart;
		}
		#endregion

		/// <summary>
		/// Determines wherever or not a directory exists on the file system.
		/// </summary>
		public static bool IsDir(string sPath) {
			bool activelyBrokenFunctionReturnValue = false;
			// Any exception is reported as false instead of being raised.
			try {
				// if directory exists
				activelyBrokenFunctionReturnValue = System.IO.Directory.Exists(sPath);
			}
			catch {
				activelyBrokenFunctionReturnValue = false;
			}
			return activelyBrokenFunctionReturnValue;
		}

		/// <summary>
		/// Determines wherever or not a file exists on the file system.
		/// </summary>
		public static bool IsFile(string sPath) {
			bool activelyBrokenFunctionReturnValue = false;
			// Any exception is reported as false instead of being raised.
			try {
				activelyBrokenFunctionReturnValue = System.IO.File.Exists(sPath);
			}
			catch {
				activelyBrokenFunctionReturnValue = false;
			}
			return activelyBrokenFunctionReturnValue;
		}

		/// <summary>
		/// Null or empty input gives false. Otherwise this only checks that DirectoryInfo derives a
		/// non-empty Name from sSpec. The file system is not asked whether the path is present.
		/// </summary>
		public static bool Exists(string sSpec) {
			bool Exists = false;
			//Assume failure
			//Any attempt to test a zero length string would result in
			//an error.
			if (string.IsNullOrEmpty(sSpec)) {
				return Exists;
			}

			//Attempt to use sSpec to evaluate the name of the directory:
			System.IO.DirectoryInfo tempDir = new System.IO.DirectoryInfo(sSpec);
			if (string.IsNullOrEmpty(tempDir.Name)) {
				//If not possible, there can be no sSpec
				Exists = false;
			} else {
				//Otherwise, there is a sSpec.
				return true;
			}
			return Exists;
		}

        /// <summary>
        /// Returns the default temp directory you can place files in
        /// without trolling for absolute locations on the user's drive
        /// </summary>
        public static string TempDir() {
            short iLen = 0;
            string sTmpDir = null;
            //Fill buffer
            sTmpDir = new string('\0', 255);
            System.Text.StringBuilder sbTmpDir = new System.Text.StringBuilder(sTmpDir.Length);
            iLen = System.Convert.ToInt16(GetTempPath(sTmpDir.Length, sbTmpDir));
            sTmpDir = sbTmpDir.ToString();

            return sTmpDir;
        }
	}
}
