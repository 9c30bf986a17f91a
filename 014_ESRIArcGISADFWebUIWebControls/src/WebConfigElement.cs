/*
 * Plain serializable holders: TypeConfig names a class and its assembly, and ResourceConfig pairs
 * a resource type string with a definition editor form type, an implementation type and a tiling
 * flag.
 */
using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    [Serializable]
    public class TypeConfig
    {
        private string className;
        private string assemblyName;

        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }

        public string AssemblyName
        {
            get { return assemblyName; }
            set { assemblyName = value; }
        }
    }

    [Serializable]
    internal class ResourceConfig
    {
        public string Type;
        public TypeConfig DefinitionEditorForm;
        public TypeConfig Implementation;
        /// <summary>
        /// True unless it is explicitly set otherwise.
        /// </summary>
        public bool DynamicTilingRecommended = true;
    }
}
