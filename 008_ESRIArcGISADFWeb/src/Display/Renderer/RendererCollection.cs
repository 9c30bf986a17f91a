/*
 * Keeps renderers in the base collection's m_array and adds typed add, remove and index access,
 * plus a Clone that gives the copy its own renderer objects rather than sharing them.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
  [Serializable()]
  public class RendererCollection : ThreadSafeCollection, System.ICloneable
  {
    public RendererCollection()
    {
    }

    public void Add(IRenderer r)
    {
      this.m_array.Add(r);
    }

    public void Remove(IRenderer r)
    {
      this.m_array.Remove(r);
    }

    public void RemoveAt(int index)
    {
      this.m_array.RemoveAt(index);
    }

    public IRenderer this[int index]
    {
      get
      {
        return (IRenderer)this.m_array[index];
      }
    }

    public Object Clone()
    {
      RendererCollection obj = new RendererCollection();
      // Null slots are copied as null so the copy keeps the same count and index order; each
      // non-null entry is replaced by the result of its own Clone.
      for(int i = 0; i < this.Count; i++)
      {
        if (this[i] != null)
          obj.Add(this[i].Clone() as IRenderer);
        else
          obj.Add(null);
      }
      return obj;
    }

    public void Clear()
    {
      base.Clear();
    }

    protected override bool NameExists(string name)
    {
      throw new System.NotSupportedException();
    }
  }

}
