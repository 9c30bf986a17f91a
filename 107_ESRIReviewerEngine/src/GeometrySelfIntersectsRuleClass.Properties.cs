// Written from its callers.
using System.Runtime.CompilerServices;

namespace ESRI.Reviewer.Engine
{
    // The get_/set_ methods of this class carry the interface's properties; these bind them for the compiler.
    public partial class GeometrySelfIntersectsRuleClass
    {
        /// <summary>
        /// ConfigName is an explicit implementation, so it can be reached only through an IRevRule
        /// reference; extern with InternalCall means the runtime supplies both accessors instead of
        /// C# bodies.
        /// </summary>
        extern string ESRI.Production.Engine.IRevRule.ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ParamKey is read-write like ConfigName and is bound the same way.
        /// </summary>
        extern string ESRI.Production.Engine.IRevRule.ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Name has only a getter, so it cannot be assigned through IRevRule.
        /// </summary>
        extern string ESRI.Production.Engine.IRevRule.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// GUID is get-only and comes back as a string, not a System.Guid.
        /// </summary>
        extern string ESRI.Production.Engine.IRevRule.GUID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// LastResults returns an IRevResultEnum and has no setter.
        /// </summary>
        extern ESRI.Production.Engine.IRevResultEnum ESRI.Production.Engine.IRevRule.LastResults { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// CheckTitleString is read-write and bound like the other string properties.
        /// </summary>
        extern string ESRI.Production.Engine.IRevRule.CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
