/*
 * Holds one entry for a condition combo box: a string form of an optional Condition, used as the
 * selected value, and a factory that builds the entry's rich-text label. Both constructors store
 * the value as ConditionValueConverter.To(conditionId), so a null id becomes "null".
 */
using System;
using System.Windows.Documents;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.DevTools.VisualStudio.ValueConverters;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    public class ConditionComboItem
    {
        public ConditionComboItem(Condition? conditionId, string label)
        {
            // Wraps the plain label in a single Run.
            _getLabelInlines = () => new List<Inline> { new Run(label) };
            _value = ConditionValueConverter.To(conditionId);
        }

        public ConditionComboItem(Condition? conditionId, Func<List<Inline>> inlines)
        {
            _getLabelInlines = inlines;
            _value = ConditionValueConverter.To(conditionId);
        }

        private readonly Func<List<Inline>> _getLabelInlines;
        private readonly string _value;

        #region property Value
        public string Value // ex: "OnInstance"
        {
            get { return _value; }
        }
        #endregion

        #region property LabelInlines
        public List<Inline> LabelInlines
        {
            // Invokes the factory on every read, so each caller gets a fresh list of new Inline
            // objects rather than a shared instance.
            get { return _getLabelInlines(); }
        }
        #endregion

        #region property Label
        // ex: "Instance-specific [br/] category panel buttons"
        public string Label { get; set; } 
        #endregion

    }
}
