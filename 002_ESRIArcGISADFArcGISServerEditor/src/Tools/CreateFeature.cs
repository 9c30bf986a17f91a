/*
 * Builds one new feature in the layer's feature class from the sketched geometry inside an edit
 * operation, then refreshes with its object ID. Init resets the recorded ID first. The action then
 * sets Z values, simplifies the shape, and fills in subtype and renderer-derived attribute values.
 * Finally it stores the feature and records its OID for the Feature property. Any exception aborts
 * the edit operation and skips the refresh.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.Carto;
using System.Web;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    public class CreateFeature : EditorServerToolAction
    {
        private int featureID;
        public int Feature
        {
            get { return featureID; }
        }

        protected override bool Init(Editor editor)
        {
            // Reset to -1, so Feature reads -1 until a feature is stored in this run and stays -1
            // after an empty or failed creation.
            this.featureID = -1;
            return base.Init(editor);
        }

        #region IEditorServerAction Members

        protected override void EditorServerAction()
        {
            // This label from the create-feature panel is matched below against the unique value
            // renderer's labels to choose attribute values.
            string featureLabel = ((CreateFeaturePanel)Editor.NewFeatureCreator).FeatureLabel;
            IFeature newFeature = null;
            
            try
            {
                StartEditOperation();

                //Create a new feature to be stored with the given layer's schema.
                newFeature = FeatureLayer.FeatureClass.CreateFeature();

                //If the layer is ZAware then use the editor's current Z value.
                IZAware zAware = newFeature.Shape as IZAware;
                // Z awareness is read from the new feature's shape, not from the sketch; when it
                // is set, the sketched geometry is made Z aware so it can carry Editor.CurrentZ.
                if (zAware != null && zAware.ZAware == true)
                {
                    ((IZAware)Geometry).ZAware = true;

                    // Points take the current Z directly, while other geometries get it on every
                    // vertex through SetConstantZ.
                    if (Geometry is IPoint)
                    {
                        IPoint pt = Geometry as IPoint;
                        pt.Z = Editor.CurrentZ;
                    }
                    else
                    {
                        IZ IZGeometry = Geometry as IZ;
                        IZGeometry.SetConstantZ(Editor.CurrentZ);
                    }
                }
                
                //Set the new feature to the given geometry (usually a point for a 
                //point layer, a polygon for a polygon layer, etc.)
                newFeature.Shape = Geometry;
                
                //Simplify geomtery so that any holes created are discarded.
                IFeatureSimplify simpFeature = (IFeatureSimplify)newFeature;
                simpFeature.SimplifyGeometry(Geometry);

                // Simplification can leave nothing, for example from a sketch with no area; then
                // nothing is stored, a message is returned and the edit is aborted.
                if (Geometry.IsEmpty)
                {
                    ReturnMessage(EditorUtilities.GetStringResource("CreateFeatureFeatureNotCreated"));
                    AbortEditOperation();
                    return;
                }

                // set subtype
                ESRI.ArcGIS.Geodatabase.ISubtypes subTypes = FeatureLayer.FeatureClass as ESRI.ArcGIS.Geodatabase.ISubtypes;
                // Classes with subtypes get the default subtype code written into the subtype
                // field.
                if ((subTypes != null) && (subTypes.HasSubtype))
                {
                    int subtypeCode = subTypes.DefaultSubtypeCode;
                    newFeature.set_Value(subTypes.SubtypeFieldIndex, subtypeCode);
                }

                ESRI.ArcGIS.Carto.IGeoFeatureLayer FeatGeoLayer;
                ESRI.ArcGIS.Carto.IFeatureRenderer pFeatRenderer;
                if (FeatureLayer is ESRI.ArcGIS.Carto.IGeoFeatureLayer)
                {
                    FeatGeoLayer = (IGeoFeatureLayer)FeatureLayer;
                    pFeatRenderer = FeatGeoLayer.Renderer;

                    IUniqueValueRenderer uvRenderer = null;
                    if (pFeatRenderer is ESRI.ArcGIS.Carto.IUniqueValueRenderer)
                    {
                        uvRenderer = pFeatRenderer as IUniqueValueRenderer;
                        long count = uvRenderer.ValueCount;
                        for (int i = 0; i < count; i++)
                        {
                            string value = uvRenderer.get_Value(i);
                            string label = uvRenderer.get_Label(value);
                            // Labels are compared, not values, and the first matching class
                            // supplies the attribute values.
                            if(featureLabel == label)
                            {
                                // A multi-field value is split on the renderer's delimiter and
                                // part j goes to field j; with fields TYPE and SIZE, delimiter ','
                                // and value 'Road,2', TYPE gets 'Road' and SIZE gets '2'.
                                string[] rendFields = uvRenderer.get_Value(i).Split(new String[] { uvRenderer.FieldDelimiter }, System.StringSplitOptions.None);
                                long fieldCount = uvRenderer.FieldCount;
                                for (int j = 0; j < fieldCount; j++)
                                {
                                    string fieldName = uvRenderer.get_Field((int)j);
                                    newFeature.set_Value(newFeature.Fields.FindField(fieldName), rendFields[j]);
                                }
                                break;
                            }
                        }
                    }

                    IRowSubtypes rowSub = newFeature as IRowSubtypes;
                    if (rowSub != null)
                    {
                        // Default values are initialized here only for IGeoFeatureLayer layers,
                        // after the renderer values have been written.
                        rowSub.InitDefaultValues();
                    }
                }
                
                newFeature.Store();

                // The stored feature's OID is kept for the Feature property.
                this.featureID = (int)newFeature.OID;

                StopEditOperation();
                
            }
            catch (Exception exc)
            {
                // On failure the edit operation is aborted and the method returns before Refresh.
                AbortEditOperation(exc);
                return;
            }

            // The refresh receives a list holding only the new feature's ID.
            List<int> createdFeature = new List<int>();
            createdFeature.Add((int)newFeature.OID);

            Refresh(createdFeature, true);
        }

        #endregion


    }
}
