using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The outcome of saving edits: the results of the adds, updates and deletes.
    /// </summary>
    public sealed class EndEditEventArgs : EventArgs
    {
        internal EndEditEventArgs(EditResults results)
        {
            Results = results;
        }

        /// <summary>Gets the results.</summary>
        public EditResults Results { get; private set; }

        /// <summary>
        /// The results of one applyEdits request.
        /// </summary>
        public sealed class EditResults
        {
            internal EditResults()
            {
                AddResults = new List<EditResultItem>();
                UpdateResults = new List<EditResultItem>();
                DeleteResults = new List<EditResultItem>();
            }

            public IList<EditResultItem> AddResults { get; private set; }
            public IList<EditResultItem> UpdateResults { get; private set; }
            public IList<EditResultItem> DeleteResults { get; private set; }
        }

        /// <summary>
        /// The outcome for one feature: its object and global ids, whether it succeeded, and the
        /// error otherwise.
        /// </summary>
        public sealed class EditResultItem
        {
            public int ObjectID { get; internal set; }
            public string GlobalID { get; internal set; }
            public bool Success { get; internal set; }
            public int ErrorCode { get; internal set; }
            public string ErrorDescription { get; internal set; }
        }
    }
}
