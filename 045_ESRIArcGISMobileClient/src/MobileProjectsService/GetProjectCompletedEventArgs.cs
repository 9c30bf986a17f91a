namespace ESRI.ArcGIS.Mobile.Client.MobileProjectsService {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Completion data of the asynchronous GetProject call of the mobile projects web service.
    /// </summary>
    public partial class GetProjectCompletedEventArgs : AsyncCompletedEventArgs {

        private readonly object[] results;

        internal GetProjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
