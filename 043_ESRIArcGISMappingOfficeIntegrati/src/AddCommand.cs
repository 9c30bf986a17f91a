/*
 * Adds a search result to a map. When executed with a ContentItem, it switches the item's URLs to
 * HTTPS and hands the item to SearchHelper.AddToMap with the success, failure and completion
 * callbacks, then raises the executed callback. SearchControl builds one of these for each Map
 * value and later sets CompletedCallback.
 */
using System;
using System.Windows.Input;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.ArcGISOnline;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class AddCommand : ICommand
    {
        /// <summary>
        /// Forwards to CommandManager.RequerySuggested, so bound buttons re-query CanExecute
        /// whenever WPF suggests it, including after PageCommand calls InvalidateRequerySuggested.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }


        private Map                                           _map;
        private EventHandler                                  _onExecuted;
        private EventHandler<SearchControl.ExecuteSucceededEventArgs>   _onSuccess;
        private EventHandler<ExceptionEventArgs>              _onFail;
        private ViewModel                                     _mapCtrlViewModel;
        /// <summary>
        /// The constructor leaves this unset; SearchControl.OnApplyTemplate assigns it, and Execute
        /// passes it to AddToMap as the completion hook.
        /// </summary>
        internal SearchCompletedDelegate                      CompletedCallback;

        public AddCommand( Map map,
                        EventHandler                                  onExecuted,
                        EventHandler<SearchControl.ExecuteSucceededEventArgs>   onSuccess,
                        EventHandler<ExceptionEventArgs>              onFail,
                        ViewModel                                     mapCtrlViewModel )
        {
            _map = map;
            _onExecuted = onExecuted;
            _onSuccess = onSuccess;
            _onFail = onFail;
            _mapCtrlViewModel = mapCtrlViewModel;
        }

        public bool CanExecute( object parameter )
        {
            return ( parameter != null ) && ( _map != null );
        }

        public void Execute( object parameter )
        {

            var item = parameter as ContentItem;
            if (item != null)
            {
                item.UpdateUrlsToHttps();
            }

            // Zooming to the visible range is requested only when a MapControl view model was
            // found and has ZoomToVisibleRange set; with no view model the flag is false.
            SearchHelper.AddToMap( _map, item, _onSuccess, _onFail, _mapCtrlViewModel !=  null && _mapCtrlViewModel.ZoomToVisibleRange, CompletedCallback );

            if ( _onExecuted != null )
                _onExecuted( this, null );

            
        }

    }
}
