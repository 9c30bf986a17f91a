/*
 * Binds a COM transform group coclass to a .NET class whose extern members forward through COM
 * interop to native code. Entries are identified by an int class id and a 64-bit object id. Add,
 * Delete and DeleteAllInClass change the group, while Next, NextSet and Reset read it back through
 * out parameters from the same native object.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("FCDDE1F8-E93C-11D2-9F55-00C04F6BDD84")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TransformGroupClass : TransformGroup, ITransformGroup
    {
        /// <summary>
        /// An entry is added by class id, object id and an IFeature interface pointer. Because OID
        /// is a C# long, object ids of 64 bits pass unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] int ClassID, [System.Runtime.InteropServices.In()] long OID, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeature Feature);
        
        /// <summary>
        /// Deletes a single entry, identified by the same class id and object id pair that Add
        /// takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete([System.Runtime.InteropServices.In()] int ClassID, [System.Runtime.InteropServices.In()] long OID);
        
        /// <summary>
        /// Deletes every entry that shares the given class id, whatever its object id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllInClass([System.Runtime.InteropServices.In()] int ClassID);
        
        /// <summary>
        /// The class id, object id and count all come back through out parameters, not a return
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Next(out int ClassID, out long OID, out int Count);
        
        /// <summary>
        /// Takes no arguments and returns nothing; its effect lies only in the state of the native
        /// object that Next and NextSet read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Returns a class id together with an ISet through out parameters, so one call yields a
        /// class and its set of features.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NextSet(out int ClassID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ISet featureSet);
    }
}
