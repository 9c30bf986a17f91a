/*
 * Declares one COM call whose width and height doubles are marshaled in and out, so the callee can
 * read both values and overwrite them.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4D582692-C52A-4287-9FCF-D6286C4775AF"), InterfaceType(1), TypeLibType(256)]
    public interface IQuerySize
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QuerySize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
    }
}
