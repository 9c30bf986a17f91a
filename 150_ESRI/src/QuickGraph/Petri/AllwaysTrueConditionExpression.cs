using System;
using System.Collections.Generic;

namespace QuickGraph.Petri
{
    /// <summary>
    /// A <see cref="IConditionExpression"/> that is allways true
    /// </summary>
    [Serializable]
    public sealed class AllwaysTrueConditionExpression<Token> : IConditionExpression<Token>
    {
        /// <summary>
        /// Returns true
        /// </summary>
        /// <param name="tokens"></param>
        /// <returns></returns>
        public bool IsEnabled(IList<Token> tokens)
        {
            // The tokens are never read, so any list, even empty or null, returns true.
            return true;
        }
    }
}
