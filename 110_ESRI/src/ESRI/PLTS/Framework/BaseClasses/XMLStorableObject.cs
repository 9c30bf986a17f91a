using System;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using System.Windows.Forms;

namespace ESRI.PLTS.Framework.BaseClasses
{
    /// <summary>
    /// Base for objects that persist both to a stream and to XML; it adds a trailing Int32 after
    /// the base stream data, so Save and Load must stay paired.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    Guid("c0e505d8-df39-473d-8c23-bc5b5943540f")]
    public class XMLStorableObject : StorableObject, IXMLSerialize
    {
        public XMLStorableObject()
        {
        }

        #region Component Category Registration

        /// <summary>
        /// Registration failures are swallowed so that COM registration of the assembly does not
        /// abort because of this category.
        /// </summary>
        [ComRegisterFunction()]
        private static void Register(string regKey)
        {
            try
            {
                PLTS.Framework.Categories.XMLSupport.Register(regKey);
            }
            catch (System.Exception)
            {
            }
        }

        [ComUnregisterFunction()]
        private static void UnRegister(string regKey)
        {
            try
            {
                PLTS.Framework.Categories.XMLSupport.UnRegister(regKey);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region Serialization/deserialization
        /// <summary>
        /// We overrite the Serialize method that is defined in IXMLSerialize interface. This method
        /// is used when ever an object is serialized. Sub classes must override it.
        /// </summary>
        /// <param name="data">Any objects that are to be persistent should be added to the IXMLSerializeData. The 
        /// IXMLSerializeData takes care of outputting the object in a simple XML format.For example  
        /// m_XMLSerializeData.AddInteger("Value", m_Value);</param>
        public virtual void Serialize(IXMLSerializeData data)
        {
            try
            {
                // The throw is caught below and rethrown wrapped, so a subclass that forgets to
                // override gets an exception naming its concrete type.
                throw new System.Exception("This function must be overridden");
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Unable to Serialize " + GetType().ToString(), e);
            }
        }

        /// <summary>
        /// We overrite the Deserialize method that is defined in IXMLSerialize interface. This method
        /// is used when ever an object needs to be deserialized. Sub classes must override it.
        /// </summary>
        /// <param name="data">Any objects that are to be persistent should first be obtained from the 
        /// IXMLSerializeData. The IXMLSerializeData takes care of returning the object from a string. For 
        /// example int val = m_XMLSerializeData.GetInteger("Value");</param>
        public virtual void Deserialize(IXMLSerializeData data)
        {
            try
            {
                throw new System.Exception("This function must be overridden");
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Unable to Deserialize " + GetType().ToString(), e);
            }
        }

        #endregion

        #region Overrides
        public override void Save(IStream pstm, int fClearDirty)
        {
            base.Save(pstm, fClearDirty);

            // Writes a zero Int32 after the base data; Load reads the same four bytes back, so
            // derived classes must write their own data after this call.
            m_oPersistStreamHelper.SaveInt32(pstm, 0); //added to make versioning
            
        }

        public override void Load(IStream pstm)
        {
            // The base data must be read first, then the Int32 written by Save, or every later
            // read in a subclass is shifted.
            base.Load(pstm);

            //load the verion
            int version = m_oPersistStreamHelper.ReadInt32(pstm);

        }
        #endregion
    }
}
