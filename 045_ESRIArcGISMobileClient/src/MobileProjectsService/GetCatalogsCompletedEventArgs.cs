namespace ESRI.ArcGIS.Mobile.Client.MobileProjectsService {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Completion data of the asynchronous GetCatalogs call of the mobile projects web service.
    /// </summary>
    public partial class GetCatalogsCompletedEventArgs : AsyncCompletedEventArgs {

        private readonly object[] results;

        internal GetCatalogsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
