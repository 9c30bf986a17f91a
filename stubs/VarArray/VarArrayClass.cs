// Stands in for the engine's native variant array coclass (esriSystem VarArray), which can't be created
// without the engine: a managed list of the values added to it.
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.esriSystem
{
    public class VarArrayClass : VarArray, IVariantArray
    {
        private readonly List<object> _elements = new List<object>();

        public virtual int Count
        {
            get { return _elements.Count; }
        }

        public virtual object get_Element(int Index)
        {
            return _elements[Index];
        }

        /// <summary>
        /// Replaces a value in place; the engine stand-in writes a tool's outputs back this way.
        /// </summary>
        public virtual void set_Element(int Index, object Element)
        {
            _elements[Index] = Element;
        }

        public virtual void Add(object Element)
        {
            _elements.Add(Element);
        }
    }
}
