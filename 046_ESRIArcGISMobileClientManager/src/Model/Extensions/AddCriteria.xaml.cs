/*
 * Lets the user build search conditions on the bound SearchViewModel. Picking a field reconfigures
 * the value editor and the operator list for that field's type. The add button then turns a coded
 * value, a date range, a string or a number into a condition on the view model. The
 * SearchViewModel dependency property feeds the Fields list through its change callback. Adding
 * and deleting both raise "Clauses" so bound clause lists refresh. Text edits re-validate the
 * input to enable or disable the add button, and the operator choice switches between one-value
 * and two-value (Between) input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using Condition = ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.Condition;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public partial class AddCriteria : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for DeleteCriteria, created on first read so every binding gets the same
        /// command instance.
        /// </summary>
        private RelayCommand m_deleteCommand;
       

        public AddCriteria()
        {
            InitializeComponent();
        }

        public SearchViewModel SearchViewModel
        {
            get
            {
                return (SearchViewModel)GetValue(SearchViewModelProperty);
            }
            set
            {
                SetValue(SearchViewModelProperty, value);
            }
        }

        /// <summary>
        /// Returns a list of visible fields
        /// </summary>
        public List<KeyValuePair<SourceDataColumn, string>> Fields
        {
            get
            {
                // Reads through the SearchViewModel dependency property, so it needs that property
                // set first. Bindings re-read it when the change callback raises "Fields".
                return this.SearchViewModel.GetFieldList();
            }
        }

        public RelayCommand DeleteCriteria
        {
            get { return this.m_deleteCommand ?? (this.m_deleteCommand = new RelayCommand((param) => this.DeleteCommandExecute(param))); }
        }

        /// <summary>
        /// Registered with a change callback so that each new SearchViewModel value makes the
        /// computed Fields list be queried again.
        /// </summary>
        public static readonly DependencyProperty SearchViewModelProperty =
            DependencyProperty.Register("SearchViewModel", typeof(SearchViewModel), typeof(AddCriteria), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnSearchViewModelChangedCallback)));

        private static void OnSearchViewModelChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            AddCriteria input = (AddCriteria)property;
            // Fields is a plain computed property, so bindings only learn of a new field list
            // through this notification.
            input.RaisePropertyChanged("Fields");
        }     

        /// <summary>
        /// Picks the value editor in a fixed order: a coded-value domain first, then DateTime, then
        /// any other type with a free-text box. For domain and date fields the operator is set to
        /// the first numeric operator and disabled, since those conditions are an equals match or a
        /// date range.
        /// </summary>
        private void cmbFields_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {                                           
            if (this.cmbFields.SelectedItem == null) return;
           
            SourceDataColumn column = ((KeyValuePair<SourceDataColumn, string>)this.cmbFields.SelectedItem).Key;
            DataTable domainValues = this.SearchViewModel.GetCodedValues(column);

            // Coded and date fields get a preselected value, so adding is allowed at once. The
            // free-text branch below turns it off until txtValue_TextChanged validates some input.
            btnAdd.IsEnabled = true;

            if (domainValues != null)
            {
                txtValue.Visibility = Visibility.Collapsed;
                cmbCodedValues.DisplayMemberPath = "Value";
                cmbCodedValues.SelectedValuePath = "Code";
                cmbCodedValues.Visibility = Visibility.Visible;
                // Viewing the DataTable through IListSource gives DataRowView items. btnAdd_Click
                // recognises these and reads their "Code" column to build an equals condition.
                cmbCodedValues.ItemsSource = ((IListSource)domainValues).GetList();
                cmbCodedValues.SelectedIndex = 0;
                cmbOperator.ItemsSource = NumericOperators.Operators;
                cmbOperator.SelectedIndex = 0;
                cmbOperator.IsEnabled = false;
            }
            else if (column.DataType == typeof(DateTime))
            {
                txtValue.Visibility = Visibility.Collapsed;
                cmbCodedValues.DisplayMemberPath = null;
                cmbCodedValues.SelectedValuePath = null;
                cmbCodedValues.Visibility = Visibility.Visible;
                // The items are the DateRange enum values themselves, so btnAdd_Click can cast
                // SelectedItem straight back to DateCondition.DateRange.
                cmbCodedValues.ItemsSource = Enum.GetValues(typeof(DateCondition.DateRange));
                cmbCodedValues.SelectedIndex = 0;
                cmbOperator.ItemsSource = NumericOperators.Operators;
                cmbOperator.SelectedIndex = 0;
                cmbOperator.IsEnabled = false;
            }
            else
            {
                btnAdd.IsEnabled = false;
                // Clearing the items sets SelectedItem to null, so btnAdd_Click does not take an
                // earlier coded value or date range as input for this field.
                cmbCodedValues.ItemsSource = null;
                cmbOperator.IsEnabled = true;
                txtValue.Visibility = Visibility.Visible;                
                cmbCodedValues.Visibility = Visibility.Collapsed;

                if (column.DataType == typeof(int) || column.DataType == typeof(short) || column.DataType == typeof(long) || column.DataType == typeof(double) || column.DataType == typeof(float))
                {
                    cmbOperator.ItemsSource = NumericOperators.Operators;                    
                }
                else if (column.DataType == typeof(string))
                {
                    cmbOperator.ItemsSource = StringOperators.Operators;
                }
            }
        }
                      
        /// <summary>
        /// Chooses the condition by what is selected before the column type: a DataRowView in the
        /// coded list wins, then DateTime, then string, then numeric. For Between, txtValue1 and
        /// txtValue2 become the low and high bounds; any other numeric operator uses txtValue.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            SourceDataColumn dataColumn = ((KeyValuePair<SourceDataColumn, string>)this.cmbFields.SelectedItem).Key;
            
            if (dataColumn == null) return;

            ConditionOperator condOperator = cmbOperator.SelectedItem as ConditionOperator;
            
            // Gives up only when all three text boxes are empty and nothing is selected in the
            // coded-value list.
            if (string.IsNullOrEmpty(this.txtValue.Text) &&
                string.IsNullOrEmpty(this.txtValue1.Text) &&
                string.IsNullOrEmpty(this.txtValue2.Text) &&
                this.cmbCodedValues.SelectedItem == null)
                return;

            var rowView = this.cmbCodedValues.SelectedItem as DataRowView;
         
            if (rowView != null)
            {                
                var condition = new GenericEqualsCondition(dataColumn, rowView["Code"]);
                this.SearchViewModel.AddCondition(dataColumn, condition);
            }
            else if (dataColumn.DataType == typeof(DateTime))
            {               
                var condition = new DateCondition(dataColumn, (DateCondition.DateRange)this.cmbCodedValues.SelectedItem);
                this.SearchViewModel.AddCondition(dataColumn, condition);
            }
            else if (dataColumn.DataType == typeof(string))
            {                
                Condition condition = new StringCondition(dataColumn, condOperator, this.txtValue.Text);
                this.SearchViewModel.AddCondition(dataColumn, condition);
            }
            else if (dataColumn.DataType == typeof(int) || dataColumn.DataType == typeof(short) || dataColumn.DataType == typeof(long) || dataColumn.DataType == typeof(double) || dataColumn.DataType == typeof(float))
            {
                // Operators are matched by DisplayString rather than by reference.
                if (condOperator.DisplayString == ConditionOperators.Between.DisplayString)
                {
                    this.SearchViewModel.AddCondition(dataColumn, new NumericRangeCondition(dataColumn, condOperator, double.Parse(this.txtValue1.Text), double.Parse(txtValue2.Text)));
                }
                else
                {                    
                    this.SearchViewModel.AddCondition(dataColumn, new NumericCondition(dataColumn, condOperator, double.Parse(this.txtValue.Text)));
                }
            }

            // Bound clause views re-read the view model's conditions on this notification.
            RaisePropertyChanged("Clauses");
        }

        /// <summary>
        /// Runs through DeleteCriteria. The parameter must be a DataColumnClausePart; anything else
        /// is ignored. Its column and condition identify what to remove.
        /// </summary>
        private void DeleteCommandExecute(object param)
        {
            DataColumnClausePart dataColumnClausePart = param as DataColumnClausePart;

            if (dataColumnClausePart == null) return;

            this.SearchViewModel.RemoveCondition(dataColumnClausePart.DataColumnClauseViewModel.DataColumn, dataColumnClausePart.Condition);
            RaisePropertyChanged("Clauses");
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        internal void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Between shows the two-value panel, and every other operator shows the single-value
        /// panel. The hidden boxes are cleared, so btnAdd_Click's empty check and parsing never use
        /// text the user can no longer see.
        /// </summary>
        private void cmbOperator_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ConditionOperator selectedOperator = cmbOperator.SelectedItem as ConditionOperator;

            if (selectedOperator == null) return;

            if (selectedOperator.DisplayString == ConditionOperators.Between.DisplayString)
            {
                this.dckSinglevalue.Visibility = Visibility.Collapsed;
                this.txtValue.Clear();
                this.dckDoubleValue.Visibility = Visibility.Visible;
            }
            else
            {
                this.dckSinglevalue.Visibility = Visibility.Visible;
                this.dckDoubleValue.Visibility = Visibility.Collapsed;
                this.txtValue1.Clear();
                this.txtValue2.Clear();
            }
        }

        /// <summary>
        /// Enables add only when the boxes the current operator uses are filled and, for numeric
        /// columns, parse as double. For example, Between with "5" and "abc" disables the button,
        /// while "5" and "10" enables it. String columns only need non-empty text.
        /// </summary>
        private void txtValue_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.cmbFields.SelectedItem == null) return;

            SourceDataColumn dataColumn = ((KeyValuePair<SourceDataColumn, string>)this.cmbFields.SelectedItem).Key;
            
            if (dataColumn == null) return;
            
            ConditionOperator selectedOperator = cmbOperator.SelectedItem as ConditionOperator;

            if (selectedOperator == null)
            {
                btnAdd.IsEnabled = false;
                return;
            }

            if (selectedOperator.DisplayString == ConditionOperators.Between.DisplayString)
            {
                if (string.IsNullOrEmpty(this.txtValue1.Text) || string.IsNullOrEmpty(this.txtValue2.Text))
                {
                    btnAdd.IsEnabled = false;
                    return;
                }

                if (dataColumn.DataType == typeof(int) || dataColumn.DataType == typeof(short) || dataColumn.DataType == typeof(long) || dataColumn.DataType == typeof(double) || dataColumn.DataType == typeof(float) || dataColumn.DataType == typeof (long))
                {                    
                    double val1 = double.MinValue, val2 = double.MinValue;

                    if (!double.TryParse(this.txtValue1.Text, out val1) || !double.TryParse(this.txtValue2.Text, out val2))
                    {
                        btnAdd.IsEnabled = false;
                        return;
                    }
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.txtValue.Text))
                {
                    btnAdd.IsEnabled = false;
                    return;
                }

                if (dataColumn.DataType == typeof(int) || dataColumn.DataType == typeof(short) || dataColumn.DataType == typeof(double) || dataColumn.DataType == typeof(float) || dataColumn.DataType == typeof(long))
                {
                    double val = double.MinValue;

                    if (!double.TryParse(this.txtValue.Text, out val))
                    {
                        btnAdd.IsEnabled = false;
                        return;
                    }
                }
            }

            btnAdd.IsEnabled = true;
        }

        /// <summary>
        /// Leaves search-area clauses out of the filtered view, so only other clause kinds are
        /// listed.
        /// </summary>
        private void SearchClausesFilter_Filter(object sender, FilterEventArgs e)
        {
            ClauseViewModel data = e.Item as ClauseViewModel;
            e.Accepted = !(data is SearchAreaClauseViewModel);
        }
    }
}
