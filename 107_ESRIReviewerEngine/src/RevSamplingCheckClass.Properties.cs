// Written from its callers.
using System.Runtime.CompilerServices;

namespace ESRI.Reviewer.Engine
{
    // The get_/set_ methods of this class carry the interface's properties; these bind them for the compiler.
    public partial class RevSamplingCheckClass
    {
        /// <summary>
        /// Each property below is an explicit IRevCheck implementation with extern InternalCall
        /// accessors, so it can only be reached through an ESRI.Reviewer.Public.Engine.IRevCheck
        /// reference, never through a RevSamplingCheckClass variable.
        /// </summary>
        extern string ESRI.Reviewer.Public.Engine.IRevCheck.SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Reviewer.Public.Engine.IRevCheck.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Reviewer.Public.Engine.IRevCheck.Description { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Reviewer.Public.Engine.IRevCheck.PropertyPage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Reviewer.Public.Engine.IRevCheck.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Reviewer.Public.Engine.IRevCheck.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Reviewer.Public.Engine.IRevCheck.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Config returns an ESRI.Production.Engine type while belonging to the
        /// ESRI.Reviewer.Public.Engine interface; both names are written in full because only
        /// System.Runtime.CompilerServices is imported here.
        /// </summary>
        extern ESRI.Production.Engine.IRevCheckConfig ESRI.Reviewer.Public.Engine.IRevCheck.Config { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ApplicationHook and the next property, ResourceCollection, are the only two with a
        /// setter; every other property here is read-only through IRevCheck.
        /// </summary>
        extern object ESRI.Reviewer.Public.Engine.IRevCheck.ApplicationHook { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.Production.Engine.IRevResourceCollection ESRI.Reviewer.Public.Engine.IRevCheck.ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.Production.Engine.IResourceTypeEnum ESRI.Reviewer.Public.Engine.IRevCheck.ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
