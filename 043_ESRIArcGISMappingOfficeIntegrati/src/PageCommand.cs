/*
 * Page navigation commands over a SearchViewModel's CurrentPage, which is zero-based and runs up
 * to TotalPages - 1. One class covers all five directions, switching on the direction fixed at
 * construction both to decide whether a button is enabled and to move the page. CanExecute also
 * subscribes to the view model's PropertyChanged event. A change to SearchResult calls
 * CommandManager.InvalidateRequerySuggested, which fires CanExecuteChanged so WPF asks CanExecute
 * again with the new page counts. The numbered direction takes a Tuple of a page label and the
 * view model; labels are one-based, as PagerButtonsConverter produces them.
 */
using System;
using System.Linq;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Define the command logic for goto the first, previous, next, last page
    /// </summary>
    public class PageCommand : ICommand
    {
        public enum PageDirection
        {
            First, Previous, Next, Last, Numbered
        }

        /// <summary>
        /// Set once in the constructor; it selects the branch in both CanExecute and Execute.
        /// </summary>
        private PageDirection _direction;

        public PageCommand(PageDirection direction)
        {
            _direction = direction;
        }

        /// <summary>
        /// CanExecute determines if the command can be executed
        /// </summary>
        /// <param name="parameter">
        /// First, Previous, Next, Last: 
        /// the SarchViewModel - is being used to determine
        /// if the 'Previous' or 'Next' commands should be enabled for the current page of data.
        /// </param>
        /// <returns></returns>
        public bool CanExecute(object parameter)
        {

            SearchViewModel viewModel = null;

            switch ( _direction )
            {

                case PageDirection.First:
                case PageDirection.Previous:

                    viewModel = parameter as SearchViewModel;
                    if ( viewModel != null )
                    {
                        // Removing the handler before adding it keeps one handler from this
                        // command per view model, since WPF calls CanExecute repeatedly with the
                        // same parameter.
                        viewModel.PropertyChanged -= searchViewModel_PropertyChanged;
                        viewModel.PropertyChanged += searchViewModel_PropertyChanged;
                        // On page 0 there is no earlier page, so First and Previous are disabled.
                        return viewModel.CurrentPage > 0;
                    }
                    
                    break;
                case PageDirection.Next:
                case PageDirection.Last:

                    viewModel = parameter as SearchViewModel;
                    if ( viewModel != null )
                    {
                        viewModel.PropertyChanged -= searchViewModel_PropertyChanged;
                        viewModel.PropertyChanged += searchViewModel_PropertyChanged;
                        // With TotalPages 5, pages 0 to 3 enable Next and Last, while page 4
                        // disables them. With TotalPages 0 the test is 0 < -1, so both stay
                        // disabled.
                        return viewModel.CurrentPage < viewModel.TotalPages - 1;
                    }
                    break;

                case PageDirection.Numbered:

                    // A parameter that is not this tuple leaves viewModel null, and the method
                    // returns false.
                    var viewModelTuple = parameter as Tuple<string, SearchViewModel>;
                    if ( viewModelTuple != null )
                    {
                        parameter = viewModelTuple.Item1;
                        viewModel = viewModelTuple.Item2;
                    }

                    if ( viewModel != null )
                    {
                        viewModel.PropertyChanged -= searchViewModel_PropertyChanged;
                        viewModel.PropertyChanged += searchViewModel_PropertyChanged;
                        // The "..." label marks the gap between page numbers, so its button is
                        // disabled. Any other label is enabled, including the current page.
                        return !Object.Equals( "...", parameter );
                    }
                    break;

            }

            return false;
        }

        /// <summary>
        /// respond to changes in SarchViewModel.  These changes mean that the CanExecute may have changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void searchViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only SearchResult changes trigger the requery. InvalidateRequerySuggested raises
            // RequerySuggested for every command hooked through CommandManager, not just this one.
            if ( e.PropertyName == "SearchResult" )
                CommandManager.InvalidateRequerySuggested();
        }



        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }


        /// <summary>
        /// Execute the command to change the page in the SearchViewModel
        /// </summary>
        /// <param name="parameter">
        /// - SarchViewModel
        /// </param>
        public void Execute(object parameter)
        {
            SearchViewModel viewModel = null;

            switch ( _direction )
            {

                case PageCommand.PageDirection.First:
                case PageCommand.PageDirection.Previous:

                    viewModel = parameter as SearchViewModel;
                    if ( viewModel != null )
                    {                        
                        // First jumps to page 0 and Previous steps back one page; CanExecute
                        // disables both on page 0.
                        if ( _direction == PageDirection.First )
                            viewModel.CurrentPage = 0;
                        else
                            viewModel.CurrentPage--;
                    }
                    break;

                case PageCommand.PageDirection.Next:
                case PageCommand.PageDirection.Last:

                    viewModel = parameter as SearchViewModel;
                    if ( viewModel != null )
                    {
                        // Last goes to TotalPages - 1, for example page 9 when there are 10 pages.
                        if ( _direction == PageDirection.Last )
                            viewModel.CurrentPage = viewModel.TotalPages - 1;
                        else
                            viewModel.CurrentPage++;
                    }
                    break;

                case PageCommand.PageDirection.Numbered:

                    var viewModelTuple = parameter as Tuple<string, SearchViewModel>;
                    if ( viewModelTuple != null )
                    {
                        parameter = viewModelTuple.Item1;
                        viewModel = viewModelTuple.Item2;
                    }

                    if ( viewModel != null )
                    {
                        // Labels are one-based, so the label "3" sets CurrentPage to 2. CanExecute
                        // disables the "..." label, so only numeric labels are expected here.
                        viewModel.CurrentPage = Convert.ToInt32( parameter ) - 1;
                    }
                    break;

            }

            
        }

    }
}
