// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Set-style COM interface over ESRI.Production.Engine.reviewerErrorType values, called through
    /// IUnknown vtable slots in declaration order, so the three methods must stay in this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51E924A3-826A-4514-B104-5515F9D9765B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReviewerErrorTypeSet
    {
        /// <summary>
        /// Puts the given error type into the set held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddReviewerErrorType([In] ESRI.Production.Engine.reviewerErrorType reviewerError);
        /// <summary>
        /// Takes the given error type out of the set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveReviewerErrorType([In] ESRI.Production.Engine.reviewerErrorType reviewerError);
        /// <summary>
        /// Reports whether the set currently holds the given error type; the native object computes
        /// the answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsReviewerErrorType([In] ESRI.Production.Engine.reviewerErrorType reviewerError);
    }
}
