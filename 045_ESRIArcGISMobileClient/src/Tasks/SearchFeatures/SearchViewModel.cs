/*
 * Wraps a Search and keeps a list of clause view models in step with it: the search-area clause
 * first, then one clause per column that already has a clause in the search. Each condition edit
 * goes to the Search first. The Clause it returns is matched against the existing view models, and
 * the match is then added, refreshed or dropped. Execute builds a query filter from the search's
 * current state and runs it against the feature source. Clone builds a new view model around the
 * Search's Clone result, so the clause list is rebuilt rather than shared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Sockets;
using System.Data;

using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// View model for a search operation
    /// </summary>
    public class SearchViewModel : ObservableObject
    {
        #region member variables
        private Search _search;
        /// <summary>
        /// Kept private so callers only see the read-only wrapper from Clauses. Removal only ever
        /// drops data column clauses, so the area clause stays at index 0.
        /// </summary>
        private ObservableCollection<ClauseViewModel> _clauses;
        private SearchAreaClauseViewModel _searchAreaClause;
        #endregion

        #region constructor
        internal SearchViewModel(Search search)
        {
            _search = search;
            _clauses = new ObservableCollection<ClauseViewModel>();
            // Added before the column clauses so it sits first. It shares the same Search instance
            // as this view model.
            _searchAreaClause = new SearchAreaClauseViewModel(this, _search);
            _clauses.Add(_searchAreaClause);
            foreach (SourceDataColumn dataColumn in _search.FeatureSource.Columns)
            {
                // Columns with no clause get no view model here. They gain one later when
                // AddCondition returns a clause for them.
                Clause clause = _search.Clause(dataColumn);
                if (clause != null)
                {
                    _clauses.Add(new DataColumnClauseViewModel(this, dataColumn, clause));
                }
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// The name of the search, searches can be named to enable saving and recalling
        /// </summary>
        public string Name
        {
            get { return _search.Name; }
            set 
            {
                // Skips the write and the notification when the value is unchanged, so setting the
                // same name twice raises PropertyChanged once.
                if (value == _search.Name)
                {
                    return;
                }
                _search.Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The list of clauses to include in the search
        /// </summary>
        public ReadOnlyObservableCollection<ClauseViewModel> Clauses
        {
            // A new wrapper is made on each call over the same collection, so later changes to
            // _clauses show through every wrapper handed out.
            get { return new ReadOnlyObservableCollection<ClauseViewModel>(_clauses); }
        }

        /// <summary>
        /// The source of the features that will be used in the search
        /// </summary>
        public FeatureSourceInfo FeatureSourceInfo
        {
            get { return _search.FeatureSourceInfo; }
        }

        /// <summary>
        /// Indicates if the search contains geometries and should be include in map displays and other geographic operations
        /// </summary>
        public FeatureType FeatureType
        {
            get { return _search.FeatureType; }
        }
        #endregion

        #region internal operations
        internal Search Search 
        {
            get { return _search; }
        }

        internal List<KeyValuePair<SourceDataColumn, string>> GetFieldList()
        {
            return _search.FieldList();
        }

        internal DataTable GetCodedValues(SourceDataColumn dataColumn)
        {
            return _search.CodedValues(dataColumn);
        }

        internal void AddCondition(SourceDataColumn dataColumn, Condition condition)
        {
            // The returned clause decides the branch. If no view model holds it yet, a new one is
            // added at the end of the list; otherwise the existing one rebuilds its parts.
            Clause clause = _search.AddCondition(dataColumn, condition);
            DataColumnClauseViewModel clauseViewModel = FindDataColumnClauseViewModel(clause);
            if (clauseViewModel == null)
            {
                // add a new clause for the data column
                _clauses.Add(new DataColumnClauseViewModel(this, dataColumn, clause));
            }
            else
            {
                // refresh the existing clause to include the new condition
                clauseViewModel.Refresh();
            }
        }

        internal void RemoveCondition(DataColumn dataColumn, Condition condition)
        {
            Clause clause = _search.RemoveCondition(dataColumn, condition);
            DataColumnClauseViewModel clauseViewModel = FindDataColumnClauseViewModel(clause);
            // Null when no view model holds the returned clause, including when the search returns
            // null; nothing changes then.
            if (clauseViewModel != null)
            {
                // refresh the clause to remove the condition
                clauseViewModel.Refresh();

                // if the clause has no more conditions, remove it
                if (clauseViewModel.Parts.Count < 1)
                {
                    _clauses.Remove(clauseViewModel);
                }
            }
        }

        internal void ReplaceCondition(DataColumn dataColumn, Condition oldCondition, Condition newCondition)
        {
            Clause clause = _search.ReplaceCondition(dataColumn, oldCondition, newCondition);
            DataColumnClauseViewModel clauseViewModel = FindDataColumnClauseViewModel(clause);
            if (clauseViewModel != null)
            {
                // Only refreshes an existing view model; unlike AddCondition, no view model is
                // added when none matches.
                clauseViewModel.Refresh();
            }
        }

        internal void SetSearchArea(SearchArea searchArea, Envelope extent)
        {
            // Both values go onto the single part held by the area clause, so SearchAreaClausePart
            // must not be null here.
            _searchAreaClause.SearchAreaClausePart.SearchArea = searchArea;
            _searchAreaClause.SearchAreaClausePart.CustomSearchExtent = extent;
        }

        internal IList<Feature> Execute()
        {
            // The filter is built on each call, so condition and area changes made through this
            // view model take effect on the next Execute.
            QueryFilter queryFilter = _search.BuildQueryFilter();
            return _search.FeatureSourceInfo.GetFeatures(queryFilter);
        }

        internal SearchViewModel Clone()
        {
            // Goes through the constructor, which rebuilds the area clause and every column clause
            // from the cloned search.
            return new SearchViewModel((Search)_search.Clone());
        }
        #endregion

        #region private operations
        private DataColumnClauseViewModel FindDataColumnClauseViewModel(Clause clause)
        {
            foreach (ClauseViewModel viewModel in _clauses)
            {
                DataColumnClauseViewModel dataColumnClauseViewModel = viewModel as DataColumnClauseViewModel;
                // The area clause fails the 'as' cast and is skipped; data column clauses are
                // compared with == against the given clause, and the first match wins.
                if (dataColumnClauseViewModel != null && dataColumnClauseViewModel.Clause == clause)
                {
                    return dataColumnClauseViewModel;
                }
            }
            return null;
        }
        #endregion
    }
}
