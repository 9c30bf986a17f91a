/*
 * Converts a SpatialReference to and from an AXL element whose attributes hold a coordinate system
 * and a datum transformation. Each of these is given either as a definition string or as a numeric
 * ID. WriteAxl chooses the attribute from the runtime type of each SpatialReferenceInfo. ReadAxl
 * builds the matching info objects back from whichever attributes are present.
 */
using System;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Display;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
    internal class SpatialReferenceSerializer
    {
        public static XmlElement WriteAxl(SpatialReference.SpatialReference SpatialRef, string TagName)
        {
            if (SpatialRef == null)
                return null;
            // A reference with neither part set produces no element, so callers must handle a null
            // return even when they pass a non-null reference.
            if (SpatialRef.CoordinateSystem == null && SpatialRef.DatumTransformation == null) return null;
            XmlDocument doc = new XmlDocument();
            // The element belongs to a new XmlDocument created here, so a caller has to import it
            // with ImportNode before appending it to its own document.
            XmlElement SRef = doc.CreateElement(TagName);

            SpatialReferenceInfo CoordinateSys = SpatialRef.CoordinateSystem;
            SpatialReferenceInfo DatumTransform = SpatialRef.DatumTransformation;

            // A coordinate system of any other SpatialReferenceInfo subtype writes no attribute,
            // which leaves an empty element carrying only the tag name.
            if (CoordinateSys is DefinitionSpatialReferenceInfo)
            {
                DefinitionSpatialReferenceInfo ct = (DefinitionSpatialReferenceInfo)CoordinateSys;
                SRef.SetAttribute("string", ct.Definition);
            }
            else if (CoordinateSys is IDSpatialReferenceInfo)
            {
                IDSpatialReferenceInfo ct = (IDSpatialReferenceInfo)CoordinateSys;
                SRef.SetAttribute("id", ct.ID.ToString());
            }


            if (DatumTransform is DefinitionSpatialReferenceInfo)
            {
                DefinitionSpatialReferenceInfo ct = (DefinitionSpatialReferenceInfo)DatumTransform;
                SRef.SetAttribute("datumtransformstring", ct.Definition);
            }
            else if (DatumTransform is IDSpatialReferenceInfo)
            {
                IDSpatialReferenceInfo ct = (IDSpatialReferenceInfo)DatumTransform;
                SRef.SetAttribute("datumtransformid", ct.ID.ToString());
            }
            return SRef;
        }

        /// <summary>
        /// read from a SRProps element
        /// </summary>
        /// <param name="axl">axl</param>
        /// <returns></returns>
        public static SpatialReference.SpatialReference ReadAxl(XmlElement axl)
        {
            if (axl == null) return null;
            SpatialReference.SpatialReference sr = new ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference();

            XmlAttribute SRID = axl.GetAttributeNode("id");
            XmlAttribute SRString = axl.GetAttributeNode("string");

            // If both attributes are present, "string" wins over "id". For the datum
            // transformation below the order is reversed and the ID is checked first.
            if (SRString != null)
            {
                sr.CoordinateSystem = new DefinitionSpatialReferenceInfo(SRString.Value);
            }
            else if (SRID != null)
            {
                // Convert.ToInt32 throws FormatException on a non-numeric id, for example "4326a",
                // and that exception propagates to the caller.
                sr.CoordinateSystem = new IDSpatialReferenceInfo(Convert.ToInt32(SRID.Value));
            }
            XmlAttribute DatumTransformID = axl.GetAttributeNode("datumtransformid");

            if (DatumTransformID != null)
            {
                sr.DatumTransformation = new IDSpatialReferenceInfo(Convert.ToInt32(DatumTransformID.Value));
            }
            else
            {
                XmlAttribute DatumTransformString = axl.GetAttributeNode("datumtransformstring");
                if (DatumTransformString != null)
                {
                    sr.DatumTransformation = new DefinitionSpatialReferenceInfo(DatumTransformString.Value);
                }
            }
            // A missing attribute leaves the matching property unset, so an element with no
            // attributes still returns a non-null SpatialReference.
            return sr;
        }
    }
}
