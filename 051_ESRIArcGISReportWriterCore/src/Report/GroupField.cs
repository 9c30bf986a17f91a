/*
 * Wraps a report field with a grouping format and turns that pair into the data-field expression
 * that a group's text box binds to. The format is checked against the field's kind whenever either
 * one is set. Text or domain fields accept the text-prefix formats, numeric fields the number
 * bucket sizes, and date fields the date parts. Any other combination falls back to Normal.
 * FieldExpression builds the expression from the field's SafeName, ApplyFieldExpression pushes it
 * into the field's text box, and ParseTextExpressionCharCount reads a prefix length back out of an
 * existing expression.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
    #region GroupField class
    internal class GroupField : IDisposable
    {
        private ReportField field;
        private esriGroupingFormat groupFormat;
        /// <summary>
        /// Summaries for this group; the list starts empty and can be replaced as a whole through
        /// SummaryFields.
        /// </summary>
        private List<SummaryField> summaryFields = new List<SummaryField>();
        /// <summary>
        /// Last prefix length found by SetTextExpresionCharCount; zero until that method runs.
        /// </summary>
        private int textExpressionCharCount;

        public GroupField(ReportField field)
            : this(field, esriGroupingFormat.Normal)
        {
        }

        public GroupField(ReportField field, esriGroupingFormat groupFormat)
        {
            this.Field = field;
            this.groupFormat = groupFormat;
        }

        /// <summary>
        /// The finalizer only drops the field reference through Dispose; nothing else is released
        /// here.
        /// </summary>
        ~GroupField()
        {
            Dispose();
        }

        public void Dispose()
        {
            this.field = null;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Hashing, equality and text defer to the wrapped field while one is set, and fall back to
        /// object's defaults once Dispose has cleared it.
        /// </summary>
        public override int GetHashCode()
        {
            if (field != null)
            {
                return field.GetHashCode();
            }
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (field != null)
            {
                return field.Equals(obj);
            }
            return base.Equals(obj);
        }

        public override string ToString()
        {
            if (field != null)
            {
                return field.ToString();
            }
            return base.ToString();
        }

        public ReportField Field
        {
            get { return this.field; }
            set
            {
                this.field = value;
                // Rechecks the current format against the new field. If a text field with
                // TextTwoChar is swapped for a date field, the format resets to Normal.
                if (!IsValidGroupingFormat(groupFormat))
                {
                    groupFormat = esriGroupingFormat.Normal;
                }
            }
        }

        public esriGroupingFormat GroupingFormat
        {
            get { return groupFormat; }
            set
            {
                // An unsuitable format is not rejected; it quietly becomes Normal.
                if (IsValidGroupingFormat(value))
                    this.groupFormat = value;
                else
                    this.groupFormat = esriGroupingFormat.Normal;
            }
        }

        public List<SummaryField> SummaryFields
        {
            get { return summaryFields; }
            set { summaryFields = value; }
        }

        public string FieldExpression
        {
            get
            {
                // Requires a non-null Field. Formats with no case below, Normal included, fall
                // through to the bare SafeName.
                string fieldName = Field.SafeName;
                switch (groupFormat)
                {
                    case esriGroupingFormat.TextOneChar:
                        return GetTextExpression(fieldName, 1);
                    case esriGroupingFormat.TextTwoChar:
                        return GetTextExpression(fieldName, 2);
                    case esriGroupingFormat.TextThreeChar:
                        return GetTextExpression(fieldName, 3);
                    case esriGroupingFormat.TextFourChar:
                        return GetTextExpression(fieldName, 4);
                    case esriGroupingFormat.TextFiveChar:
                        return GetTextExpression(fieldName, 5);

                    // Each number case buckets values by the given size. With size 10, a value of
                    // 37 gives a lower bound of 30 and an upper bound of 40.
                    case esriGroupingFormat.NumberTen:
                        return GetNumberExpression(fieldName, 10);
                    case esriGroupingFormat.NumberFifty:
                        return GetNumberExpression(fieldName, 50);
                    case esriGroupingFormat.NumberOneHundred:
                        return GetNumberExpression(fieldName, 100);
                    case esriGroupingFormat.NumberFiveHundred:
                        return GetNumberExpression(fieldName, 500);
                    case esriGroupingFormat.NumberOneThousand:
                        return GetNumberExpression(fieldName, 1000);
                    case esriGroupingFormat.NumberTenThousand:
                        return GetNumberExpression(fieldName, 10000);

                    case esriGroupingFormat.DateDay:
                        return GetDateExpression(fieldName, "dddd");
                    case esriGroupingFormat.DateHour:
                        return GetDateExpression(fieldName, "h tt");
                    case esriGroupingFormat.DateMinute:
                        return GetDateExpression(fieldName, "%m");
                    case esriGroupingFormat.DateMonth:
                        return GetDateExpression(fieldName, "MMMM");
                    case esriGroupingFormat.DateQuarter:
                        return GetDateExpression(fieldName, "q");
                    case esriGroupingFormat.DateWeek:
                        return GetDateExpression(fieldName, "w");
                    case esriGroupingFormat.DateYear:
                        return GetDateExpression(fieldName, "yyyy");
                }

                return fieldName;
            }
        }

        public int TextExpresionCharCount
        {
            get { return this.textExpressionCharCount; }
        }

        /// <summary>
        /// Throws if Field is null. When the field has no text box there is nothing to bind, and
        /// the call does nothing.
        /// </summary>
        public void ApplyFieldExpression()
        {
            if (this.field.TextBoxControl != null)
            {
                this.field.TextBoxControl.DataField = FieldExpression;
            }
        }

        /// <summary>
        /// Stores the parsed count so that TextExpresionCharCount reports the last expression seen.
        /// </summary>
        public int SetTextExpresionCharCount(string expression)
        {
            this.textExpressionCharCount = ParseTextExpressionCharCount(expression);
            return this.textExpressionCharCount;
        }

        public int ParseTextExpressionCharCount(string expression)
        {
            // Returns 0 unless a field is set and the format is one of the text-prefix formats.
            // Otherwise the format's count is the fallback whenever the expression lacks the field
            // name or the function token, or has no comma and closing parenthesis after the token.
            if (this.Field == null || this.groupFormat < esriGroupingFormat.TextOneChar || this.groupFormat > esriGroupingFormat.TextFiveChar)
            {
                return 0;
            }

            // Takes the enum's numeric value as the default prefix length.
            int groupCharCount = (int)this.groupFormat;
            string funcToken = Globals.RWFuncGetLeftChars;

            if (!expression.Contains(this.Field.SafeName) ||
                !expression.Contains(funcToken))
            {
                return groupCharCount;
            }

            // attempt to parse the expression
            int funcTokenIndex = expression.IndexOf(funcToken);

            if (funcTokenIndex < 0)
            {
                return groupCharCount;
            }

            int commaIndex = expression.IndexOf(@",", funcTokenIndex);

            if (commaIndex < 0)
            {
                return groupCharCount;
            }

            int endParenIndex = expression.IndexOf(@")", commaIndex);

            if (endParenIndex < 0)
            {
                return groupCharCount;
            }

            // Takes the text between the first comma after the token and the next ')'. For "(NAME,
            // 3)" that is " 3", which Int32.TryParse accepts because surrounding whitespace is
            // allowed. Unparsable text falls back to the format's count.
            string charCountStr = expression.Substring(commaIndex + 1, endParenIndex - commaIndex - 1);

            int result = 0;

            if (!Int32.TryParse(charCountStr, out result))
            {
                result = groupCharCount;
            }

            return result;
        }

        /// <summary>
        /// Normal is always accepted, as is any format while no field is set. Text and domain
        /// fields are tested first, so a numeric field with domains is limited to the text formats.
        /// Each family is checked as a contiguous range of enum values.
        /// </summary>
        private Boolean IsValidGroupingFormat(esriGroupingFormat format)
        {
            if (format == esriGroupingFormat.Normal || field == null)
            {
                return true;
            }
            else if (field.IsText || field.HasDomains)
            {
                return format >= esriGroupingFormat.TextOneChar && format <= esriGroupingFormat.TextFiveChar;
            }
            else if (field.IsNumeric)
            {
                return format >= esriGroupingFormat.NumberTen && format <= esriGroupingFormat.NumberTenThousand;
            }
            else if (field.IsDate)
            {
                return format >= esriGroupingFormat.DateDay && format <= esriGroupingFormat.DateYear;
            }

            return false;
        }

        private string GetTextExpression(string field, Int32 chars)
        {
            // For field NAME and 2 chars this yields "=", the function token, then "(NAME, 2)".
            return @"=" + Globals.RWFuncGetLeftChars + "(" + field + @", " + chars.ToString() + ")";
        }

        private string GetNumberExpression(string field, Int32 number)
        {
            // Builds a "low - high" label: the value truncated to a multiple of number, a literal
            // " - ", and the next multiple up.
            return @"=((int)(" + field + " / " + number.ToString() + @") * " + number.ToString() + @") + "" - "" + ((int)((" + field + " / " +
                number.ToString() + @") + 1) * " + number.ToString() + @")";
        }

        private string GetDateExpression(string field, string format)
        {
            return @"=" + Globals.RWFuncDateFormat + @"(" + field + @", """ + format + @""")";
        }
    }
    #endregion
}
