// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Adds no members to IRevComponentCategoryEnum; because of the CoClass attribute, using new on
    /// this interface creates a RevComponentCategoryEnumeratorClass.
    /// </summary>
    [ComImport, Guid("1774C047-B373-4E56-893D-DE9676EBB3DC"), CoClass(typeof(RevComponentCategoryEnumeratorClass))]
    public interface RevComponentCategoryEnumerator : IRevComponentCategoryEnum
    {
    }
}
