using System;
using System.Data;
using System.Collections.Specialized;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks
{
	/// <summary>
	/// Describes one input field of a task form: its label, user input, default values and validation settings.
	/// </summary>
	[Serializable]
	public class FormEntry
	{
		/// <summary>
		/// Value-type fields start at their enum defaults and the booleans at false; every string
		/// starts empty rather than null.
		/// </summary>
		private DbType fieldType;
		private bool showPickList;
		private bool useCodedValueDomain;
		private InputValidationMode inputValidationMode;
		private ValidationDataType rangeValidationDataType;
		/// <summary>
		/// Only the DefaultValues property guards against null; the string setters store null as
		/// given.
		/// </summary>
		private string labelText = "";
		private string userInput = "";
		/// <summary>
		/// The collection is created up front, and the DefaultValues property also replaces a null
		/// one, so callers can add to it without a null check.
		/// </summary>
		private StringCollection defaultValues = new StringCollection();
		private string defaultValue = "";
		private string associatedField = "";
		private string sqlOperator = "";
		private string rangeValidationMinValue = "";
		private string rangeValidationMaxValue = "";
		private string regularExpression = "";
		private string errorMessage = "";

		/// <summary>
		/// Creates a new instance of the <see cref="FormEntry"/> class.
		/// </summary>
		public FormEntry()
		{
		}

		/// <summary>
		/// Gets or sets the message shown when validation fails.
		/// </summary>
		public string ErrorMessage
		{
			get { return errorMessage; }
			set { errorMessage = value; }
		}
		/// <summary>
		/// Gets or sets the validation mode for the input.
		/// </summary>
		public InputValidationMode InputValidationMode
		{
			get { return inputValidationMode; }
			set { inputValidationMode = value; }
		}
		/// <summary>
		/// Gets or sets the data type used for range validation.
		/// </summary>
		public ValidationDataType RangeValidationDataType
		{
			get { return rangeValidationDataType; }
			set { rangeValidationDataType = value; }
		}
		/// <summary>
		/// Gets or sets the minimum value for range validation.
		/// </summary>
		public string RangeValidationMinValue
		{
			get { return rangeValidationMinValue; }
			set { rangeValidationMinValue = value; }
		}
		/// <summary>
		/// Gets or sets the maximum value for range validation.
		/// </summary>
		public string RangeValidationMaxValue
		{
			get { return rangeValidationMaxValue; }
			set { rangeValidationMaxValue = value; }
		}
		/// <summary>
		/// Gets or sets the regular expression used for validation.
		/// </summary>
		public string RegularExpression
		{
			get { return regularExpression; }
			set { regularExpression = value; }
		}
		/// <summary>
		/// Gets or sets the label text of the entry.
		/// </summary>
		public string LabelText
		{
			get { return labelText; }
			set { labelText = value; }
		}
		/// <summary>
		/// Gets or sets the value entered by the user.
		/// </summary>
		public string UserInput
		{
			get { return userInput; }
			set { userInput = value; }
		}
		/// <summary>
		/// Gets or sets the default value.
		/// </summary>
		public string DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}
		/// <summary>
		/// Gets or sets whether a pick list is shown.
		/// </summary>
		public bool ShowPickList
		{
			get { return showPickList; }
			set { showPickList = value; }
		}
		/// <summary>
		/// Gets or sets whether a coded value domain is used.
		/// </summary>
		public bool UseCodedValueDomain
		{
			get { return useCodedValueDomain; }
			set { useCodedValueDomain = value; }
		}
		/// <summary>
		/// Gets or sets the list of default values. Never null.
		/// </summary>
		public StringCollection DefaultValues
		{
			get
			{
				// A null field can still occur, for example after deserialization writes the field
				// directly, so it is rebuilt lazily here.
				if (defaultValues == null)
					defaultValues = new StringCollection();
				return defaultValues;
			}
			set
			{
				// Assigning null stores a new empty collection, which keeps the getter's rule that
				// DefaultValues is never null.
				if (value == null)
					value = new StringCollection();
				defaultValues = value;
			}
		}
		/// <summary>
		/// Gets or sets the field associated with the entry.
		/// </summary>
		public string AssociatedField
		{
			get { return associatedField; }
			set { associatedField = value; }
		}
		/// <summary>
		/// Gets or sets the data type of the field.
		/// </summary>
		public DbType FieldType
		{
			get { return fieldType; }
			set { fieldType = value; }
		}
		/// <summary>
		/// Gets or sets the SQL operator used for the entry.
		/// </summary>
		public string SqlOperator
		{
			get { return sqlOperator; }
			set { sqlOperator = value; }
		}
	}
}
