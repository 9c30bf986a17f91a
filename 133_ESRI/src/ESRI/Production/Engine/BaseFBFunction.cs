/*
 * Supplies the shared behaviour of feature builder functions exposed to COM: fixed identity and
 * help properties, default validation, and stamping a built geometry with this function's GUID,
 * alias, parameters, description and geometry type. A host assigns Environment first, then calls
 * Validate or Execute with a parameter list. AddProperties takes a built geometry, calls
 * AddMagVarProperties and, when needed, SetDescriptionFromParamList, and reads the environment
 * along the way. The protected Validate helpers append errors to a shared IGPMessages collection
 * and report success by comparing its count before and after, so several checks can run against
 * one collection. The COM registration hooks place the registered class in the feature builder
 * function component category.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Geodatabase;
using System.Windows.Forms;
using ESRI.Production.Engine.Properties;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// com component for a feature builder function
    /// </summary>
    [Guid("84DD5CA3-7D42-4abb-B98B-535996E14A7B")]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class BaseFBFunction : IFBFunction
    {
        #region global variables
			
		/// <summary>
		/// The identity and help fields are readonly, so only the constructors set them, and the
		/// matching properties return them unchanged.
		/// </summary>
		private readonly int m_intHelpContext;
		private readonly string m_strName;
		private readonly string m_strDisplayName;
		private readonly string m_strHelpFile;
		/// <summary>
		/// Reported by SupportsEditSketch; it is false when the four-argument constructor is used.
		/// </summary>
		private readonly bool m_blnSupportsEditSketch;
        
		/// <summary>
		/// Returned by RecreateExistingGeometry. The constructor starts it at true, and derived
		/// classes may change it because it is protected.
		/// </summary>
		protected bool m_bRecreatingExistingGeometry;
		/// <summary>
		/// Starts as ProductionSolutionEngine.NoDescriptionAvailable and is returned by Description
		/// until a derived class assigns its own text.
		/// </summary>
		protected string m_strDescription;
        protected ISet m_ipFBGeometries;
        /// <summary>
        /// Filled in by the constructor and exposed through FeatureBuilderGeometries.
        /// </summary>
        protected IFBGeometryCollection m_ipFBGeometryCollection;
        /// <summary>
        /// Set only through the write-only Environment property. AddProperties and
        /// SetDescriptionFromParamList dereference it, so Environment must be assigned before
        /// either of them runs.
        /// </summary>
        protected IFBEnvironment m_ipFBEnvironment;

        #endregion

        #region Component Category Registration
        /// <summary>
        /// Runs during COM registration and adds the class named by strKey to the feature builder
        /// function category. A failure is passed to ExceptionHandler instead of being thrown, so
        /// registration carries on.
        /// </summary>
        [ComRegisterFunction()]
        private static void Reg( string strKey )
        {
			try
			{
				FBFunctionComponentCategory.Register( strKey );
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("BaseFBFunction", ex);
			}
        }

        /// <summary>
        /// Counterpart of Reg: it removes the class from the same category, with the same error
        /// handling.
        /// </summary>
        [ComUnregisterFunction()]
        private static void Unreg( string strKey )
        {
			try
			{
				FBFunctionComponentCategory.UnRegister( strKey );
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException("BaseFBFunction", ex);
			}
        }
        #endregion

        #region constructors

        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strDisplayName"></param>
        /// <param name="strHelpFile"></param>
        /// <param name="intHelpContext"></param>
        protected BaseFBFunction( string strName, string strDisplayName, string strHelpFile, int intHelpContext ) : this( strName, strDisplayName, strHelpFile, intHelpContext, false )
        {
        }

		/// <summary>
		/// Base Fb Function constructor
		/// </summary>
		/// <param name="strName">Name of the function</param>
		/// <param name="strDisplayName">Name to display</param>
		/// <param name="strHelpFile">Chm help file to reference</param>
		/// <param name="intHelpContext">Numeric IDs in HTML source to map to the topics in the help file</param>
		/// <param name="blnSupportsEditSketch">true/false function supports edit sketch feature</param>
		protected BaseFBFunction( string strName, string strDisplayName, string strHelpFile, int intHelpContext, bool blnSupportsEditSketch )
		{
            m_strDescription = ProductionSolutionEngine.NoDescriptionAvailable;
            m_bRecreatingExistingGeometry = true;
			m_blnSupportsEditSketch = blnSupportsEditSketch;
			m_strName = strName;
            m_strDisplayName = strDisplayName;
			m_strHelpFile = strHelpFile;
			m_intHelpContext = intHelpContext;
            
			// Each constructor call asks RegistryHelper for an object of this class ID. The as
			// cast leaves the field null if the result does not implement IFBGeometryCollection.
			Guid guid = new Guid ("7B06D9E4-2A1A-4ec3-81B8-B3DFF0F80116");
            m_ipFBGeometryCollection = RegistryHelper.CreateObjectFromCLSID(guid) as IFBGeometryCollection;
		}
        #endregion
        #region IFBFunction Members


        public IFBEnvironment Environment
        {
            set
            {
                this.m_ipFBEnvironment = value;
            }
        }

        /// <summary>
        /// A new UID is built on every read from the runtime type, so a derived class reports its
        /// own Guid attribute rather than the base one. Guid.ToString gives the 36-character
        /// hyphenated form, and braces are added around it to make 38 characters.
        /// </summary>
        public UID GUID
        {
            get 
            {
                UID sequencerUid = new UIDClass();
                sequencerUid.Value = "{" + this.GetType().GUID.ToString() + "}";
                return sequencerUid;
            }
        }

        public string Name
        {
            get { return m_strName; }
        }

        public string DisplayName
        {
            get { return m_strDisplayName; }
        }

        public int HelpContext
        {
            get { return m_intHelpContext; }
        }

        public string HelpFile
        {
            get { return m_strHelpFile; }
        }

        public string Description
        {
            get { return m_strDescription; }
        }


        public IFBGeometryCollection FeatureBuilderGeometries
        {
            get { return m_ipFBGeometryCollection; }
        }

		public bool SupportsEditSketch
		{
			get { return m_blnSupportsEditSketch; }
		}


        /// <summary>
        /// Each derived function describes its parameters here; nothing in the base class reads it.
        /// </summary>
        public abstract IFBParameterList ParameterInfo
        {
            get;
        }

        /// <summary>
        /// This method and the two Is...Supported methods accept everything by default; a derived
        /// class overrides them to restrict where the function is offered.
        /// </summary>
        public virtual bool IsLicensed()
        {
            return true;
        }

        /// <summary>
        /// The base check requires every entry in the list to be non-null, and it returns false if
        /// any check fails. An exception is passed to ExceptionHandler, and the result reached so
        /// far is returned.
        /// </summary>
        public virtual bool Validate(IFBParameterList ipParameterList, ref IGPMessages ipMessages)
        {
            bool blnReturn = true;

            try
            {
                if (ipParameterList == null)
                {
                    this.AddValidateFailedMessage(ref ipMessages);
                    ipMessages.AddError(Convert.ToInt32(Constants.NullParameterListErrorCode), Constants.NullParameterListErrorString);
                    blnReturn = false;
                }
                else
                {
                    IFBParameter ipParameter = null;
                    // Every entry is checked, not only the first bad one, so each null parameter
                    // adds its own error. The general validation-failed header goes in only while
                    // the message collection is still empty.
                    for (int i = 0; i < ipParameterList.Count; i++)
                    {
                        ipParameter = ipParameterList.GetParameter(i);
                        if (ipParameter == null)
                        {
                            AddValidateFailedMessage(ref ipMessages);
                            ipMessages.AddError(Convert.ToInt32(Constants.NullParameterErrorCode), Constants.NullParameterErrorString);
                            blnReturn = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBFunction", ex);
            }

            return blnReturn;
        }

        /// <summary>
        /// The base Execute only validates and builds nothing; it returns the Validate result.
        /// </summary>
        public virtual bool Execute(IFBFunctionSettings ipFBFunctionSettings, ref IFBParameterList ipParameterList, ref IGPMessages ipMessages)
        {
            bool blnReturn = false;

            try
            {
                blnReturn = Validate(ipParameterList, ref ipMessages);
            }
            catch (Exception ex)
            {
                // If an exception escapes Validate, its text is recorded with the
                // function-exception error code and the method returns false.
                ipMessages.AddError(Convert.ToInt32(Constants.FunctionExceptionErrorCode), ex.Message);
                blnReturn = false;
            }

            return blnReturn;
        }

        public virtual bool IsSpatialLibrarySupported(IFBSpatialLibrary ipFBSpatialLibrary)
        {
            return true;
        }

        public virtual bool IsGeometryLibrarySupported(IFBGeometryLibrary ipFBGeometryLibrary)
        {
            return true;
        }

        /// <summary>
        /// ipFBGeometry.Shape must be non-null, because its geometry type drives the switch below.
        /// The order matters: Parameters is assigned before SetDescriptionFromParamList runs, and
        /// that method saves and restores it.
        /// </summary>
        public virtual void AddProperties(ref IFBGeometry ipFBGeometry, IFBParameterList ipParameterList)
        {
            ipFBGeometry.FunctionGuid = this.GUID;
            AddMagVarProperties(ref ipFBGeometry, ipParameterList);
            // GetAlias takes the GUID without braces, so the braces added by the GUID property are
            // trimmed off. Reading GUID again here builds a second UID.
            string guid =  this.GUID.Value.ToString().Trim(new Char[] { '{', '}' });
            ipFBGeometry.FunctionName = this.m_ipFBEnvironment.GetAlias(guid);
            ipFBGeometry.Parameters = ipParameterList.Clone() as IFBParameterList;
            // An existing description is kept, and only a null one is generated from the
            // parameters. An empty string counts as already set.
            if ( ipFBGeometry.Description == null )
            {
                SetDescriptionFromParamList( ref ipFBGeometry, ipParameterList );
            }
            // Maps the ArcObjects geometry type to the feature builder type. Any type other than
            // point, polygon or polyline, such as a multipoint or an envelope, falls to the
            // default and is marked as multipoint.
            switch (ipFBGeometry.Shape.GeometryType)
            {
                case esriGeometryType.esriGeometryPoint:
                    ipFBGeometry.GeometryType = pltsFBGeometryType.pltsFBGeometryTypePoint;
                    // A point geometry gets one generic point-properties entry, built from its own
                    // shape, name, label and description. This happens only when it has no entries
                    // yet, so a repeated call does not add a second one.
                    if (ipFBGeometry.PointProperties.Count == 0)
                    {
                        IFBPointProperties properties = new FBPointProperties();
                        properties.Environment = this.m_ipFBEnvironment;
                        properties.Point = ipFBGeometry.Shape as IPoint;
                        properties.Type = pltsFBSignificantPointType.pltsFBPointTypeGeneric;
                        properties.SourceType = pltsFBSignificantPointSourceType.pltsFBPointSourceTypeConstructionGeometry;
                        properties.Name = ipFBGeometry.Name;
                        properties.Label = ipFBGeometry.Label;
                        properties.Description = ipFBGeometry.Description;
                        ipFBGeometry.PointProperties.Add(properties);
                    }
                    break;
                case esriGeometryType.esriGeometryPolygon:
                    ipFBGeometry.GeometryType = pltsFBGeometryType.pltsFBGeometryTypePolygon;
                    break;
                case esriGeometryType.esriGeometryPolyline:
                    ipFBGeometry.GeometryType = pltsFBGeometryType.pltsFBGeometryTypePolyline;
                    break;
                default:
                    ipFBGeometry.GeometryType = pltsFBGeometryType.pltsFBGeometryTypeMultiPoint;
                    break;
            }

		}

        /// <summary>
        /// Builds a description template and lets the geometry expand it. Each non-null parameter
        /// of kind Parameter or Expression adds "DisplayName [Parameters.Name]; ", with ".Point"
        /// inside the brackets for point and NA-point values; other kinds and null entries add
        /// nothing. For example, a double named Dist shown as Distance, followed by a point named
        /// P1 shown as Start, gives "Distance [Parameters.Dist]; Start [Parameters.P1.Point]; ".
        /// </summary>
        public virtual void SetDescriptionFromParamList(ref IFBGeometry ipFBGeometry, IFBParameterList ipParameterList)
        {
            IFBParameter ipParameter = null;
            string strDescription = "";
            for (int i = 0; i < ipParameterList.Count; i++)
            {
                ipParameter = ipParameterList.GetParameter(i);
                if (ipParameter != null)
                {
                    if (ipParameter.ParameterType == pltsFBParameterType.pltsFBParameterTypeParameter || ipParameter.ParameterType == pltsFBParameterType.pltsFBParameterTypeExpression)
                    {
                        if (ipParameter.ValueType == pltsFBValueType.pltsFBValueTypeNAPoint || ipParameter.ValueType == pltsFBValueType.pltsFBValueTypePoint)
                        {
                            strDescription = strDescription + ipParameter.DisplayName + " [Parameters." + ipParameter.Name + ".Point]" + "; ";
                        }
                        else
                        {
                            strDescription = strDescription + ipParameter.DisplayName + " [Parameters." + ipParameter.Name + "]" + "; ";
                        }
                    }
                }
            }
            // GetDescription reads the geometry's own Parameters. They are therefore swapped for a
            // clone of the given list for the call, and the earlier value is put back afterwards.
            // ipFBGeometry.Parameters must be non-null here because it is cloned.
            IFBParameterList tempParameters = ipFBGeometry.Parameters.Clone() as IFBParameterList;
            ipFBGeometry.Parameters = ipParameterList.Clone() as IFBParameterList;
            // The template is expanded using the shape's spatial reference and the environment's
            // coordinate precision.
            ipFBGeometry.Description = ipFBGeometry.GetDescription(ipFBGeometry.Shape.SpatialReference, strDescription, true, this.m_ipFBEnvironment.CoordinatePrecision);
            ipFBGeometry.Parameters = tempParameters;
        }

		/// <summary>
		/// Does nothing by default; a derived function overrides it if it has state to clear.
		/// </summary>
		public virtual void Reset()
		{
		}

        /// <summary>
        /// Virtual, so a derived class can either change m_bRecreatingExistingGeometry or override
        /// the getter.
        /// </summary>
        public virtual bool RecreateExistingGeometry
        {
            get 
	        { 
			    return m_bRecreatingExistingGeometry;
	        }
        }

        #region helper functions

		/// <summary>
		/// checks point parameters for null values
		/// </summary>
		/// <param name="ipParameterList">IFBParameterList containing the parameters to check</param>
		/// <param name="ipMessages">IGPMessages that are appended to if any failures</param>
		/// <param name="strPointParameterNames">params string array of parameter Names</param>
		/// <returns>true = no errors found.. false = errors were found</returns>
        protected bool ValidatePointsForNull(IFBParameterList ipParameterList, ref IGPMessages ipMessages, params string[] strPointParameterNames)
        {
            // Starts as false, so an unmet precondition or an exception both report failure.
            bool blnReturn = false;

            try
            {
                // Needs a parameter list, a message collection and at least one name. Otherwise
                // nothing is checked and false is returned.
                if (ipParameterList != null && ipMessages != null && strPointParameterNames != null && strPointParameterNames.Length >= 1)
                {
                    IFBParameter ipParameter = null;
                    IFBPointProperties ipFBPointProperties = null;
                    // Success is judged by whether the message count grows, so only errors added
                    // by this call count, not messages already present.
                    int intCount = ipMessages.Count;
                    foreach (string strParameterName in strPointParameterNames)
                    {
                        ipParameter = ipParameterList.GetParameterByName(strParameterName);
                        // A parameter whose value is not point properties is skipped. Only point
                        // properties that are present but have a null Point produce an error,
                        // worded "(DisplayName) " plus Constants.PointErrorString with code 0.
                        ipFBPointProperties = ipParameter.Value as IFBPointProperties;
                        if (ipFBPointProperties != null)
                        {
                            if ((ipFBPointProperties.Point == null) || (ipFBPointProperties.Point == null))
                            {
                                ipMessages.AddError(0, string.Format("({0}) {1}", ipParameter.DisplayName, Constants.PointErrorString));
                            }
                        }
                    }
                    blnReturn = ipMessages.Count == intCount;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBFunction", ex);
            }

            return blnReturn;
        }

		/// <summary>
		/// checks point parameters to see if they are identical
		/// </summary>
		/// <param name="ipParameterList">IFBParameterList containing the parameters to check</param>
		/// <param name="ipMessages">IGPMessages that are appended to if any failures</param>
		/// <param name="strPointParameterNames">params string array of parameter Names</param>
		/// <returns>true = no errors found.. false = errors were found</returns>
        protected bool ValidatePointsForIdentity(IFBParameterList ipParameterList, ref IGPMessages ipMessages, params string[] strPointParameterNames)
        {
            // Compares every ordered pair of the named point parameters, and needs at least two
            // names; otherwise it returns false. Parameters without point properties or without a
            // Point are left out of the comparison.
            bool blnReturn = false;

            try
            {
                if (ipParameterList != null && ipMessages != null && strPointParameterNames != null && strPointParameterNames.Length >= 2)
                {
                    IFBParameter ipFirstParameter = null;
                    IFBPointProperties ipFirstFBPointProperties = null;
                    IPoint ipFirstPoint = null;
                    IFBParameter ipSecondParameter = null;
                    IFBPointProperties ipSecondFBPointProperties = null;
                    IPoint ipSecondPoint = null;
                    string strMessage = "";
                    string strReverseMessage = "";
                    int intCount = ipMessages.Count;
                    foreach (string strFirstParameterName in strPointParameterNames)
                    {
                        ipFirstParameter = ipParameterList.GetParameterByName(strFirstParameterName);
                        ipFirstFBPointProperties = ipFirstParameter.Value as IFBPointProperties;
                        if (ipFirstFBPointProperties != null && ipFirstFBPointProperties.Point != null)
                        {
                            ipFirstPoint = ipFirstFBPointProperties.Point;
                            foreach (string strSecondParameterName in strPointParameterNames)
                            {
                                // Pairs are skipped by name, so listing the same name twice never
                                // compares a point with itself.
                                if (strFirstParameterName != strSecondParameterName)
                                {
                                    ipSecondParameter = ipParameterList.GetParameterByName(strSecondParameterName);
                                    ipSecondFBPointProperties = ipSecondParameter.Value as IFBPointProperties;
                                    if (ipSecondFBPointProperties != null && ipSecondFBPointProperties.Point != null)
                                    {
                                        ipSecondPoint = ipSecondFBPointProperties.Point;
                                        IGeodesyUtilities geoBase = new GeodesyUtilities();

                                        // GeodesyUtilities.CheckPointsIdentity decides whether two
                                        // points count as identical; a new GeodesyUtilities is
                                        // created for each compared pair.
                                        if (geoBase.CheckPointsIdentity(ipFirstPoint, ipSecondPoint))
                                        {
                                            // Each pair is met twice, as (A, B) and (B, A). If A
                                            // and B are identical, (A, B) adds "(A, B) ...", and
                                            // (B, A) then finds that text as its reverse, so only
                                            // one error is added. FindInMessages searches the
                                            // whole collection, so a matching message added before
                                            // this call also suppresses the error and leaves the
                                            // count unchanged.
                                            strMessage = string.Format("({0}) {1}", ipFirstParameter.DisplayName + ", " + ipSecondParameter.DisplayName, Constants.PointsIdenticalString);
                                            strReverseMessage = string.Format("({0}) {1}", ipSecondParameter.DisplayName + ", " + ipFirstParameter.DisplayName, Constants.PointsIdenticalString);
                                            // Check if message has been already added reverted (point1 == point2) and (point2 == point1)
                                            if (!FindInMessages(strMessage, ipMessages) && !FindInMessages(strReverseMessage, ipMessages))
                                            {
                                                ipMessages.AddError(0, strMessage);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // True only when this call added no error.
                    blnReturn = ipMessages.Count == intCount;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBFunction", ex);
            }

            return blnReturn;
        }

		/// <summary>
		/// Checks parameters for a value of 0
		/// </summary>
		/// <param name="ipParameterList">IFBParameterList containing the parameters to check</param>
		/// <param name="ipMessages">IGPMessages that are appended to if any failures</param>
		/// <param name="strParameterNames">params string array of parameter Names</param>
		/// <returns>true = no errors found.. false = errors were found</returns>
        protected bool ValidateParamsForZero(IFBParameterList ipParameterList, ref IGPMessages ipMessages, string strMessage, params string[] strParameterNames)
        {
            // strMessage is the caller's wording for each error, added after "(DisplayName) ".
            bool blnReturn = false;

            try
            {
                if (ipParameterList != null && ipMessages != null && strParameterNames != null && strParameterNames.Length >= 1)
                {
                    double dblValue;
                    IFBParameter ipParameter = null;
                    int intCount = ipMessages.Count;
                    foreach (string strParameterName in strParameterNames)
                    {
                        ipParameter = ipParameterList.GetParameterByName(strParameterName);
                        dblValue = Convert.ToDouble(ipParameter.Value);
                        // This is an exact comparison: 0.0 and -0.0 fail, while 0.0001 passes.
                        if (dblValue == 0)
                        {
                            ipMessages.AddError(0, string.Format("({0}) {1}", ipParameter.DisplayName, strMessage));
                        }
                    }
                    blnReturn = ipMessages.Count == intCount;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBFunction", ex);
            }

            return blnReturn;
        }

		/// <summary>
		/// Checks parameters to see if they are identical
		/// </summary>
		/// <param name="ipParameterList">IFBParameterList containing the parameters to check</param>
		/// <param name="ipMessages">IGPMessages that are appended to if any failures</param>
		/// <param name="strPointParameterNames">params string array of parameter Names</param>
		/// <returns>true = no errors found.. false = errors were found</returns>
        protected bool ValidateParamsForIdentity(IFBParameterList ipParameterList, ref IGPMessages ipMessages, string strMessage, params string[] strPointParameterNames)
        {
            // Numeric counterpart of ValidatePointsForIdentity. Every pair of named parameters
            // with exactly equal double values gives one error per unordered pair, using the
            // caller's strMessage. For example, values 5, 5 and 3 for X, Y and Z give a single
            // "(X, Y) strMessage" error and a result of false.
            bool blnReturn = false;

            try
            {
                if (ipParameterList != null && ipMessages != null && strPointParameterNames != null && strPointParameterNames.Length >= 2)
                {
                    IFBParameter ipFirstParameter = null;
                    double dblFirstValue;
                    IFBParameter ipSecondParameter = null;
                    double dblSecondValue;
                    string strMessage2 = "";
                    string strReverseMessage = "";
                    int intCount = ipMessages.Count;
                    foreach (string strFirstParameterName in strPointParameterNames)
                    {
                        ipFirstParameter = ipParameterList.GetParameterByName(strFirstParameterName);
                        // The first value is converted once per outer pass; a value that cannot be
                        // converted throws, and the method returns false.
                        dblFirstValue = Convert.ToDouble(ipFirstParameter.Value);
                        foreach (string strSecondParameterName in strPointParameterNames)
                        {
                            if (strFirstParameterName != strSecondParameterName)
                            {
                                ipSecondParameter = ipParameterList.GetParameterByName(strSecondParameterName);
                                dblSecondValue = Convert.ToDouble(ipSecondParameter.Value);
                                if (dblFirstValue == dblSecondValue)
                                {
                                    strMessage2 = string.Format("({0}) {1}", ipFirstParameter.DisplayName + ", " + ipSecondParameter.DisplayName, strMessage);
                                    strReverseMessage = string.Format("({0}) {1}", ipSecondParameter.DisplayName + ", " + ipFirstParameter.DisplayName, strMessage);
                                    // Check if message has been already reverted ((param1 == param2)and(param2 == param1)) 
                                    if (!FindInMessages(strMessage2, ipMessages) && !FindInMessages(strReverseMessage, ipMessages))
                                    {
                                        ipMessages.AddError(0, strMessage2);
                                    }
                                }
                            }
                        }
                    }
                    blnReturn = ipMessages.Count == intCount;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBFunction", ex);
            }

            return blnReturn;
        }

		/// <summary>
		/// Checks for parameter values less than zero
		/// </summary>
		/// <param name="ipParameterList">IFBParameterList containing the parameters to check</param>
		/// <param name="ipMessages">IGPMessages that are appended to if any failures</param>
		/// <param name="strParameterNames">params string array of parameter Names</param>
		/// <returns>true = no errors found.. false = errors were found</returns>
        protected bool ValidateParamsLessThanZero(IFBParameterList ipParameterList, ref IGPMessages ipMessages, string strMessage, params string[] strParameterNames)
        {
            bool blnReturn = false;

            try
            {
                if (ipParameterList != null && ipMessages != null && strParameterNames != null && strParameterNames.Length >= 1)
                {
                    double dblValue;
                    IFBParameter ipParameter = null;
                    int intCount = ipMessages.Count;
                    foreach (string strParameterName in strParameterNames)
                    {
                        ipParameter = ipParameterList.GetParameterByName(strParameterName);
                        dblValue = Convert.ToDouble(ipParameter.Value);
                        // Only strictly negative values fail: 0 passes, while -0.5 adds
                        // "(DisplayName) strMessage".
                        if (dblValue < 0)
                        {
                            ipMessages.AddError(0, string.Format("({0}) {1}", ipParameter.DisplayName, strMessage));
                        }
                    }
                    blnReturn = ipMessages.Count == intCount;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBFunction", ex);
            }

            return blnReturn;
        }


        /// <summary>
        /// Helper function to add an instrinsic IGPMessage
        /// </summary>
        /// <param name="ipMessages"></param>
        private void AddValidateFailedMessage(ref IGPMessages ipMessages)
        {
            // Adds the general validation-failed error only while the collection is empty, so it
            // appears once at the head, however many specific errors follow. If other messages
            // already exist, it is not added at all.
            if (ipMessages.Count == 0)
            {
                ipMessages.AddError(Convert.ToInt32(Constants.ValidationFailedCode), Constants.ValidationFailedString);
            }
        }
        
        /// <summary>
        /// Compares strMessage with each message description, ignoring case and requiring an exact
        /// match, and stops at the first hit. Null messages and null descriptions are skipped; a
        /// null collection or an exception gives false.
        /// </summary>
        private bool FindInMessages(string strMessage, IGPMessages ipMessages)
        {
            bool blnReturn = false;

            try
            {
                if (ipMessages != null)
                {
                    IGPMessage ipMessage = null;
                    for (int i = 0; i < ipMessages.Count; i++)
                    {
                        ipMessage = ipMessages.GetMessage(i);
                        if (ipMessage != null)
                        {
                            if (ipMessage.Description != null)
                            {
                                blnReturn = strMessage.ToUpper() == ipMessages.GetMessage(i).Description.ToString().ToUpper();
                                if (blnReturn)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBFunction", ex);
            }

            return blnReturn;
        }

        /// <summary>
        /// Copies the magnetic variation source and value from the parameter list onto the
        /// geometry. Each one is skipped when GetParameterByName gives null for it.
        /// </summary>
        protected void AddMagVarProperties(ref IFBGeometry ipFBGeometry, IFBParameterList ipParameterList)
        {
            IFBParameter ipMagVarSource = ipParameterList.GetParameterByName(Constants.inMagVarSource);
            IFBParameter ipMagVarYear = ipParameterList.GetParameterByName(Constants.inMagVarYear);
            IFBParameter ipMagVarValue = ipParameterList.GetParameterByName(Constants.inMagVarValue1);

            if (ipMagVarSource != null)
            {
                // Unboxing to the enum works only when Value holds that enum or its underlying
                // integer type.
                ipFBGeometry.MagvarSource = (pltsFBMagVarSource)ipMagVarSource.Value;
            }
            if (ipMagVarValue != null) 
            {
                // The (double) cast on an object unboxes the value rather than converting it, so a
                // boxed int or float here throws InvalidCastException.
                ipFBGeometry.MagvarValue = (double)ipMagVarValue.Value;
            }
        }
              
        #endregion
	}
        #endregion
}
