using System;
using System.Collections;
using System.Runtime.InteropServices;
using ESRI.ImageServer.GeneralUtility;
namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Implementation of ICommandLineParser interface</para>
	/// </summary>
	[Guid("634E9738-63F0-4628-9835-7606182447C5"),ProgId("ESRI.ImageServer.GeneralUtility.CommandLineParser")]
	public partial class CommandLineParser:PropertyStatusSupport, ICommandLineParser
	{
		/// <summary>
		/// <para>Class constructor for CCommandLineParser.</para>
		/// </summary>
		public CommandLineParser()
		{
				// Close runs in the constructor so that myArguments and myOptions are never null
				// once an instance exists; every getter below depends on that.
				Close();
		}
#region "ICommandLineParser Interface"
		#region "Class Overrides ---------------------------------------------------------------------"

		/// <summary>
		/// <para>Returns all iiformation as a string.</para>
		/// </summary>
		/// <returns>Text string.</returns>
		public override string ToString()	
		{
			// myStringRep is never assigned in this class, so this returns null unless a partial
			// part of the class sets it.
			return myStringRep;
		}

		#endregion

		#region "Interface Implementations -----------------------------------------------------------"
		/// <summary>
		/// <para>Initializes the parser and prepares it to parse the specified command line.</para>
		/// </summary>
		/// <param name="arguments">Command Line that needs to be parsed.</param>
		/// <returns>Indicates if parsing was successfull or not.</returns>
		public virtual bool Init(System.Collections.ArrayList arguments)
		{
			// Clears earlier results before the array overload parses, so repeated Init calls do
			// not add to the previous command line.
			Close();
			// Throws if arguments is null; an empty list becomes an empty array and is passed on.
			return Init((Array)arguments.ToArray());
		}
		
		/// <summary>
		/// <para>Resets the parser to it's normal state.</para>
		/// </summary>
		/// <returns>Indicates if action was successful or not.</returns>
		public virtual bool Close()
		{
			// Lazy creation keeps the same collection instances across calls, so references a
			// caller got from Arguments or Options stay valid and simply see the cleared contents.
			if(myArguments == null)
			{
				myArguments = new System.Collections.ArrayList();
			}
			if(myOptions == null)
			{
				myOptions = StringUtility.CreateHashtable();
			}
			myArguments.Clear();
			myOptions.Clear();

			return true;
		}

		/// <summary>
		/// <para>Returns the list of command arguments that were passed to the method.</para>
		/// </summary>
		/// <value>Array containing command arguments that were passed to the method.</value>
		public virtual System.Collections.ArrayList Arguments
		{
			get
			{
				return myArguments;
			}
		}
		
		/// <summary>
		/// <para>Returns the list of command options that were passed to the method.</para>
		/// </summary>
		/// <value>Array containing command options that were passed to the method.</value>
		public virtual System.Collections.Hashtable Options
		{
			get
			{
				return myOptions;
			}
		}
		
		/// <summary>
		/// <para>Gets the value of the specified option.</para>
		/// </summary>
		/// <param name="argName">Name of the option for which to retrieve the value.</param>
		/// <param name="defaultValue">Default value of the option to be used in case no option or value is specified.</param>
		/// <returns>String value for the option.</returns>
		public  virtual string GetOptionValue(string argName, string defaultValue)
		{
			// An option present with a null value throws here, because ToString is called on the
			// stored value.
			if(myOptions.ContainsKey(argName))
			{
				return myOptions[argName].ToString();
			}
			else
			{
				// Throws if defaultValue is null; callers must pass at least an empty string.
				return defaultValue.Clone().ToString();
			}
		}
		
		/// <summary>
		/// <para>Gets the value at the specified index from command argument values found on the command line.</para>
		/// </summary>
		/// <param name="argIndex">Zero based index of the argument.</param>
		/// <param name="defaultValue">Default value of the argument to be used in case no argument or value is found at the specified position.</param>
		/// <returns>String containing the argument value from the command line. If no argument value was found at the specified index, defaultValue is returned.</returns>
		public virtual string GetArgumentValue(long argIndex, string defaultValue)
		{
			// A negative argIndex passes this test and then throws from the ArrayList indexer, so
			// only indexes of zero or more are valid.
			if(argIndex >= myArguments.Count)
			{
				return defaultValue.Clone().ToString();
			}
			else
			{
				// The cast is safe only while argIndex is below Count, which fits in an int.
				return myArguments[(int)argIndex].ToString();
			}
		}
		
		/// <summary>
		/// <para>Indicates if the specified flag was passed to the method.</para>
		/// </summary>
		/// <param name="flagName">Name of the flag to be checked.</param>
		/// <returns>TRUE if the specified flag was present; otherwise FALSE.</returns>
		public virtual bool IsFlagSet(string flagName)
		{
			// This is a substring test, not an exact match: with a flags value of "vq",
			// IsFlagSet("v") and IsFlagSet("vq") are both true. It throws if no entry exists under
			// FlagsKey or if FlagsKey is null.
			return (myOptions[FlagsKey].ToString().IndexOf(flagName) != -1);
		}

		/// <summary>
		/// <para>Indicates if enclosing quotes should be removed from argument values.</para>
		/// </summary>
		public virtual bool RemoveEnclosingQuotes
		{
			get
			{
				return myRemoveQuotesFlag;
			}
			set
			{
				myRemoveQuotesFlag = value;
			}
		}
		#endregion
#endregion

		#region "Protected Methods"

		/// <summary>
		/// <para>Method used for any post parsing.</para>
		/// </summary>
		/// <returns>TRUE if ok.</returns>
		private protected bool PerformPostProcess()
		{
			return true;
		}
		
		#endregion

		#region "Member Variables"
		private System.Collections.ArrayList myArguments = null;
		private System.Collections.Hashtable myOptions = null;
		private string myStringRep = null;
		private bool myRemoveQuotesFlag = false;
		private static string StatusSource = null;
		/// <summary>
		/// Public and static, so a change here affects every parser instance in the process.
		/// </summary>
		public static string FlagsKey = null;
		#endregion
	}

	/// <summary>
	/// <para>Interface for instantiating a Commandline Parsing object from ICommandLineParser interface.</para>
	/// </summary>
	[Guid("11D0E943-972E-4c37-A416-4F1C31B14FB1"),InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICommandLineParser:IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Initializes the parser and prepares it to parse the specified command line.</para>
		/// </summary>
		/// <param name="arguments">Command Line that needs to be parsed.</param>
		/// <returns>Indicates if parsing was successfull or not.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Init(string arguments);

		/// <summary>
		/// <para>Initializes the parser and prepares it to parse the specified command line.</para>
		/// </summary>
		/// <param name="arguments">Command Line that needs to be parsed.</param>
		/// <returns>Indicates if parsing was successfull or not.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Init(ArrayList arguments);

		/// <summary>
		/// <para>Initializes the parser and prepares it to parse the specified command line.</para>
		/// </summary>
		/// <param name="arguments">Command Line that needs to be parsed.</param>
		/// <returns>Indicates if parsing was successfull or not.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Init(Array arguments);

		/// <summary>
		/// <para>Returns the list of command arguments that were passed to the method.</para>
		/// </summary>
		/// <value>Array containing command arguments that were passed to the method.</value>
		System.Collections.ArrayList Arguments{get;}

		/// <summary>
		/// <para>Returns the list of command options that were passed to the method.</para>
		/// </summary>
		/// <value>Array containing command options that were passed to the method.</value>
		System.Collections.Hashtable Options{get;}
		
		/// <summary>
		/// <para>Indicates if enclosing quotes should be removed from argument values.</para>
		/// </summary>
		bool RemoveEnclosingQuotes
		{
			[return:MarshalAs(UnmanagedType.U1)] get;
			[param:MarshalAs(UnmanagedType.U1)] set;
		}

		/// <summary>
		/// <para>Gets the value of the specified option.</para>
		/// </summary>
		/// <param name="argName">Name of the option for which to retrieve the value.</param>
		/// <param name="defaultValue">Default value of the option to be used in case no option or value is specified.</param>
		/// <returns>String value for the option.</returns>
		string GetOptionValue(string argName, string defaultValue);
		
		/// <summary>
		/// <para>Gets the value at the specified index from command argument values found on the command line.</para>
		/// </summary>
		/// <param name="argIndex">Zero based index of the argument.</param>
		/// <param name="defaultValue">Default value of the argument to be used in case no argument or value is found at the specified position.</param>
		/// <returns>String containing the argument value from the command line. If no argument value was found at the specified index, defaultValue is returned.</returns>
		string GetArgumentValue ( long argIndex, string defaultValue);
		
		/// <summary>
		/// <para>Indicates if the specified flag was passed to the method.</para>
		/// </summary>
		/// <param name="flagName">Name of the flag to be checked.</param>
		/// <returns>TRUE if the specified flag was present; otherwise FALSE.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool IsFlagSet(string flagName);
		
		/// <summary>
		/// <para>Returns all iiformation as a string.</para>
		/// </summary>
		/// <returns>Text string.</returns>
		string ToString();
		
		/// <summary>
		/// <para>Resets the parser to it's normal state.</para>
		/// </summary>
		/// <returns>Indicates if action was successful or not.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool Close();
		
		/// <summary>
		/// Status codes are part of the COM contract; keep the numeric values stable once clients
		/// store them.
		/// </summary>
		enum StatusID
		{
			#region Added in 8.1+
			Undefined = 42751,

			/// <summary>
			/// <para>Command(s) exected normally.</para>
			/// <para>Typically, this value is not used in argument line parsing.</para>
			/// </summary>
			OK = 0,
			#endregion
		}
	}
}
