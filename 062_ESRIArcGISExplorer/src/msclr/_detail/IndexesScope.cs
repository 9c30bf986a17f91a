/*
 * Holds a raw indexes pointer for the length of a using block. op_MemberSelection returns that
 * pointer for member access, and Dispose(true) calls Null before suppressing finalisation.
 */
using System;
using esriGeoDatabase;

namespace msclr._detail
{
    internal unsafe partial class IndexesScope : System.IDisposable
    {
        private IIndexes* ptr;

        public IndexesScope(IIndexes* p)
        {
            ptr = p;
        }

        public IIndexes* op_MemberSelection()
        {
            IIndexes* p = ptr;
            return p;
        }

        #region IDisposable

        protected virtual void Dispose(bool all)
        {
            if (all == true) this.Null();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
