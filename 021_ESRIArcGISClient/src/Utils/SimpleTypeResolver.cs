/*
 * Maps types to and from assembly-qualified names, so that an id written for a type can be turned
 * back into that Type by Type.GetType.
 */
using System;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client.Utils
{
    internal class SimpleTypeResolver : JavaScriptTypeResolver
    {
        #region Overrides of JavaScriptTypeResolver

        public override Type ResolveType(string id)
        {
            // Type.GetType returns null for a name it cannot resolve, so an unknown id yields null
            // rather than an exception.
            return Type.GetType(id);
        }

        public override string ResolveTypeId(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            return type.AssemblyQualifiedName;
        }

        #endregion
    }
}
