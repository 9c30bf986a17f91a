/*
 * Adds an XML serialization contract and one trailing stream field on top of StorableObject's
 * binary persistence. Serialize and Deserialize always throw, so a subclass that persists to XML
 * has to override both. Save and Load each call the base first and then handle one extra Int32,
 * which keeps the two stream layouts in step.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.BaseClasses
{
    /// <summary>
    /// Summary description for XMLStorableObject.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("c0e505d8-df39-473d-8c23-bc5b5943540f"), Obsolete("This class is Obsolete. Use C++ implementation ")]
    public class XMLStorableObject : StorableObject, IXMLSerialize
    {
        public XMLStorableObject()
        {
        }

        #region "Registration and Unregistration"
        /// <summary>
        /// COM registration hooks with empty bodies; they run when the assembly is registered or
        /// unregistered for COM.
        /// </summary>
        [ComRegisterFunction]
        private static void Register(string regKey) 
        {
        }

        [ComUnregisterFunction]
        private static void UnRegister(string regKey) 
        {
        }
        #endregion

        #region "Special methods for the XML Persistence - must override"
        public virtual void Serialize(IXMLSerializeData data)
        {
            try
            {
                throw new Exception("This function must be overridden");
            }
            catch(Exception ex)
            {
                // The exception from the try block is kept as the inner exception, and the outer
                // message names the runtime subclass that failed to override.
                throw new Exception("Unable to Serialize " + this.GetType().ToString(), ex);
            }
        }

        public virtual void Deserialize(IXMLSerializeData data)
        {
            try
            {
                throw new Exception("This function must be overridden");
            }
            catch(Exception ex)
            {
                throw new Exception("Unable to Deserialize " + this.GetType().ToString(), ex);
            }
        }
        #endregion

        #region "Load and Save for XML Persistence"
        public override void Save(IStream pstm, Int32 fClearDirty)
        {
            base.Save(pstm, fClearDirty);
            // Writes a zero Int32 after the base data. Load must read exactly one Int32 at the
            // same point, or every later read from the stream is misaligned.
            base.m_oPersistStreamHelper.SaveInt32(pstm, 0);
        }

        public override void Load(IStream pstm)
        {
            base.Load(pstm);
            // Consumes the Int32 that Save wrote and discards its value.
            Int32 intDummyVar = base.m_oPersistStreamHelper.ReadInt32(pstm);
        }
        #endregion
    }
}
