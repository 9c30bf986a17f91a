// Stand-in for the control-array base of the Visual Basic 6 compatibility library: the controls of one
// array are kept by their short index, the way an upgraded VB6 form numbers its _txtX_N controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public abstract class BaseControlArray<T> : Component, ISupportInitialize, IEnumerable where T : Control
    {
        private readonly SortedDictionary<short, T> controls = new SortedDictionary<short, T>();
        private readonly Dictionary<T, short> indices = new Dictionary<T, short>();

        protected BaseControlArray(IContainer Container)
        {
            if (Container != null)
                Container.Add(this);
        }

        /// <summary>The control that holds this index in the array.</summary>
        public T this[short Index]
        {
            get
            {
                T control;
                if (!controls.TryGetValue(Index, out control))
                    throw new IndexOutOfRangeException("No control at index " + Index + ".");
                return control;
            }
        }

        /// <summary>Puts the control into the array at this index; a control moves if it held another one.</summary>
        public void SetIndex(T o, short Index)
        {
            if (o == null)
                throw new ArgumentNullException("o");
            short old;
            if (indices.TryGetValue(o, out old))
                controls.Remove(old);
            T previous;
            if (controls.TryGetValue(Index, out previous))
                indices.Remove(previous);
            controls[Index] = o;
            indices[o] = Index;
        }

        /// <summary>The index of a control of the array (an event's sender, typically).</summary>
        public short GetIndex(T o)
        {
            short index;
            if (o == null || !indices.TryGetValue(o, out index))
                throw new ArgumentException("The control is not in this array.");
            return index;
        }

        /// <summary>The controls in index order.</summary>
        public IEnumerator GetEnumerator()
        {
            return controls.Values.GetEnumerator();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
