/*
 * Holds a relationship class name pointer, optionally the relationship class itself, and the
 * name's string form, for one owning wrapper. Init captures the creating thread and the name.
 * Guard then rejects use from other threads or after Released has been called. Reading Name throws
 * unless a name was supplied at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
  internal unsafe partial class RelationshipNamesHelper : IDisposable
  {
    [DllImport("kernel32.dll")]
    private static extern uint GetCurrentThreadId();

    private string _nameString = null;
    private esriGeoDatabase.IRelationshipClass* _dataset = null;
    private esriGeoDatabase.IRelationshipClassName* _name = null;
    private IDisposableWrapper _owner;
    /// <summary>
    /// Stored as an int converted from the uint thread id; ThreadID casts it back.
    /// </summary>
    private int _threadId; // guards that it is only used on one thread
    private bool _released;

    /// <summary>
    /// After this call, Guard throws ObjectDisposedException, and HasName and HasDataset report
    /// false.
    /// </summary>
    internal void Released() 
    {
      _released = true;
      _name = null;
      _dataset = null;
    }

    internal IDisposableWrapper Owner { get { return this._owner; } }
    internal uint ThreadID { get { return (uint)this._threadId; } }
    internal string NameString { get { return _nameString; } }
    internal System.Boolean HasName 
    { 
      get 
      { 
        return _name != null; 
      } 
    }
    internal System.Boolean HasDataset 
    { 
      get 
      { 
        return _dataset != null; 
      } 
    }
    /// <summary>
    /// This property is backed by _dataset, so setting it is reflected in HasDataset.
    /// </summary>
    internal esriGeoDatabase.IRelationshipClass* Dataset { get { return _dataset; } set { _dataset = value; } }
    internal esriGeoDatabase.IRelationshipClassName* Name 
    { 
      get 
      {
        Guard();

        esriGeoDatabase.IRelationshipClassName* pName = null;

        if (_name == null)
        {
          if (_dataset == null)
          {
            throw new InternalException
              ("This NamesHelper instance has neither an IName nor an IDataset");
          }

          // Names have to be provided on construction.
          throw new ExplorerException
            ("This NamesHelper instance has no IName, this is required to maintain reference identity");
        }

        pName = _name;

        return pName; 
      } 
      set
      {
        _name = value;
      }
    }

    // does the guard checks
    internal void Guard() 
    {
      // This is to guard that it has not been released.
      if (_released)
      {
        throw new System.ObjectDisposedException
          ("IRelationshipClass", "Wrapper has been released.");
      }

      // This is to guard that its only used on one thread.
      if (_threadId != (int)GetCurrentThreadId())
      {
        throw new ThreadingException
          ("Invalid thread to call object on, this object must only be called on the thread it was created on.");
      }
    }

    /// <summary>
    /// Runs Destructor only when called from Dispose, not on the disposing false path.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        // do the clean up
        this.Destructor();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    internal RelationshipNamesHelper(esriGeoDatabase.IRelationshipClass* dataset, esriGeoDatabase.IRelationshipClassName* name, IDisposableWrapper owner)
    {
      _dataset = null;
      _name = null;
      this._owner = owner;
      this.Init(name, dataset);
    }

    /// <summary>
    /// The thread id must be set before Name is read, because the getter's Guard compares against
    /// it.
    /// </summary>
    private void Init(esriGeoDatabase.IRelationshipClassName* name, esriGeoDatabase.IRelationshipClass* dataset)
    {
      this._threadId = (int)GetCurrentThreadId();

      this.Name = name;
      // Reading Name here rejects a null name. Because _dataset is still null at this point, a
      // null name always gives InternalException, even when a dataset was passed.
      this._nameString = GetNameString(this.Name);

      if (_nameString == null)
      {
        throw new InternalException
          ("Null namestring for nameshelper.");
      }

      // A null dataset leaves _dataset null, so HasDataset stays false.
      if (dataset != null)
      {
        this.Dataset = dataset;
      }
    }
  }
}
