namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model for one condition of a data column clause.
    /// </summary>
    public class DataColumnClausePart : ClausePartViewModel
    {
        private readonly Condition _condition;

        internal DataColumnClausePart(DataColumnClauseViewModel clauseViewModel, Condition condition)
            : base(clauseViewModel)
        {
            _condition = condition;
        }

        /// <summary>
        /// The clause of the data column the condition applies to
        /// </summary>
        public DataColumnClauseViewModel DataColumnClauseViewModel
        {
            get { return (DataColumnClauseViewModel)ClauseViewModel; }
        }

        /// <summary>
        /// The condition shown by the part
        /// </summary>
        public Condition Condition
        {
            get { return _condition; }
        }

        /// <summary>
        /// Removes the condition from the search, which also drops the part from its clause.
        /// </summary>
        public void Remove()
        {
            DataColumnClauseViewModel clause = DataColumnClauseViewModel;
            clause.SearchViewModel.RemoveCondition(clause.DataColumn, _condition);
        }

        public override string ToString()
        {
            return _condition == null ? string.Empty : _condition.DisplayString;
        }
    }
}
