using System;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Event arguments for the <see cref="ServiceGeodatabase.TransactionStatusChanged"/> event.
    /// </summary>
    public sealed class TransactionStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Internal, so outside code cannot create these arguments. IsInTransaction has a private
        /// setter, so listeners can read it but not change it.
        /// </summary>
        internal TransactionStatusChangedEventArgs(bool inTransaction)
        {
            IsInTransaction = inTransaction;
        }

        /// <summary>
        /// True when the <see cref="ServiceGeodatabase"/> object is in a transaction.
        /// </summary>
        public bool IsInTransaction { get; private set; }
    }
}
