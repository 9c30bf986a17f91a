/*
 * Pairs a numeric ReportField with the list of SummaryFunc entries to calculate for it. Hash code,
 * equality and string form all defer to the wrapped field while it is set, and fall back to object
 * behaviour once Dispose clears it. Assigning a non-numeric field, including through the
 * constructor, throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using DataObject = System.Object;
using DataDynamics.ActiveReports;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
    internal class SummaryField: IDisposable
    {
        #region Member Variables

        private ReportField field;
        /// <summary>
        /// Each instance creates this list empty and exposes it directly, so callers add or remove
        /// summary functions on this same list.
        /// </summary>
        private List<SummaryFunc> summarylist = new List<SummaryFunc>();

        #endregion

        #region Constructors

        public SummaryField(ReportField field)
        {
            this.Field = field;
        }

        ~SummaryField()
        {
            this.Dispose();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.field = null;
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Overridden methods
        public override int GetHashCode()
        {
            if (this.field != null)
                return this.field.GetHashCode();
            else
                return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The obj argument goes unchanged to the wrapped field's Equals, so a SummaryField is
            // compared as if it were its ReportField.
            if (this.field != null)
                return this.field.Equals(obj);
            else
                return base.Equals(obj);
        }

        public override string ToString()
        {
            if (this.field != null)
                return this.field.ToString();
            else
                return base.ToString();
        }
        #endregion
        public ReportField Field
        {
            get
            {
                return this.field;
            }
            set
            {
                // The check runs on every assignment, so the constructor throws for a non-numeric
                // field.
                if (!value.IsNumeric)
                    throw (new ArgumentException("The field is not numeric", value.ToString()));

                this.field = value;
            }
        }
        public List<SummaryFunc> SummaryCalculations
        {
            get
            {
                return this.summarylist;
            }
        }

    }
}
