// Written from its callers.
using System.Runtime.CompilerServices;

namespace ESRI.Reviewer.Engine
{
    // The get_/set_ methods of this class carry the interface's properties; these bind them for the compiler.
    public partial class RevTopologyResourceClass
    {
        extern object ESRI.Production.Engine.IRevResource.Resource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.Production.Engine.reviewerResourceType ESRI.Production.Engine.IRevResource.ResourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Production.Engine.IRevResourceName.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.Production.Engine.IRevResourceName.Location { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.Production.Engine.IRevResourceFilterSet ESRI.Production.Engine.IRevResourceContainer.CurrentFilterSet { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
