/*
 * Pairs one numeric wizard report field with its chosen summary functions, and hashes, compares
 * and prints as that field.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    class SummaryField:IDisposable
    {
        private WizardReportField field;
        private List<SummaryFunc> summarylist = new List<SummaryFunc>();

        /// <summary>
        /// Goes through the property, so a non-numeric field throws ArgumentException here.
        /// </summary>
        public SummaryField(WizardReportField field)
        {
            this.Field = field;
        }

        #region IDisposable Members

        ~SummaryField()
        {
            Dispose();
        }

        /// <summary>
        /// With field null, hashing, equality and ToString fall back to object's own behaviour.
        /// </summary>
        public void Dispose()
        {
            field = null;
            GC.SuppressFinalize(this);
        }

        #endregion

        public override int GetHashCode()
        {
            if (field != null)
                return field.GetHashCode();
            else
                return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Passes obj straight to the field's Equals, so the result is however the field
            // compares with obj.
            if (field != null)
                return field.Equals(obj);
            else
                return base.Equals(obj);
        }

        public override string ToString()
        {
            if (field != null)
                return field.ToString();
            else
                return base.ToString();
        }

        public WizardReportField Field
        {
            get { return field; }
            set
            {
                if (!value.IsNumeric)
                    throw new ArgumentException("The field is not numeric", value.ToString());
                field = value;
            }
        }

        public List<SummaryFunc> SummaryCalculations
        {
            // Returns the list itself, so callers add summary functions to it directly.
            get { return summarylist; }
        }
    }
}
