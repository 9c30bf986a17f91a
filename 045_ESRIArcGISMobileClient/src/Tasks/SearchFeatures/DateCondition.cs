using System;
using System.Data;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
	/// <summary>
	/// Filter expression that filters on a date/time field.
	/// </summary>
	[XmlRoot()]
	public class DateCondition : DataColumnCondition
	{
		/// <summary>
		/// Specifies a date and time that is relative to the current date and time.
		/// </summary>
		public enum DateRange
		{
            /// <summary>
            /// Before a specific date.
            /// </summary>
			BeforeADate,
            /// <summary>
            /// After a specific date.
            /// </summary>
			AfterADate,
		    /// <summary>
		    /// Before/After the current date less/more 24 hours.
		    /// </summary>
		    Past24Hours,
		    /// <summary>
		    /// Before/After the current date less/more 48 hours.
		    /// </summary>
		    Past48Hours,
		    /// <summary>
		    /// Before/After the current date less/more a week.
		    /// </summary>
		    PastWeek,
		    /// <summary>
		    /// Before/After the current date less/more a month.
		    /// </summary>
		    PastMonth,
		    /// <summary>
		    /// Before/After the current date less/more a year.
		    /// </summary>
		    PastYear,
		    /// <summary>
		    /// Before/After the current date plus/less a day.
		    /// </summary>
		    Next24Hours,
		    /// <summary>
		    /// Before/After the current date plus/less two days.
		    /// </summary>
		    Next48Hours,
		    /// <summary>
		    /// Before/After the current date plus/less a week.
		    /// </summary>
		    NextWeek,
		    /// <summary>
		    /// Before/After the current date plus/less a month.
		    /// </summary>
		    NextMonth,
		    /// <summary>
		    /// Before/After the current date plus/less a year.
		    /// </summary>
		    NextYear,
		    };

		/// <summary>
		/// Past24Hours is the default range, so a condition built without a range needs no value
		/// until the range becomes BeforeADate or AfterADate.
		/// </summary>
		DateRange m_dateRange = DateRange.Past24Hours;
		/// <summary>
		/// DateTime.MinValue marks "no date chosen yet"; DisplayString shows the user-defined
		/// caption instead of a date while it holds.
		/// </summary>
		DateTime m_selectedDate = DateTime.MinValue;
		internal DateCondition()
		{
			RequiresValue = false;
		}

		internal DateCondition(SourceDataColumn dc, DateRange dateRange)
			: base(dc)
		{
			RequiresValue = false;
			m_dateRange = dateRange;
		}

		internal DateCondition(SourceDataColumn dc, DateRange dateRange, DateTime selectedDate)
			: this(dc, dateRange)
		{
			RequiresValue = false;
			m_selectedDate = selectedDate;
		}

		internal override Condition Clone()
		{
			// Only the column and range are carried over; the selected date resets to MinValue, so
			// a clone of a BeforeADate or AfterADate condition needs SetValue again.
			return new DateCondition(DataColumn, m_dateRange);
		}

        /// <summary>
        /// Gets a value indicating whether or not the condition must have a value defined before being used. 
        /// </summary>
        public override bool RequiresValue
        {
            get
            {
                // Derived from the range alone: only the two fixed-date ranges need a
                // user-supplied date. Assignments through the setter are ignored, so the
                // constructor assignments have no effect.
                return m_dateRange == DateRange.BeforeADate || m_dateRange == DateRange.AfterADate;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets a readable string for displaying the condition.
        /// </summary>
        public override string DisplayString
        {
            get
            {
                if (Search == null)
                {
                    // The caption lookup goes through Search.FeatureSourceInfo, so the condition
                    // must be attached to a search first.
                    throw new NotSupportedException("Search property must be set.");
                }

                if (m_dateRange == DateRange.BeforeADate)
                {
                    return Search.FeatureSourceInfo.GetFieldDisplayCaption(Key) + " " + string.Format(Resources.beforeadate, m_selectedDate == DateTime.MinValue ? Resources.SearchTask_DefinedByUser : m_selectedDate.ToString());
                }
                else if (m_dateRange == DateRange.AfterADate)
                {
                    return Search.FeatureSourceInfo.GetFieldDisplayCaption(Key) + " " + string.Format(Resources.afteradate, m_selectedDate == DateTime.MinValue ? Resources.SearchTask_DefinedByUser : m_selectedDate.ToString());
                }
                else
                {
                    return string.Format(Properties.Resources.DateConditionDisplayStringFormat,
                        Search.FeatureSourceInfo.GetFieldDisplayCaption(Key),
                        Utility.GetResourceString(m_dateRange));
                }
            }
        }

		internal void SetValue(DateTime selectedDate)
		{
			m_selectedDate = selectedDate;
		}

        /// <summary>
        /// Returns a string representation of a SQL "Where" expression built from the current settings of the DateCondition.
        /// </summary>
        public override string ToString()
		{
			// Dates are written with a fixed en-US format provider and the "yyyy-MM-dd HH:mm:ss"
			// pattern so the query text does not change with the device culture.
			IFormatProvider provider = Utility.EnglishUSCulture.DateTimeFormat;
			// Now is read once so both bounds of a relative range come from the same instant.
			DateTime now = DateTime.Now;
			DateTime firstDate = new DateTime();
			if (m_dateRange == DateRange.Past24Hours)
			{
				// Hour and day ranges keep the time of day: at 2024-03-10 14:30:00 this gives
				// 2024-03-09 14:30:00 to 2024-03-10 14:30:00.
				firstDate = now.Subtract(new TimeSpan(24, 0, 0));
				return "(" + DataColumn.ColumnName + " >= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " <= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.Past48Hours)
			{
				firstDate = now.Subtract(new TimeSpan(48, 0, 0));
				return "(" + DataColumn.ColumnName + " >= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " <= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.PastWeek)
			{
				firstDate = now.Subtract(new TimeSpan(7, 0, 0, 0));
                return "(" + DataColumn.ColumnName + " >= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " <= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.PastMonth)
			{
				// Month and year ranges start from midnight: at 2024-03-10 14:30:00 the lower
				// bound is 2024-02-10 00:00:00. AddMonths clamps the day, so March 31 becomes
				// February 29 or 28.
				firstDate = now.Date.AddMonths(-1);
				return "(" + DataColumn.ColumnName + " >= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " <= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";

			}
			else if (m_dateRange == DateRange.PastYear)
			{
				firstDate = now.Date.AddYears(-1);
				return "(" + DataColumn.ColumnName + " >= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " <= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.Next24Hours)
			{
				firstDate = now.Add(new TimeSpan(24, 0, 0));
                // For future ranges the computed date is the upper bound and now is the lower one;
                // both bounds are inclusive.
                return "(" + DataColumn.ColumnName + " <= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " >= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.Next48Hours)
			{
				firstDate = now.Add(new TimeSpan(48, 0, 0));
                return "(" + DataColumn.ColumnName + " <= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " >= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.NextWeek)
			{
				firstDate = now.Add(new TimeSpan(7, 0, 0, 0));
                return "(" + DataColumn.ColumnName + " <= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " >= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.NextMonth)
			{
				// The upper bound is midnight of the same day next month, so the last day's
				// daytime hours fall outside the range.
				firstDate = now.Date.AddMonths(1);
				return "(" + DataColumn.ColumnName + " <= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " >= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.NextYear)
			{
				firstDate = now.Date.AddYears(1);
				return "(" + DataColumn.ColumnName + " <= '" + firstDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')AND(" + DataColumn.ColumnName + " >= '" + now.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.BeforeADate)
			{
                // Both fixed-date comparisons are inclusive of the selected date itself.
                return "(" + DataColumn.ColumnName + " <= '" + m_selectedDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			else if (m_dateRange == DateRange.AfterADate)
			{
                return "(" + DataColumn.ColumnName + " >= '" + m_selectedDate.ToString("yyyy-MM-dd HH:mm:ss", provider) + "')";
			}
			// An unrecognised range value yields an empty expression, not an exception.
			return string.Empty;
		}

        /// <summary>
        /// Generates the condition object from XML. 
        /// </summary>
        /// <param name="reader">[in] An <see cref="XmlReader"/> object used to read the XML.</param>
        [System.Obsolete("Use ReadJson method")]
        public override void ReadXml(XmlReader reader)
        {
            // Parsing ignores case; a missing or unknown "dateRange" attribute makes Enum.Parse
            // throw before the base state is read.
            m_dateRange = (DateRange)Enum.Parse(typeof(DateRange), reader.GetAttribute("dateRange"), true);
            base.ReadXml(reader);
        }

        /// <summary>
        /// Generates XML from the object.
        /// </summary>
        /// <param name="writer">[in] An <see cref="XmlWriter"/> object used to write the XML.</param>
        [System.Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("dateRange", m_dateRange.ToString());
            base.WriteXml(writer);
        }

	    /// <summary>
	    /// Generates values from JSON.
	    /// </summary>
        /// <param name="readData">A Dictionary that contains the serialized values.</param>
	    public override void ReadJson(IDictionary<string, object> readData)
	    {
            // The value is cast with "as", so a non-string entry reaches Enum.Parse as null and
            // throws; a missing key throws KeyNotFoundException.
            m_dateRange = (DateRange)Enum.Parse(typeof(DateRange), readData["dateRange"] as string, true);
            base.ReadJson(readData);
	    }

	    /// <summary>
		/// Generates JSON from the object.
	    /// </summary>
        /// <param name="writeData">A Dictionary that receives the serialized values.</param>
	    public override void WriteJson(IDictionary<string, object> writeData)
	    {
	        // The range is stored by name, so renaming enum members breaks previously saved
	        // conditions.
	        writeData.Add("dateRange", m_dateRange.ToString());
	        base.WriteJson(writeData);
	    }
	}

	/// <summary>
	/// Condition based on a user defined query expression.
	/// </summary>
	[XmlRoot()]
	public class UserDefinedCondition : Condition
	{
		string m_key;
		string m_definedQuery;
		internal UserDefinedCondition()
		{
		}

		internal UserDefinedCondition(string key, string definedQuery)
		{
			m_key = key;
			m_definedQuery = definedQuery;
		}

		internal override Condition Clone()
		{
			return new UserDefinedCondition(m_key, m_definedQuery);
		}

		internal override string Key
		{
			get 
			{
				return m_key; 
			}
		}

        /// <summary>
        /// Returns a string representation of a SQL "Where" expression built from the current settings of the condition.
        /// </summary>
        public override string ToString()
		{
			// The stored query is returned verbatim as the where clause; a condition created with
			// the parameterless constructor returns null here.
			return m_definedQuery;
		}

        /// <summary>
        /// Generates the condition object from XML. 
        /// </summary>
        /// <param name="reader">[in] An <see cref="XmlReader"/> object used to read the XML.</param>
        [System.Obsolete("Use ReadJson method")]
        public override void ReadXml(XmlReader reader)
        {
            m_key = reader.GetAttribute("key");
            m_definedQuery = reader.GetAttribute("definedQuery");
            base.ReadXml(reader);
        }

        /// <summary>
        /// Generates XML from the object.
        /// </summary>
        /// <param name="writer">[in] An <see cref="XmlWriter"/> object used to write the XML.</param>
        [System.Obsolete("Use WriteJson method")]
        public override void WriteXml(XmlWriter writer)
        {
        	writer.WriteAttributeString("key", m_key);
        	writer.WriteAttributeString("definedQuery", m_definedQuery);
            base.WriteXml(writer);
        }

	    /// <summary>
	    /// Generates values from JSON.
	    /// </summary>
        /// <param name="readData">A Dictionary that contains the serialized values.</param>
	    public override void ReadJson(IDictionary<string, object> readData)
		{
			// "as string" turns a non-string entry into null instead of throwing; a missing key
			// still throws.
			m_key = readData["key"] as string;
			m_definedQuery = readData["definedQuery"] as string;
            base.ReadJson(readData);
		}

	    /// <summary>
		/// Generates JSON from the object.
	    /// </summary>
        /// <param name="writeData">A Dictionary that receives the serialized values.</param>
	    public override void WriteJson(IDictionary<string, object> writeData)
	    {
	        writeData.Add("key", m_key);
            writeData.Add("definedQuery", m_definedQuery);
	        base.WriteJson(writeData);
	    }
	}
}
