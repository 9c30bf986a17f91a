using System;

namespace ExplorerCore
{
    /// <summary>
    /// One edit operation on the map: while it lasts the display does not redraw, so a group of
    /// changes shows at once when it ends.
    /// </summary>
    internal class Edit : IDisposable
    {
        private IDisposable _suspension;
        private Action _ended;

        internal Edit(IDisposable suspension, Action ended)
        {
            _suspension = suspension;
            _ended = ended;
        }

        /// <summary>
        /// Ends the operation; the display draws the changes.
        /// </summary>
        public void Dispose()
        {
            if (_suspension != null)
            {
                _suspension.Dispose();
                _suspension = null;
                if (_ended != null)
                    _ended();
                _ended = null;
            }
        }
    }
}
