/*
 * Declares a COM interface for picking a dataset name from an IEnumDatasetName, initialized with
 * the connected user's name.
 */
using System;
using System.Runtime.InteropServices; // for guid and typelibtype

using ESRI.ArcGIS.Geodatabase; 

namespace ESRI.PLTS.Framework.Lib
{
    /// <summary>
    /// ISelectTableDialog. 
    /// </summary>
    [Guid("2B3B9CB5-345C-48FB-851C-5D7D7DDDB8C9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectTableDialog
    {
        void Initialize(IEnumDatasetName ipNames, string strConnectedUser);
        /// <summary>
        /// Returns one IDatasetName, not a list.
        /// </summary>
        IDatasetName GetSelectedDatasetName();
    }
}
