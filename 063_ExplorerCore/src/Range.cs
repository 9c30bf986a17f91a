/*
 * Integer interval with read-only bounds; the constructor rejects a begin greater than end but
 * allows equal bounds, and the parameterless constructor leaves both at zero.
 */
using System;

namespace ExplorerCore
{
    internal class Range
    {
        #region Fields

        int _begin, _end;

        #endregion

        #region Properties

        public int Begin { get { return _begin; } }
        public int End { get { return _end; } }

        #endregion

        #region Constructors

        public Range(int begin, int end)
        {
            if (begin > end) throw new ArgumentException("Invalid range.");
            _begin = begin;
            _end = end;
        }

        public Range()
        {
        }

        #endregion      
    }   
}
