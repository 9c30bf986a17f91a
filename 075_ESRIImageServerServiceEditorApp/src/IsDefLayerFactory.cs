using System;
using System.Data;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Utility.CATIDs;
 
namespace ESRI.ImageServer.ServiceEditorApp
{
    #region Layer Factory
    /// <summary>
    /// Implements the layer factory interface
    /// </summary>
    [CLSCompliant(false), Guid("D178B97F-BDC9-3F21-AD09-332C78605835")]
    public class IsDefLayerFactory : ILayerFactory
    {
        /// <summary>
        /// StatusID
        /// </summary>
        public enum StatusID
        {
            /// <summary>
            /// Status codes for this class use the block 26880 to 27135. OK is the first value of
            /// the block and Undefined is the last.
            /// </summary>
            OK = 26880,
            UnableToCreateLayer = 26881,
            Undefined = 27135
        }

        /// <summary>
        /// get_CanCreate sets this and Create reads it. Create therefore relies on get_CanCreate
        /// having run on the same input just before.
        /// </summary>
        private string m_LyrName;

        /// <summary>
        /// Status.
        /// </summary>
        public ESRI.ImageServer.GeneralUtility.Status Status;

        /// <summary>
        /// Constructor.
        /// </summary>
        public IsDefLayerFactory()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();
        }

        /// <param name="regKey"> The registry key.</param>
        [ComRegisterFunction()]
        public static void Reg(string regKey) { LayerFactory.Register(regKey); }

        /// <param name="regKey"> The registry key.</param>
        [ComUnregisterFunction()]
        public static void UnReg(string regKey) { LayerFactory.Unregister(regKey); }

        /// <summary>
        /// Gets a value indicating whether this layer can be created from the input object.
        /// </summary>
        ///
        /// <value>
        /// A value indicating whether this layer factory can create a layer from the input obect.
        /// </value>
        public bool get_CanCreate(object inputObject) 
        {
            // Only IsDefLayerName objects are accepted. Any other input, including null, fails
            // this type test and returns false.
            if (!(inputObject is IsDefLayerName)) 
            {
               return false;
            }

            IsDefLayerName osNameObject = (IsDefLayerName)inputObject;

            if (osNameObject == null) 
            {
                return false;;
            }

            // Storing the name here is a side effect of the query. The next Create call picks it
            // up.
            m_LyrName = osNameObject.NameString;
                        
            return true;
        }

        /// <summary>
        /// Create a layer class from the input object.
        /// </summary>
        ///
        /// <param name="inputObject"> The object from which to create the layer.</param>
        ///
        /// <returns>
        /// The created ILayer.
        /// </returns>
        public IEnumLayer Create(object inputObject) 
        {
            IEnumLayer pEL = default(IEnumLayer);
            IsDefEnumLayer pOsEL = null;

            try
            {
                // Status is reset on every call, so a reported error always comes from this call.
                Status.Clear(GetType().ToString() + ".Create");
                // This call checks the input and also fills m_LyrName, which AddService uses
                // below.
                if (get_CanCreate(inputObject) == false) 
                {
                    pEL = pOsEL;
                    return pEL;
                }

                ISDefLayer pOsL = new ISDefLayer();

                // When AddService returns false, the result is null rather than an empty
                // enumeration.
                if (pOsL.AddService(m_LyrName) == true) 
                {
                    ILayer pL = pOsL;
                    // The enumeration wraps exactly one layer, the one just created.
                    pOsEL = new IsDefEnumLayer();
                    pOsEL.Init(pL);
                    pEL = pOsEL;
                }
                else
                {
                    pEL = null;
                }
            }
            catch (Exception ex)
            {
                Exception e = ex;

                // The exception message is shown to the user. The method then returns whatever pEL
                // held when the exception was thrown.
                Status.Append((int)IsDefLayerFactory.StatusID.UnableToCreateLayer, e.Message.ToString(), "", ""); // Unable to load image service
                General.ReportStatus(Status,
                                                 General.ResourceTable.GetValue("ServiceEditorTitle"),
                                                ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error,
                                                true,
                                                true);
            }
            return pEL;
        }

        /// <summary>
        /// Gets the category of layer that this layer factory creates.
        /// </summary>
        ///
        /// <value>
        /// A string that describes the category of layer that this layer factory 
        /// can create ("Image Server").
        /// </value>
        public string get_LayerCategory()
        {
            return "Image Server";
        }

        /// <summary>
        /// Load a set of layers from an object stream.
        /// </summary>
        ///
        /// <returns>
        /// The enumeration of layers loaded from the object stream.
        /// </returns>
        public IEnumLayer LoadLayers() 
        {
            // This always returns null; no layers are read from a stream.
            IEnumLayer _return = default(IEnumLayer);

            return _return;
        }

        /// <summary>
        /// Gets the name of this layer factory.
        /// </summary>
        /// 
        /// <value>
        /// A string that is the name of this layer factory, "Image Service Definition Layer".
        /// </value>
        public string get_PublicName()
        {
            return "Image Service Definition Layer";
        }
    }
    #endregion

    #region Geodatabase Layer Name
    /// <summary>
    /// Provides the persisted access to the IsDefLayer.
    /// </summary>
    [CLSCompliant(false), Guid("AE0347CD-D307-312E-B177-2C0492762CDA")]
    public class IsDefLayerName : IName, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        private string m_pName;

        /// <summary>
        /// StatusID
        /// </summary>
        public enum StatusID
        {
            /// <summary>
            /// Status codes for this class use the block 27136 to 27391, next to the layer
            /// factory's block.
            /// </summary>
            OK = 27136,
            UnableToOpenService = 27137,
            Undefined = 27391
        }

        /// <summary>
        /// Status.
        /// </summary>
        public ESRI.ImageServer.GeneralUtility.Status Status;

        /// <summary>
        /// Constructor.
        /// </summary>
        public IsDefLayerName()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();
        }

        /// <summary>
        /// Gets and sets the openable name of the ISDefLayer.
        /// </summary>
        public string NameString
        {
            get { return m_pName; }
            set { m_pName = value; }
        }

        /// <summary>
        /// Opens the Image Service Definition layer.
        /// </summary>
        ///
        /// <returns>
        /// A reference to the ISDefLayerClass.
        /// </returns>
        public object Open() 
        {
            object _return = default(object);

            try
            {
                Status.Clear(GetType().ToString() + ".Open");
                ISDefLayer pOsL = new ISDefLayer();
                // The result of AddService is not checked here. The layer is returned either way,
                // and only an exception leads to a null result.
                pOsL.AddService(m_pName);
                _return = pOsL;
            }
            catch (Exception ex)
            {
                Exception e = ex;

                // The message is formatted with the stored name so the user can see which service
                // failed to open.
                Status.Append((int)IsDefLayerName.StatusID.UnableToOpenService, 
                    string.Format(General.ResourceTable.GetValue("IsDefLayerName.UnableToOpenService"), m_pName),
                    "", "");
                General.ReportStatus(Status,
                                                 General.ResourceTable.GetValue("ServiceEditorTitle"),
                                                ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error,
                                                true,
                                                true);
            }
            return _return;
        }

        /// <param name="pClassID"> The class ID.</param>
        public void GetClassID(out Guid pClassID) { pClassID = default(Guid); }

        /// <summary>
        /// The explicit interface member forwards to the public method, so both paths return the
        /// empty Guid.
        /// </summary>
        void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID) { GetClassID(out pClassID); }

        /// <param name="pcbSize"> Buffer to contain the size in bytes of the stream needed to save the object</param>
        public void GetSizeMax(out _ULARGE_INTEGER pcbSize) { pcbSize = default(_ULARGE_INTEGER); }

        /// <summary>
        /// Clears the dirty flag in the stream.
        /// </summary>
        public void IsDirty() { }

        /// <param name="pstm"> Pointer to the stream from which the object should be loaded</param>
        public void Load(IStream pstm) { }

        /// <param name="pstm"> pointer to the stream into which the object should be saved. </param>
        /// <param name="fClearDirty"> Specifies whether to clear the dirty flag after the save is complete.</param>
        public void Save(IStream pstm, int fClearDirty) { }
    }
    #endregion
}
