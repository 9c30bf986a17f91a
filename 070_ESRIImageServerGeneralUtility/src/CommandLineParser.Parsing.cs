using System;
using System.Collections;
using System.Text;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Parsing of CommandLineParser. A command line holds arguments, options
	/// ("-name:value", "-name=value", "/name:value") and flags ("-v", "-vq": each letter is a flag).</para>
	/// </summary>
	public partial class CommandLineParser
	{
		static CommandLineParser()
		{
			StatusSource = "CommandLineParser";
			FlagsKey = "__flags__";
		}

		/// <summary>
		/// <para>Initializes the parser with a whole command line; items are separated by blanks,
		/// double quotes keep blanks inside one item.</para>
		/// </summary>
		public virtual bool Init(string arguments)
		{
			Close();
			if (arguments == null)
				arguments = "";
			ArrayList tokens = new ArrayList();
			StringBuilder token = new StringBuilder();
			bool inQuotes = false;
			bool hasToken = false;
			foreach (char c in arguments)
			{
				if (c == '"')
				{
					inQuotes = !inQuotes;
					token.Append(c);
					hasToken = true;
				}
				else if (char.IsWhiteSpace(c) && !inQuotes)
				{
					if (hasToken)
						tokens.Add(token.ToString());
					token.Length = 0;
					hasToken = false;
				}
				else
				{
					token.Append(c);
					hasToken = true;
				}
			}
			if (hasToken)
				tokens.Add(token.ToString());
			return Init((Array)tokens.ToArray());
		}

		/// <summary>
		/// <para>Initializes the parser with the items of a command line (as handed to Main).</para>
		/// </summary>
		public virtual bool Init(Array arguments)
		{
			myArguments.Clear();
			myOptions.Clear();
			myStatus.Clear(StatusSource + ".Init");
			StringBuilder flags = new StringBuilder();
			StringBuilder stringRep = new StringBuilder();
			if (arguments != null)
			{
				foreach (object item in arguments)
				{
					if (item == null)
						continue;
					string token = item.ToString();
					if (stringRep.Length > 0)
						stringRep.Append(' ');
					stringRep.Append(token);
					if (IsSwitch(token))
					{
						string body = token.Substring(1);
						int separator = body.IndexOfAny(new char[] { ':', '=' });
						if (separator > 0)
						{
							myOptions[body.Substring(0, separator)] = Unquote(body.Substring(separator + 1));
						}
						else
						{
							flags.Append(body);
						}
					}
					else
					{
						myArguments.Add(Unquote(token));
					}
				}
			}
			myOptions[FlagsKey] = flags.ToString();
			myStringRep = stringRep.ToString();
			return PerformPostProcess();
		}

		/// <summary>
		/// <para>An option or flag starts with "-" or "/" followed by a name (a path like "/tmp/x"
		/// or a negative number is an argument).</para>
		/// </summary>
		private static bool IsSwitch(string token)
		{
			if (token.Length < 2 || (token[0] != '-' && token[0] != '/'))
				return false;
			if (!char.IsLetter(token[1]))
				return false;
			int separator = token.IndexOfAny(new char[] { ':', '=' });
			string name = (separator > 0) ? token.Substring(1, separator - 1) : token.Substring(1);
			return name.IndexOfAny(new char[] { '/', '\\', '.' }) < 0;
		}

		private string Unquote(string value)
		{
			if (myRemoveQuotesFlag && value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
				return value.Substring(1, value.Length - 2);
			return value;
		}
	}
}
