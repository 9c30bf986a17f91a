/*
 * Pairs a wizard report field with a grouping format and builds the expression string a report
 * text box binds to for grouping. The format is checked against the field's type whenever either
 * is set through its property, and it falls back to Normal when it does not fit. FieldExpression
 * turns the format into a text, number-range or date expression, and ParseTextExpressionCharCount
 * reads the character count back out of a text expression. ApplyFieldExpression writes the current
 * expression into the field's text box. Equality, hashing and display all defer to the wrapped
 * field while it is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    /// <summary>
    /// Dispose only drops the field reference. After it, equality, hashing and ToString fall back
    /// to object identity, and FieldExpression can no longer be built.
    /// </summary>
    class GroupField : IDisposable
    {
        WizardReportField field;
        esriGroupingFormat groupFormat;
        int textExpressionCharCount;     
        /// <summary>
        /// Starts as an empty list; the setter can replace it, including with null.
        /// </summary>
        List<SummaryField> summaryFields = new List<SummaryField>();

        public GroupField(WizardReportField field) : this(field, esriGroupingFormat.Normal) { }
        public GroupField(WizardReportField field, esriGroupingFormat groupFormat)
        {
            Field = field;
            // Assigned straight to the backing field, so the constructor's format is not checked
            // against the field's type the way the GroupingFormat setter would check it.
            this.groupFormat = groupFormat;
        }

        /// <summary>
        /// The finalizer only calls Dispose, which releases no unmanaged resources.
        /// </summary>
        ~GroupField()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            field = null;
            System.GC.SuppressFinalize(this);
        }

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
                // obj is passed unchanged to the field's Equals, so whether another GroupField or
                // a bare WizardReportField compares equal depends on WizardReportField.Equals.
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

        public WizardReportField Field
        {
            get
            {
                return field;
            }
            // Changing the field keeps the current format only if it still suits the new field's
            // type. For example, a text format on a field that is now numeric drops back to
            // Normal.
            set
            {
                field = value;
                if (!IsValidGroupingFormat(groupFormat))
                {
                    groupFormat = esriGroupingFormat.Normal;
                }
            }
        }
        public esriGroupingFormat GroupingFormat
        {
            get
            {
                return groupFormat;
            }
            set
            {
                if (IsValidGroupingFormat(value))
                {
                    groupFormat = value;
                }
                else
                {
                    groupFormat = esriGroupingFormat.Normal;
                }
            }
        }
        public List<SummaryField> SummaryFields 
        {
            get 
            { 
                return summaryFields; 
            }
            set 
            { 
                summaryFields = value; 
            } 
        }

        /// <summary>
        /// Requires Field to be set, since SafeName is read unguarded. Normal or any unlisted
        /// format gives the bare safe name.
        /// </summary>
        public string FieldExpression
        {
            get
            {
                string field = this.Field.SafeName;
                switch (groupFormat)
                {
                    case esriGroupingFormat.TextOneChar:
                        return GetTextExpression(field, 1);
                    case esriGroupingFormat.TextTwoChar:
                        return GetTextExpression(field, 2);
                    case esriGroupingFormat.TextThreeChar:
                        return GetTextExpression(field, 3);
                    case esriGroupingFormat.TextFourChar:
                        return GetTextExpression(field, 4);
                    case esriGroupingFormat.TextFiveChar:
                        return GetTextExpression(field, 5);
                    // For field x and 10, GetNumberExpression builds a range label. As its
                    // arithmetic reads, 37 gives (int)3.7 * 10 = 30 and (int)4.7 * 10 = 40, shown
                    // as "30 - 40".
                    case esriGroupingFormat.NumberTen:
                        return GetNumberExpression(field, 10);
                    case esriGroupingFormat.NumberFifty:
                        return GetNumberExpression(field, 50);
                    case esriGroupingFormat.NumberOneHundred:
                        return GetNumberExpression(field, 100);
                    case esriGroupingFormat.NumberFiveHundred:
                        return GetNumberExpression(field, 500);
                    case esriGroupingFormat.NumberOneThousand:
                        return GetNumberExpression(field, 1000);
                    case esriGroupingFormat.NumberTenThousand:
                        return GetNumberExpression(field, 10000);
                    case esriGroupingFormat.DateDay:
                        return GetDateExpression(field, "dddd");
                    case esriGroupingFormat.DateHour:
                        return GetDateExpression(field, "h tt");
                    case esriGroupingFormat.DateMinute:
                        // The % makes "m" a custom minute format; a lone "m" would be read as the
                        // standard month-day pattern.
                        return GetDateExpression(field, "%m");
                    case esriGroupingFormat.DateMonth:
                        return GetDateExpression(field, "MMMM");
                    case esriGroupingFormat.DateQuarter:
                        return GetDateQuaterExpression(field);
                    // DateWeek is the day of the year / 7, the week the rows are sorted by.
                    case esriGroupingFormat.DateWeek:
                        return "=(" + field + " != null) ? " + field + ".DayOfYear / 7 : Null";
                    case esriGroupingFormat.DateYear:
                        return GetDateExpression(field, "yyyy");
                    default:
                        return field;
                }
            }
        }
        public int TextExpresionCharCount 
        {
            get 
            {
                return textExpressionCharCount; 
            }
        }

        public void ApplyFieldExpression()
        {
            if (field.TextBoxControl != null)
            {
                // Nothing happens when the field has no text box; field itself must not be null
                // here.
                field.TextBoxControl.DataField = FieldExpression;
            }
        }
        public int SetTextExpresionCharCount(string expression)
        {
            // The parsed count is stored so TextExpresionCharCount returns it afterwards.
            textExpressionCharCount = ParseTextExpressionCharCount(expression);
            return textExpressionCharCount;
        }
        public int ParseTextExpressionCharCount(string expression)
        {
            // The range check assumes the five text formats are consecutive in the enum, as
            // IsValidGroupingFormat does too.
            if (Field == null || groupFormat < esriGroupingFormat.TextOneChar || groupFormat > esriGroupingFormat.TextFiveChar)
            {
                // if we're not in the right places, fail fast
                return 0;
            }

            // The enum's numeric value is the fallback count returned whenever the expression
            // cannot be read.
            int defaultCharCount = (int)groupFormat;

            string funcName = Globals.RWFuncGetLeftChars;

            // See if it looks like something we produced (This check can certainly
            // be improved and made more sophisticated.)
            //
            if (!expression.Contains(Field.SafeName) || !expression.Contains(funcName))
            {
                // expression must not be null, as Contains is called on it. Text lacking either
                // the field's safe name or the function name is treated as not built by this
                // class.
                return defaultCharCount;
            }

            int funcIndex = expression.IndexOf(funcName);
            if (funcIndex < 0)
            {
                return defaultCharCount;
            }

            // look from that point forward for a comma then an open paren
            int funcComma = expression.IndexOf(",", funcIndex);
            if (funcComma < 0)
            {
                return defaultCharCount;
            }

            // any part of the string before the comma is the function and arg to get the
            // chopped string (i.e., the field name and some other noise).  After the comma,
            // we need to get everything up until the close paren (which sets us up for the
            // int TryParse() below, which will convert the remaining string to a number
            // we should be able to just return).
            //
            int funcCloseParen = expression.IndexOf(")", funcComma);
            if (funcCloseParen < 0)
            {
                return defaultCharCount;
            }

            // substring starting from just past the comma with an end index that should take
            // us to the close paren.  We'll end up with SOMETHING whispace around an integer
            // value in string form that we can than parse to an int.
            //
            string strVal = expression.Substring(
                funcComma + 1,
                funcCloseParen - funcComma - 1);

            int retVal = 0;
            // int.TryParse allows surrounding whitespace. For text built by GetTextExpression as
            // "=" + function + "(NAME, 3)", the slice between the comma and the close paren is "
            // 3", which parses to 3. Anything non-numeric falls back to the default.
            if (!int.TryParse(strVal, out retVal))
            {
                retVal = defaultCharCount;
            }

            return retVal;
        }

        private bool IsValidGroupingFormat(esriGroupingFormat format)
        {
            bool rslt = true;

            // Normal always passes, and with no field set any format is accepted, since there is
            // nothing to check it against yet.
            if (format == esriGroupingFormat.Normal || field == null)
            {
                // not set or no field to check against, assume all's good and return
                return rslt;
            }

            // Fields with domains are grouped like text even when they are not text, and any type
            // other than text, numeric or date accepts only Normal.
            if (field.IsText || field.HasDomains)
            {
                rslt = (format >= esriGroupingFormat.TextOneChar && format <= esriGroupingFormat.TextFiveChar);
            }
            else if (field.IsNumeric)
            {
                rslt = (format >= esriGroupingFormat.NumberTen && format <= esriGroupingFormat.NumberTenThousand);
            }
            else if (field.IsDate)
            {
                rslt = (format >= esriGroupingFormat.DateDay && format <= esriGroupingFormat.DateYear);
            }
            else
            {
                rslt = false;
            }

            return rslt;            
        }

        private string GetTextExpression(string field, int chars)
        {
            // Output has the form "=" + function + "(NAME, n)", the shape
            // ParseTextExpressionCharCount looks for when reading n back.
            return "=" + Globals.RWFuncGetLeftChars + "(" + field + ", " + chars + ")";
        }
        private string GetNumberExpression(string field, int number)
        {
            return "=((int)(" + field + " / " + number + ") * " + number + ") + \" - \" + ((int)((" + field + " / " + number + ") + 1) * " + number + ")";
        }
        private string GetDateExpression(string field, string format)
        {
            // The null test makes empty dates yield Null instead of having ToString called on
            // them.
            return "=(" + field + " != null) ? " + field + ".ToString(\"" + format + "\") : Null";
        }
        private string GetDateQuaterExpression(string field)
        {
            // With integer division, May (5) gives 7 / 3 = 2 and December (12) gives 14 / 3 = 4,
            // the quarter number.
            return "=(" + field + " != null) ? (" + field + ".Month + 2) / 3 : Null";
        }
    }
}
