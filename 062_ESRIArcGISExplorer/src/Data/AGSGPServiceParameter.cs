/*
 * Represents one geoprocessing service parameter. It wraps a native parameter-info handle and
 * holds the parameter's name, direction, data type, requirement, choice list and current value.
 * Values cross to native code through InternalGetGPValue and InternalSetGPValue, which convert
 * according to _type. The object round-trips through XML: WriteXml writes attributes, then a
 * Choices element, then the value, and ReadXml reads them back in that order, handing the value
 * element to ReadValueXml. Thread checks compare the caller's OS thread id with the one captured
 * in OnConstruction.
 */
namespace ESRI.ArcGISExplorer.Data
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using ESRI.ArcGISExplorer;
    using ESRI.ArcGISExplorer.Data;
    using ESRI.ArcGISExplorer.Geometry;
    using ESRI.ArcGISExplorer.Internal;
	
	[InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class AGSGPServiceParameter : IXmlSerializable, IDisposable
    {
        // Constructors
        public unsafe AGSGPServiceParameter(esriGeoprocessing.IGPParameterInfo* pGPParamInfo)
        {	
			// The native pointer is wrapped in a handle before Init runs, and _dirty starts false,
			// so a freshly built parameter reports no pending change.
			_iGPParamInfo = new ESRI.ArcGISExplorer.Internal.GPParameterInfoHandle(pGPParamInfo);
			_dirty = false;
            Init();
        }
			/// <summary>
			/// Stays 0 until OnConstruction sets it; EntryPoint treats 0 as an object whose
			/// construction step never ran.
			/// </summary>
			private protected uint _threadId;			
			/// <summary>
			/// Records the creating thread before environment setup and the STA check, so
			/// EntryPoint has an id to compare against even if the STA check throws.
			/// </summary>
			private protected void OnConstruction()
            {
                _threadId = GetCurrentThreadId();

                ESRI.ArcGISExplorer.Internal.Environment.Init();
                ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
            }

            /// <summary>
            /// Returns silently on the recorded thread. On any other thread it throws
            /// InternalException when no id was recorded, and otherwise raises the helper's
            /// threading exception.
            /// </summary>
            private protected void EntryPoint()
            {
                if (GetCurrentThreadId() != _threadId)
                {
                    if (_threadId == 0)
                    {
                        throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                    }

                    ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
                }
            }
            private protected void BaseClassOnly() { }

        #region P/Invokes

        /// <summary>
        /// Win32 call returning the operating-system thread id, not the managed thread id, so
        /// comparisons are per native thread.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        #endregion
    
        // Fields
        readonly ESRI.ArcGISExplorer.Internal.GPParameterInfoHandle _iGPParamInfo = new ESRI.ArcGISExplorer.Internal.GPParameterInfoHandle();

        // Methods
        AGSGPServiceParameter()
        {
            // ReadXml appends to this list, so it must exist before any XML is read into the
            // object.
            _choicesList = new List<string>();
        }

        /// <summary>
        /// Only feature-set and record-set values are disposed; values of other types are left
        /// alone. The cast follows _type, so a _value whose runtime type disagrees with _type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        void DisposeValue()
        {
            GPRecordSetLayer r;
            GPRecordSet t;
	
			if (_value != null)
			{
				if (_type == GPParameterType.FeatureSet)
				{ 
					r = (GPRecordSetLayer)_value;
					if (r != null)
						r.Dispose();
				}

				else if (_type == GPParameterType.RecordSet)
				{
					t = (GPRecordSet)_value;
					if (t != null)
						t.Dispose();
				}
			}
        }

        /// <summary>
        /// Expects the reader positioned on the value element. Scalar types read the "value"
        /// attribute and step past the element with Read; complex types pass the element's inner
        /// XML to the matching CreateFromXmlString. Text that fails to parse, or an empty complex
        /// element, leaves _value as it was.
        /// </summary>
        void ReadValueXml(XmlReader reader)
        {
			bool isEmptyElement;
			string s;
            
            // For example, with _type Long and value="42", _value becomes a boxed int 42; with
            // value="abc", TryParse fails and _value keeps its previous content.
            switch (_type)
			{
                case GPParameterType.String:
					_value = reader.GetAttribute("value");  
					reader.Read();
                    break;

                case GPParameterType.Double:		
					double dbl=0;
					if (Double.TryParse(reader.GetAttribute("value"), out dbl))
						_value = dbl; 
					reader.Read();
                    break;

                case GPParameterType.Long:
					int i=0;
					if (Int32.TryParse(reader.GetAttribute("value"), out i))
						_value = i; 
					reader.Read();	
                    break;

                case GPParameterType.Bool:	
					bool b=false;
					if (Boolean.TryParse(reader.GetAttribute("value"), out b))
						_value = b; 
					reader.Read();
                    break;

                case GPParameterType.Date:		
					DateTime date = DateTime.MinValue;
					if (DateTime.TryParse(reader.GetAttribute("value"), out date))
						_value = date;
					reader.Read();
                    break;

                // The linear unit is stored only when both parts are present: value="10"
                // unit="Meters" sets it, but value="10" with no unit clears valSet and leaves
                // _value unchanged. Enum.Parse throws ArgumentException for a unit name that is
                // not a GPLinearUnits member.
                case GPParameterType.LinearUnit:

					GPLinearUnit lu = new GPLinearUnit();
					double dVal=0; 
					bool valSet=false;
					if (Double.TryParse(reader.GetAttribute("value"), out dVal))
					{
						lu.Value = dVal; 
						valSet=true;
					}
					s=reader.GetAttribute("unit");
					if (!String.IsNullOrEmpty(s))
					{
						lu.Unit = (GPLinearUnits)Enum.Parse(typeof(GPLinearUnits), s);
					}
					else
					{
						valSet=false;
					}

					if (valSet)
					{ _value = lu; }

					reader.Read();
                    break;

                case GPParameterType.File:
					// IsEmptyElement must be captured before ReadStartElement moves the reader; an
					// empty element like <Value/> has no end tag, so ReadEndElement is skipped for
					// it.
					isEmptyElement = reader.IsEmptyElement;
					reader.ReadStartElement();
					if (!isEmptyElement)
					{
						// ReadInnerXml returns the element's content and leaves the reader on the
						// end tag, which ReadEndElement then consumes.
						_value = GPDataFile.CreateFromXmlString(reader.ReadInnerXml());
						reader.ReadEndElement();
					}
                    break;

				case GPParameterType.FeatureSet:
					isEmptyElement = reader.IsEmptyElement;
					reader.ReadStartElement();
					if (!isEmptyElement)
					{
						_value = GPRecordSetLayer.CreateFromXmlString(reader.ReadInnerXml());
						reader.ReadEndElement();
					}
                    break;

				case GPParameterType.RecordSet:
					isEmptyElement = reader.IsEmptyElement;
					reader.ReadStartElement();
					if (!isEmptyElement)
					{
						_value = GPRecordSet.CreateFromXmlString(reader.ReadInnerXml());
						reader.ReadEndElement();
					}
                    break;

				case GPParameterType.Raster:
					isEmptyElement = reader.IsEmptyElement;
					reader.ReadStartElement();
					if (!isEmptyElement)
					{
						_value = GPRasterData.CreateFromXmlString(reader.ReadInnerXml());
						reader.ReadEndElement();
					}
					break;

				case GPParameterType.RasterLayer:
					isEmptyElement = reader.IsEmptyElement;
					reader.ReadStartElement();
					if (!isEmptyElement)
					{
						_value = GPRasterDataLayer.CreateFromXmlString(reader.ReadInnerXml());
						reader.ReadEndElement();
					}
                    break;

				case GPParameterType.MultiValue:
					isEmptyElement = reader.IsEmptyElement;
					reader.ReadStartElement();
					if (!isEmptyElement)
					{
						// The element type comes from _multiValueType, which ReadXml sets before
						// calling here; for example Double builds a GPMultiValue<double>.
						switch (_multiValueType)
						{
							 case GPParameterType.String:
									_value = GPMultiValue<string>.CreateFromXmlString(reader.ReadInnerXml());  
									break;
							 case GPParameterType.Double:
									_value = GPMultiValue<double>.CreateFromXmlString(reader.ReadInnerXml());  
									break;
							 case GPParameterType.Long:
									_value = GPMultiValue<int>.CreateFromXmlString(reader.ReadInnerXml());
									break;
							 case GPParameterType.Bool:
									 _value = GPMultiValue<bool>.CreateFromXmlString(reader.ReadInnerXml());
									 break;
							 case GPParameterType.Date:
									 _value = GPMultiValue<DateTime>.CreateFromXmlString(reader.ReadInnerXml());
									 break;
							 case GPParameterType.LinearUnit:
									_value = GPMultiValue<GPLinearUnit>.CreateFromXmlString(reader.ReadInnerXml());
									break;
							 case GPParameterType.File:
									_value = GPMultiValue<GPDataFile>.CreateFromXmlString(reader.ReadInnerXml());
									break;
							 case GPParameterType.FeatureSet:
									_value = GPMultiValue<GPRecordSetLayer>.CreateFromXmlString(reader.ReadInnerXml());
									break;
							 case GPParameterType.RecordSet:
									_value = GPMultiValue<GPRecordSet>.CreateFromXmlString(reader.ReadInnerXml());
									break;
							 case GPParameterType.Raster:
									_value = GPMultiValue<GPRasterData>.CreateFromXmlString(reader.ReadInnerXml());
									break;
							case GPParameterType.RasterLayer:
									_value = GPMultiValue<GPRasterDataLayer>.CreateFromXmlString(reader.ReadInnerXml());
									break;
						}
						reader.ReadEndElement();
					}

                    break;

                // Any other data type consumes its element without setting _value.
                default:
					isEmptyElement = reader.IsEmptyElement;
					reader.ReadStartElement();
					if (!isEmptyElement)
						reader.ReadEndElement();
                    break;
            }
        }

        /// <summary>
        /// A null out-pointer makes this a no-op. Conversion still runs when _value is null, and
        /// that case is logged with the display name.
        /// </summary>
        internal unsafe void InternalGetGPValue(esriGeoDatabase.IGPValue** ppValue)
        {
            if (ppValue != null)
            {
                ESRI.ArcGISExplorer.Internal.GPUtilities.ConvertValueFromXoType(_value, _type, ppValue);
                if (_value == null && Logger.IsEnabled(LogSource.Default))
				{ Logger.Log("AGSGPServiceParameter::InternalGetGPValue: Internal value is null for " + _displayName, LogSource.Default); }
            }
        }

        /// <summary>
        /// A null native pointer leaves _value untouched, but a conversion that yields null
        /// overwrites _value and is logged.
        /// </summary>
        internal unsafe void InternalSetGPValue(esriGeoDatabase.IGPValue* pValue)
        {
            if (pValue != null)
            {
                _value = ESRI.ArcGISExplorer.Internal.GPUtilities.ConvertValueToXoType(pValue, _type);
				if (_value == null && Logger.IsEnabled(LogSource.Default))
				{ Logger.Log("AGSGPServiceParameter::InternalSetGPValue: Internal value is null for " + _displayName, LogSource.Default); }
            }
        }

        /// <summary>
        /// Changed only by the IsDirty setter, SetClean and ReadXml; none of the other setters mark
        /// the parameter dirty.
        /// </summary>
        bool _dirty;
        string  _displayName;
        GPParameterDirection  _direction;
        string  _name;
        /// <summary>
        /// Meaningful only when _type is MultiValue, where it selects the element type in
        /// ReadValueXml.
        /// </summary>
        GPParameterType _multiValueType;
        GPParameterRequirement  _requirement;
        GPParameterType  _type;
        object _tag;
        /// <summary>
        /// Its runtime type is expected to follow _type, because DisposeValue and GetColumns cast
        /// it based on _type.
        /// </summary>
        object  _value;
		
 
        List<string> _choicesList;
        
        // Properties

        public GPParameterDirection Direction
        {
            get
            {
                GPParameterDirection __retVal = _direction;
                return __retVal;
            }
            set
            {
                _direction = value;
            }
        }

        public GPParameterType DataType
        {
            get
            {
                GPParameterType __retVal = _type;
                return __retVal;
            }
            set
            {
                _type = value;
            }
        }

        public GPParameterType MultiValueDataType
        {
            get
            {
                GPParameterType __retVal = _multiValueType;
                return __retVal;
            }
            set
            {
                _multiValueType = value;
            }
        }

        public GPParameterRequirement Requirement
        {
            get
            {
                GPParameterRequirement __retVal = _requirement;
                return __retVal;
            }
            set
            {
                _requirement = value;
            }
        }

        public string DisplayName
        {
            get
            {
                string __retVal = _displayName;
                return __retVal;
            }
            set
            {
                _displayName = value;
            }
        }

        public string Name
        {
            get
            {
                string __retVal = _name;
                return __retVal;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Each call returns a new read-only wrapper around the live list, so later additions by
        /// ReadXml show through existing wrappers.
        /// </summary>
        public ReadOnlyCollection<string> ChoiceList
        {
            get
            {
                ReadOnlyCollection<string> __retVal = new ReadOnlyCollection<string>(_choicesList);
                return __retVal;
            }
        }

        public object Value
        {
            get
            {
                object __retVal = _value;
                return __retVal;
            }
            set
            {
                // Stores the value without checking it against DataType, without marking the
                // parameter dirty and without disposing the previous value.
                _value = value;
            }
        }

        public bool IsDirty
        {
            // Marshals the bool as a single byte for native callers.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __retVal = _dirty;
                return __retVal;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _dirty = value;
            }
        }

        /// <summary>
        /// Excluded from XML serialization; WriteXml does not write it either, so a tag does not
        /// survive a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		public object Tag
        {
            get
            {
                object __retVal = _tag;
                return __retVal;
            }
            set
            {
                _tag = value;
            }
        }

        // Methods
        public ColumnCollection GetColumns()
        {
            GPRecordSet recordSet;
            Table table;

            ColumnCollection result = null;

            recordSet = null;
            GPRecordSetLayer gPRecordSetLayer = null;
            table = null;
            result = null;
            recordSet = null;

            // Yields null when there is no value, when the type is neither FeatureSet nor
            // RecordSet, or when the record set or its table is null. A feature set reaches its
            // columns through its inner RecordSet.
            if (_value != null)
            {
                if (_type == GPParameterType.FeatureSet)
                {
                    gPRecordSetLayer = (GPRecordSetLayer)_value;
                    recordSet = gPRecordSetLayer.RecordSet;
                }

                else if (_type == GPParameterType.RecordSet)
                {
                    recordSet = (GPRecordSet)_value;
                }

                if (recordSet != null)
                {
                    table = recordSet.Table;
                    if (table != null)
                    {
                        result = table.Columns;
                    }
                }
            }

            ColumnCollection __retVal = result;
            return __retVal;
        }


        /// <summary>
        /// Drops the value without disposing it and without touching the dirty flag.
        /// </summary>
        public void Reset()
        {
            _value = null;
        }

        public void SetClean()
        {
            _dirty = false;
        }

        #region IXmlSerializable Members

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly]
        public virtual void WriteXml(XmlWriter writer)
        {
            string isDirty;


            // The attribute names written here are the ones ReadXml looks up, so renaming one
            // breaks reading.
            writer.WriteAttributeString("Direction", Enum.GetName(typeof(GPParameterDirection), _direction));
            writer.WriteAttributeString("DataType", Enum.GetName(typeof(GPParameterType), _type));
            writer.WriteAttributeString("MultiValueDataType", Enum.GetName(typeof(GPParameterType), _multiValueType));
            writer.WriteAttributeString("Requirement", Enum.GetName(typeof(GPParameterRequirement), _requirement));
            writer.WriteAttributeString("DisplayName", _displayName);
            writer.WriteAttributeString("Name", _name);
            // Lowercase text is written because ReadXml lowercases the attribute and compares it
            // with "true".
            if (_dirty)
            { isDirty = "true"; }
            else
            { isDirty = "false"; }
            writer.WriteAttributeString("IsDirty", isDirty);

            string choice = null;
            // Choices is always written, even when empty, producing <Choices />, which ReadXml
            // handles through its empty-element check.
            writer.WriteStartElement("Choices");
            for (int i = 0; i < _choicesList.Count; i++)
            {
                choice = _choicesList[i];
                writer.WriteStartElement("Choice");
                writer.WriteAttributeString("Value", choice);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            // The value goes last, after Choices, which is the position where ReadXml hands off to
            // ReadValueXml.
            WriteValueXml(writer);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly]
        public virtual void ReadXml(XmlReader reader)
        {
            bool isEmptyElement;
            string value;
            string enumAttribute;

            value = null;
            enumAttribute = null;

            // MoveToContent skips whitespace and declarations so the attributes below are read
            // from the parameter element itself.
            reader.MoveToContent();

            // Direction, DataType and Requirement are required: Enum.Parse throws when the
            // attribute is missing or names no enum member. MultiValueDataType is optional, and
            // when it is absent the previous value is kept.
            _direction = (GPParameterDirection)Enum.Parse(typeof(GPParameterDirection), reader.GetAttribute("Direction"));
            _type = (GPParameterType)Enum.Parse(typeof(GPParameterType), reader.GetAttribute("DataType"));
            enumAttribute = reader.GetAttribute("MultiValueDataType");
            if (!String.IsNullOrEmpty(enumAttribute))
            { _multiValueType = (GPParameterType)Enum.Parse(typeof(GPParameterType), enumAttribute); }
            _requirement = (GPParameterRequirement)Enum.Parse(typeof(GPParameterRequirement), reader.GetAttribute("Requirement"));
            _displayName = reader.GetAttribute("DisplayName");
            _name = reader.GetAttribute("Name");
            value = reader.GetAttribute("IsDirty");
            if (!String.IsNullOrEmpty(value))
            {
                // Compared case-insensitively, so "True" gives true and any other text gives
                // false; a missing attribute keeps the current flag.
                _dirty = value.ToLower().Equals("true");
            }

            // An empty parameter element ends reading here, with no choices read and _value
            // unchanged.
            isEmptyElement = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (!isEmptyElement)
            {
                isEmptyElement = reader.IsEmptyElement;
                reader.ReadStartElement();
                if (!isEmptyElement)
                {
                    // Choices are appended, not replaced, so reading into an object that already
                    // has choices accumulates them. ReadToNextSibling returns false after the last
                    // Choice, which ends the loop before ReadEndElement closes Choices.
                    while (reader.IsStartElement("Choice"))
                    {
                        _choicesList.Add(reader.GetAttribute("Value"));
                        reader.ReadToNextSibling("Choice");
                    }
                    reader.ReadEndElement();
                }

                // ReadValueXml consumes the value element before the closing tag of the parameter
                // element is read.
                ReadValueXml(reader);
                reader.ReadEndElement();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [InternalUseOnly]
        public virtual XmlSchema GetSchema()
        {
            // Returns null, as IXmlSerializable implementations conventionally do.
            XmlSchema result = null;
        
            XmlSchema __retVal = result;
            return __retVal;
        }

        #endregion

        /// <summary>
        /// Only the explicit-dispose path does work, releasing the value; a false argument does
        /// nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
			if (bDisposing)
            {
                DisposeValue(); 
            }
        }

		public void Dispose()
        {
            Dispose(true);
            // Tells the runtime that no finalizer needs to run once this object has been disposed
            // explicitly.
            System.GC.SuppressFinalize(this);
        }
    }
}
