// Stand-in for the mobile GIS SDK: AsyncRequestCompletedEventArgs (ESRI.ArcGIS.Mobile).
using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// The end of an asynchronous request: its result, or the error that stopped it.
    /// </summary>
    public class AsyncRequestCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        public AsyncRequestCompletedEventArgs(T result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            Result = result;
        }

        public T Result { get; private set; }
    }
}
