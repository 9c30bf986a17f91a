namespace ESRI.ArcGIS.Mobile.Client.MobileProjectsService {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Completion data of the asynchronous GetAllProjectSummaries call of the mobile projects web service.
    /// </summary>
    public partial class GetAllProjectSummariesCompletedEventArgs : AsyncCompletedEventArgs {

        private readonly object[] results;

        internal GetAllProjectSummariesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
