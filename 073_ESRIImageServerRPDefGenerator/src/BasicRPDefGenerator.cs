using System;
using System.Collections;
using System.Xml;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// <b>BasicRPDefGenerator</b> defines properties and methods of the Basic RPDef generator.
	/// </summary> 
	public partial class BasicRPDefGenerator : IRPDefGenerator
	{
        /// <summary>
        /// Definition file parameters
        /// </summary>
		public struct DefinitionPars
		{
			/// <summary>RPDef generator assembly name definition parameter</summary>
			public static string AssemblyName;
			/// <summary>RPDef generator class name definition parameter</summary>
			public static string ObjectName;
			/// <summary>RPDef generator name definition parameter</summary>
			public static string RPDefGenName;
			/// <summary>RPDef generator description definition parameter</summary>
			public static string Description;
			/// <summary>RPDef generator long description definition parameter</summary>
			public static string LongDescription;
			/// <summary>RPDef generator add data custom UI definition parameter</summary>
			public static string AddDataXADef;
			/// <summary>RPDef generator add data custom UI form definition parameter</summary>
			public static string AddDataXFDef;
			/// <summary>RPDef generator process custom UI definition parameter</summary>
			public static string ProcessXADef;
			/// <summary>RPDef generator process custom UI form definition parameter</summary>
			public static string ProcessXFDef;
			/// <summary>RPDef generator add data files definition parameter</summary>
			public static string AddDataFiles;
			/// <summary>RPDef generator add data folder definition parameter</summary>
			public static string AddDataFolder;
			/// <summary>RPDef generator add data filespec definition parameter</summary>
			public static string AddDataFilespec;
			/// <summary>RPDef generator add data resursive definition parameter</summary>
			public static string AddDataRecursive;
			/// <summary>RPDef generator pixel geometry image info extractor assembly name</summary>
			public static string ImageInfoExtractorAssemblyName;
			/// <summary>RPDef generator pixel geometry image info extractor object name</summary>
			public static string ImageInfoExtractorObjectName;
			/// <summary>RPDef generator pixel geometry image info extractor initialization xml</summary>
			public static string ImageInfoExtractorInitXml;
			/// <summary>RPDef generator pixel geometry image info extractor format name</summary>
			public static string ImageInfoExtractorFormatName;
			/// <summary>RPDef generator metadata definition XML template definition parameter</summary>
			public static string MetadataTPDef;
		}

		/// <summary>
		/// RPDef generator property names
		/// </summary>
		public struct Properties
		{
			/// <summary>RPDef generator output RPDef folder property name</summary>
			public static string OutputRPDefFolder;
		}

		private ParseFoldersProgressHandler ParseFoldersProgressingEvent;
		private ParseFilesProgressHandler ParseFilesProgressingEvent;
		private RPDefGenerationProgressHandler RPDefGenerationProgressingEvent;

        /// <summary>
        /// Status information
        /// </summary>
        protected IStatus myStatus;
		/// <summary>
		/// Globber
		/// </summary>
		protected IFileGlobber myGlobber;
		/// <summary>
		/// RPDef generator definition doc
		/// </summary>
		protected XmlDocument myRPDefGenXmlDom;
		/// <summary>
		/// RPDef generator name
		/// </summary>
		protected string myRPDefGenName;
		/// <summary>
		/// RPDef generator definition file path
		/// </summary>
		protected string myRPDefGenFilePath;
		/// <summary>
		/// Custom RPDef generator properties defined by the client
		/// </summary>
		protected Hashtable myDefnProperties;
		/// <summary>
		/// Generated RPDefs
		/// </summary>
		protected Array myGeneratedRPDefs;
		/// <summary>
		/// Items to be added
		/// </summary>
		protected Array myItemsToBeAdded;
		/// <summary>
		/// RPDef generator description
		/// </summary>
		protected string myDescription;
		/// <summary>
		/// RPDef generator long description
		/// </summary>
		protected string myLongDescription;
		/// <summary>
		/// RPDef generator definition
		/// </summary>
		protected string myDefinition;
		/// <summary>
		/// true: no custom UI (in cmd line), false: custom UI
		/// </summary>
		protected bool myForceRPDefGenFlag;
		/// <summary>
		/// Process parameters
		/// </summary>
		protected string myProcessParameters;
		/// <summary>
		/// Add data parameters
		/// </summary>
		protected string myAddDataParameters;
		/// <summary>
		/// Metadata Template definition
		/// </summary>
		protected string myMetadataTPDef;
		/// <summary>
		/// The ISDef file path
		/// </summary>
		protected string myISDefFilePath;
		/// <summary>
		/// RPDef generator Properties.  See BasicRPDefGenerator's Properties struct for property names.
		/// </summary>
		protected Hashtable myProperties;
		/// <summary>
		/// Current service srs
		/// </summary>
		protected string myCurrentServiceSrs;
		/// <summary>
		/// ISDefDocument containing service information
		/// </summary>
		protected IISDefDocument myISDefDocument;
		/// <summary>
		/// Add data Custom UI definition
		/// </summary>
		protected string myAddDataXADef;
		/// <summary>
		/// Process Custom UI definition
		/// </summary>
		protected string myProcessXADef;
		/// <summary>
		/// Add data Custom UI form definition
		/// </summary>
		protected string myAddDataXFDef;
		/// <summary>
		/// Process Custom UI form definition
		/// </summary>
		protected string myProcessXFDef;
		/// <summary>
		/// Default add data parameters
		/// </summary>
		protected string myDefaultAddDataParameters;
		/// <summary>
		/// Default process parameters
		/// </summary>
		protected string myDefaultProcessParameters;
		/// <summary>
		/// Custom UI definition DOM
		/// </summary>
		private protected XmlDocument myXadDom;
		private ParseFoldersProgressEventArgs myParseFoldersEventArgs;
		private ParseFilesProgressEventArgs myParseFilesEventArgs;
		private RPDefGenerationProgressEventArgs myRPDefGenerationArgs;

        private protected struct XPaths
		{
			public static string DefinitionGenerator;
			public static string AddDataParameters;
			public static string ProcessParameters;

		}

        #region Status IDs

        /// <summary>
        /// Generator Status IDs
        /// </summary>
        public enum StatusID
        {
            Undefined = 16383,
            OK = 0,
            CannotOpenISDef = 16142,
            UnsupportedRPDefGenName = 16141,
            CantShowBeforeInit = 16140,
            ShowProcessParameters = 16139,
            NoProcessParametersXFDef = 16138,
            NoProcessParametersXADef = 16137,
            GlobberFileParsing = 16136,
            LoadAddDataXml = 16135,
            ShowAddData = 16134,
            NoAddDataXFDef = 16133,
            NoAddDataXADef = 16132,
            GetDefinitionAsTable = 16131,
            LoadDefinitionXml = 16130,
            InitWithoutRPDefGenName = 16129,
        }
        #endregion

        #region COM registration
        /// <summary>
        /// COM registration function
        /// </summary>
        /// <param name="t">The type being registered</param>
        [ComRegisterFunction()]
        public static void RegisterFunction(Type t)
        {
        }

        /// <summary>
        /// COM unregistration function
        /// </summary>
        /// <param name="t">The type being unregistered</param>
        [ComUnregisterFunction()]
        public static void UnregisterFunction(Type t)
        {
        }
        #endregion
        
        #region Constructors
        /// <summary>
		/// Constructor
		/// </summary>
		public BasicRPDefGenerator()
		{
			ParseFoldersProgressingEvent=null;
			ParseFilesProgressingEvent=null;
			RPDefGenerationProgressingEvent=null;
			// Starts empty so that Name never returns null before initialization.
			myRPDefGenName="";
			myStatus = new Status();
			myParseFilesEventArgs = new ParseFilesProgressEventArgs();
			myParseFoldersEventArgs = new ParseFoldersProgressEventArgs();
			myRPDefGenerationArgs = new RPDefGenerationProgressEventArgs ();
			// Property lookups in this table use the hashtable that StringUtility creates, which
			// SetProperty documents as case-insensitive.
			myProperties = StringUtility.CreateHashtable();
			myISDefDocument = null;
		}
        #endregion

        #region RPDefGenerator interface implementation
        /// <summary>
        /// Returns the array containing all RPDef entries
        /// </summary>
        /// <returns>The array containing all RPDef entries (see RPdefEntry struct for its properties</returns>
        virtual public Array GetItemsToAdd()
        {
            return myItemsToBeAdded;
        }

        /// <summary>
        /// Returns a property with the specified name
        /// </summary>
        /// <param name="name">The property name</param>
        /// <returns>The property value</returns>
        virtual public string GetProperty(string name)
        {
            // A missing property yields an empty string rather than null, so callers cannot tell
            // an unset property from one set to an empty string.
            if (!myProperties.Contains(name))
                return "";

            return myProperties[name].ToString();
        }

        /// <summary>
        /// Sets a property with the specified name. All properties not defined in RPDefGenerator will be saved and used to post back to the 
        /// RPDef generator form/before generating RPDef files/after generating RPDef files
        /// </summary>
        /// <param name="name">The property name. Not case-sensitive</param>
        /// <param name="value">The property value</param>
        /// <returns>success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool SetProperty(string name, string value)
        {
			// The entry is removed before it is stored again. Since the table comes from
			// StringUtility.CreateHashtable, a key differing only in case may be replaced by the
			// new one.
			if( myProperties.Contains(name) )
				myProperties.Remove(name);
			myProperties[name] = value;
			return true;
        }

        /// <summary>
        /// Returns the RPDef generator's name
        /// </summary>
        virtual public string Name
        {
            get { return myRPDefGenName; }
        }

        /// <summary>
        /// Returns the RPDef generator description
        /// </summary>
        public string Description
        {
            get { return myDescription; }
        }

        /// <summary>
        /// Returns the RPDef generator's long description
        /// </summary>
        public string LongDescription
        {
            get { return myLongDescription; }
        }

        /// <summary>
        /// Returns the RPDef generator's definition
        /// </summary>
        public string Definition
        {
            get { return myDefinition; }
			// Setting null throws, because Trim is called on the value.
			set { myDefinition = value.Trim(); }
        }

        /// <summary>
        /// Returns add data parameters
        /// </summary>
        virtual public string AddDataParameters
        {
            get { return myAddDataParameters; }
			set { myAddDataParameters = value.Trim(); }
        }

        /// <summary>
        /// Returns process parameters
        /// </summary>
        virtual public string ProcessParameters
        {
            get { return myProcessParameters; }
			set { myProcessParameters = value.Trim(); }
        }

        /// <summary>
        /// Returns the array containing all new RPDef entries
        /// </summary>
        /// <returns>Array made up of RPDefEntry objects</returns>
        virtual public Array GeneratedRPDefs
        {
            get { return myGeneratedRPDefs; }
        }

        /// <summary>
        /// Returns status information
        /// </summary>
        virtual public string Status
        {
            get { return myStatus.ToString(); }
        }
        #endregion

        #region Initializers, Progress
		/// <summary>
		/// Update folders parsing progress
		/// </summary>
		/// <param name="count">Count</param>
		/// <returns>Success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		protected bool UpdateFoldersProgress (long count)
		{
			// The count is stored before the multiple-of-ten check, so the last value is still
			// held even when no event fires.
			myParseFoldersEventArgs.myCount = count;
			// Listeners are raised only when the count is a multiple of ten, which keeps event
			// traffic down during large folder scans. Example: counts 10, 20 and 30 raise the
			// event, while 11 to 19 update the value silently.
			if (myParseFoldersEventArgs.myCount%10 == 0)
				if (ParseFoldersProgressingEvent != null)
					ParseFoldersProgressingEvent(this, myParseFoldersEventArgs);
			return true;
		}

		/// <summary>
		/// Update files parsing progress
		/// </summary>
		/// <param name="progress">The progress value [0,100]</param>
		/// <returns>Success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		protected bool UpdateFilesProgress (double progress)
		{
			// One shared args object is reused for every event, so a handler must copy Progress if
			// it needs the value after the handler returns.
			myParseFilesEventArgs.myProgress = progress;
			if (ParseFilesProgressingEvent!= null)
				ParseFilesProgressingEvent(this, myParseFilesEventArgs);
			return true;
		}

		/// <summary>
		/// Update RPDef generation progress
		/// </summary>
		/// <param name="progress">The progress value [0,100]</param>
		/// <param name="rpdefEntry">the generated RPDefEntry</param>
		/// <returns>Success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		protected bool UpdateRPDefGenerationProgress (double progress, RPDefEntry rpdefEntry)
		{
			myRPDefGenerationArgs.myProgress = progress;
			// The entry is kept in the shared args object until the next call replaces it.
			myRPDefGenerationArgs.myRPDefEntry = rpdefEntry;
			if (RPDefGenerationProgressingEvent!= null)
				RPDefGenerationProgressingEvent(this, myRPDefGenerationArgs);
			return true;
		}
		#endregion

		#region Event Handeler
		private void GlobberFileProgressEH(object sender, FileGlobberFilesEventArgs e)
		{
			// Files progress coming from the globber goes straight to listeners with no
			// throttling, unlike folder progress.
			myParseFilesEventArgs.myProgress = e.Progress;
			if (ParseFilesProgressingEvent != null)
				ParseFilesProgressingEvent(this, myParseFilesEventArgs);
		}

		private void GlobberFolderProgressEH(object sender, FileGlobberFoldersEventArgs e)
		{
			// Folder progress from the globber goes through UpdateFoldersProgress, which applies
			// the multiple-of-ten throttling.
			UpdateFoldersProgress(e.Count);
		}
		#endregion



        /// <summary>
        /// Event that is fired when the rpdef generator needs more time to finish counting folders
        /// </summary>
        virtual public event ParseFoldersProgressHandler ParseFoldersProgressing
        {
            // Synchronized accessors make the read, combine and write of the delegate field
            // atomic, so concurrent subscribers do not drop each other's handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ParseFoldersProgressingEvent = (ParseFoldersProgressHandler)Delegate.Combine(ParseFoldersProgressingEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ParseFoldersProgressingEvent = (ParseFoldersProgressHandler)Delegate.Remove(ParseFoldersProgressingEvent, value);
            }
        }

        protected void raise_ParseFoldersProgressing(object sender, ParseFoldersProgressEventArgs pe1)
        {
            if( ParseFoldersProgressingEvent != null )
                ParseFoldersProgressingEvent(sender, pe1);
        }


        /// <summary>
        /// Event that is fired while the rpdef generator parses files
        /// </summary>
        virtual public event ParseFilesProgressHandler ParseFilesProgressing
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ParseFilesProgressingEvent = (ParseFilesProgressHandler)Delegate.Combine(ParseFilesProgressingEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ParseFilesProgressingEvent = (ParseFilesProgressHandler)Delegate.Remove(ParseFilesProgressingEvent, value);
            }
        }

        protected void raise_ParseFilesProgressing(object sender, ParseFilesProgressEventArgs pe1)
        {
            if( ParseFilesProgressingEvent != null )
                ParseFilesProgressingEvent(sender, pe1);
        }


        /// <summary>
        /// Event that is fired while the rpdef generator generates RPDefs
        /// </summary>
        virtual public event RPDefGenerationProgressHandler RPDefGenerationProgressing
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                RPDefGenerationProgressingEvent = (RPDefGenerationProgressHandler)Delegate.Combine(RPDefGenerationProgressingEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                RPDefGenerationProgressingEvent = (RPDefGenerationProgressHandler)Delegate.Remove(RPDefGenerationProgressingEvent, value);
            }
        }

        protected void raise_RPDefGenerationProgressing(object sender, RPDefGenerationProgressEventArgs pe1)
        {
            if( RPDefGenerationProgressingEvent != null )
                RPDefGenerationProgressingEvent(sender, pe1);
        }

    }
}
