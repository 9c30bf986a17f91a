using System;

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>Indicates that a method will not return normally.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class DoesNotReturnAttribute : Attribute
    {
        /// <summary>Initializes the attribute.</summary>
        public DoesNotReturnAttribute()
        {
        }
    }

}
