/*
 * Converts between geodatabase features and feature-builder geometry objects, and writes those
 * objects either to a chosen target feature class or to scratch polygon, polyline and point
 * feature classes. The CurrentTarget setter caches the target's spatial reference and geometry
 * type. WriteFBGeometries uses that cache to project shapes, create or reopen features and persist
 * each object's properties through PerformUnitWrite. Anything it cannot place in the target goes
 * through WriteScratchFBGeometries. ReadFBGeometries runs the other way, rebuilding objects from
 * stored property blobs or from plain shapes. Scratch classes, their topology and a mirror copy in
 * a side workspace are created by GetDatasetInfo, and Reset lazily reopens them from names held in
 * the environment's scratch settings. The Environment must therefore be assigned before any
 * scratch member is touched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geoprocessing;

using System.Runtime.InteropServices;

namespace ESRI.Production.Engine.BaseClasses
{
	/// <summary>
	/// Abstract base for interpreters. Subclasses enable persisted properties by overriding
	/// GetFBPropertiesIndex. With the base answer of -1, features are read and written as bare
	/// shapes and no properties blob is touched.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	public abstract class BaseFBGeometryInterpreter : IFBGeometryInterpreter, IFBMagneticDeclinationHelper, IFBScratchWorkspaceUtility
	{
		#region Abstract Member Variables
		/// <summary>
		/// Identity values fixed by the constructor and returned unchanged by Name, DisplayName,
		/// HelpFile and HelpContext.
		/// </summary>
		protected string m_strName;
		protected string m_strDisplayName;
		protected string m_strHelpFile;
		protected int m_intHelpContext;
		/// <summary>
		/// Cast to IFBScratchSettings by Reset, GetFBWorkspace and IsWorkspaceEditable, so the
		/// object handed in must implement that interface. It stays null until the Environment
		/// setter runs.
		/// </summary>
		protected IFBEnvironment m_oFBEnvironment;
		/// <summary>
		/// Besides naming the destination, whether this is null decides how
		/// WriteScratchFBGeometries handles the edit session. For that reason WriteFBGeometries
		/// nulls it temporarily around its scratch call.
		/// </summary>
		protected IFeatureClass m_ipCurrentTarget;
		/// <summary>
		/// Written into the subtype field of features newly created in a target that has subtypes.
		/// Updates leave the subtype as stored.
		/// </summary>
		protected int m_intCurrentSubType;

		protected ISpatialReference m_ipScratchSpatialRef;
		/// <summary>
		/// Cached from the target's shape field by the CurrentTarget setter and null when there is
		/// no target. Shapes are projected into it before being stored in the target.
		/// </summary>
		protected ISpatialReference m_ipTargetSpatialRef;
		/// <summary>
		/// Holds 0 when there is no target. In that case WriteFBGeometries sends every geometry
		/// down the scratch path anyway.
		/// </summary>
		protected ESRI.ArcGIS.Geometry.esriGeometryType m_ipTargetGeometryType;
		/// <summary>
		/// WGS84 geographic coordinate system built once per instance. It is assigned to any shape
		/// or point that arrives without a spatial reference, so unreferenced coordinates are read
		/// as WGS84 longitude and latitude.
		/// </summary>
		protected ISpatialReference m_WGS84;

		
		#endregion

		#region Private Members
		/// <summary>
		/// Workspace of the scratch polygon class, filled by Reset. The lazy property getters treat
		/// null as "not loaded yet".
		/// </summary>
		private IWorkspace		m_ipWS;
		/// <summary>
		/// Side workspace returned by GetBlindWorkspace. It lives in a FeatureConstruction folder
		/// next to the scratch workspace.
		/// </summary>
		private IWorkspace		m_ipWSTopo;
		/// <summary>
		/// Scratch classes opened by Reset from the names stored under PolygonDatasetName,
		/// PolylineDatasetName and PointDatasetName.
		/// </summary>
		private IFeatureClass	m_ipPolygons;
		private IFeatureClass	m_ipPolylines;
		private IFeatureClass	m_ipPoints;
		/// <summary>
		/// Found by the name "&lt;dataset&gt;_Topology". It stays null when the dataset holds no
		/// topology, in which case every Topology read calls Reset again.
		/// </summary>
		private ITopology		m_ipTopology;

		/// <summary>
		/// Same-named classes and topology in the side workspace. They are only filled when Reset
		/// finds or creates the matching feature dataset there.
		/// </summary>
		private IFeatureClass m_ipTempPolygons;
		private IFeatureClass m_ipTempPolylines;
		private IFeatureClass m_ipTempPoints;
		private ITopology m_ipTempTopology;
		#endregion

		#region Constructor
		/// <summary>
		/// Stores the four identity values and builds the WGS84 reference. No scratch data is
		/// opened here; that waits for the first property access or Reset.
		/// </summary>
		protected BaseFBGeometryInterpreter(string strName, string strDisplayName, string strHelpFile, int intHelpContext)
		{
			m_strName = strName;
			m_strDisplayName = strDisplayName;
			m_strHelpFile = strHelpFile;
			m_intHelpContext = intHelpContext;

			// The spatial reference environment factory creates a geographic coordinate system
			// from the WGS84 factory code.
			ISpatialReferenceFactory isrf = new SpatialReferenceEnvironmentClass();
			IGeographicCoordinateSystem gcs = isrf.CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
			m_WGS84 = gcs;
		}
		#endregion
		
		#region IFBGeometryInterpreter Members
		/// <summary>
		/// The feature-builder environment the host hands in; the property and point builders read it.
		/// </summary>
		public IFBEnvironment Environment
		{
			// Assigning a new environment does not reload scratch members that are already open.
			// Only a null field or an explicit Reset rereads the dataset names.
			set { m_oFBEnvironment = value; }
		}

		public string Name
		{
			get
			{
				return m_strName;
			}
		}

		public string DisplayName
		{
			get
			{
				return m_strDisplayName;
			}
		}

		public int HelpContext
		{
			get
			{
				return m_intHelpContext;
			}
		}

		public string HelpFile
		{
			get
			{
				return m_strHelpFile;
			}
		}

		public IFeatureClass CurrentTarget
		{
			get
			{
				return m_ipCurrentTarget;
			}
			set
			{
				m_ipCurrentTarget = value;
				// The shape field is located through ShapeFieldName and its GeometryDef is read
				// for both cached values. A null target clears both caches.
				if (m_ipCurrentTarget != null)
				{
					m_ipTargetSpatialRef = m_ipCurrentTarget.Fields.get_Field(m_ipCurrentTarget.Fields.FindField(m_ipCurrentTarget.ShapeFieldName)).GeometryDef.SpatialReference;
					m_ipTargetGeometryType = m_ipCurrentTarget.Fields.get_Field(m_ipCurrentTarget.Fields.FindField(m_ipCurrentTarget.ShapeFieldName)).GeometryDef.GeometryType;
				}
				else
				{
					m_ipTargetSpatialRef = null;
					// The value 0 is cast to the geometry-type enum, so it compares unequal to any
					// real shape type.
					m_ipTargetGeometryType = 0;
				}
			}
		}

		public ISpatialReference TargetSpatialReference
		{
			get
			{
				return m_ipTargetSpatialRef;
			}
		}

		/// <summary>
		/// Only consulted when WriteFBGeometries creates new features; it has no effect on updates
		/// or scratch writes.
		/// </summary>
		public int CurrentSubType
		{
			get
			{
				return m_intCurrentSubType; 
			}
			set
			{
				m_intCurrentSubType = value;
			}
		}

		/// <summary>
		/// Returns the index of the field holding the persisted properties blob for this feature,
		/// or -1 when there is none. PerformUnitRead and PerformUnitWrite do nothing on -1, and
		/// ReadFBGeometries then takes its plain-copy branch.
		/// </summary>
		public virtual int GetFBPropertiesIndex(ESRI.ArcGIS.Geodatabase.IFeature ipFeature)
		{
			return -1;
		}

		/// <summary>
		/// The base answer is false. Subclasses that supply a properties index can override it to
		/// report which classes carry the blob.
		/// </summary>
		public virtual bool HasFBProperties(ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass)
		{
			return false;
		}

		/// <summary>
		/// Writes every geometry of the collection and reports how many were updated and how many
		/// were added. It returns false only when an exception escapes the main loop, and then the
		/// counts hold whatever was reached before the failure.
		/// </summary>
		public virtual bool WriteFBGeometries(ref IFBGeometryCollection ipFBGeometryCollection, bool blnUpdate, out int intNumberUpdates, out int intNumberAdds)
		{
			intNumberUpdates = 0;
			intNumberAdds = 0;

			try
			{
				IGeometry ipShape;
				IWorkspace ipWSDest = null;
				if (m_ipCurrentTarget != null)
					ipWSDest = ((IDataset)(m_ipCurrentTarget)).Workspace as IWorkspace;

				// The target path is taken only when a target exists and it is not the scratch
				// workspace, or when updating. Example: a target inside the scratch workspace with
				// blnUpdate false sends the whole collection to WriteScratchFBGeometries. No
				// target at all sends everything there as well.
				if (ipWSDest != null && (IsScratchWorkspace(ipWSDest) == false || blnUpdate == true))
				{
					// Collects geometries whose type differs from the target's. They are written
					// to scratch after the loop instead of being dropped.
					IFBGeometryCollection ipFBGeometryMismatch = new FBGeometryCollectionClass();

                    for (int i = 0; i < ipFBGeometryCollection.Count; i++)
                    {
                        IFBGeometry ipProperty = ipFBGeometryCollection.GetFBGeometry(i);
                        ipShape = ipProperty.Shape;

                        // The interpreter identifier is stamped before the type check, so
                        // mismatched geometries carry it into scratch too.
                        AddInterpreterCLSID(ref ipProperty);

                        // Example: a point written while the target is a polygon class goes to the
                        // mismatch list and is stored in the scratch Points class.
                        if (ipShape.GeometryType != m_ipTargetGeometryType)
                        {
                            ipFBGeometryMismatch.Add(ipProperty);
                        }
                        else
                        {
                            //spatial reference.  Project it.  Starting with WGS84
                            if (ipShape.SpatialReference == null)
                                ipShape.SpatialReference = m_WGS84;

                            //use the coordinate transform to ensure complete matches.
                            ICompareCoordinateSystems ccs = ipShape.SpatialReference as ICompareCoordinateSystems;
                            // IsEqualNoVCS ignores vertical coordinate systems. A shape that
                            // differs from the target only vertically is therefore not projected,
                            // and any other difference projects the shape in place.
                            if (ipShape.SpatialReference != null && m_ipTargetSpatialRef != null && ccs != null)
                            {
                                if (ccs.IsEqualNoVCS(m_ipTargetSpatialRef) == false)
                                    ipShape.Project(m_ipTargetSpatialRef);
                            }

                            IFeatureClass ipFeatureClass = CurrentTarget;
                            IFeature ipFeature = null;

                            // The projected shape is put back on the property so that the blob
                            // persisted below carries target coordinates.
                            ipProperty.Shape = ipShape;
                            
                            //if the update flag is set.
                            if (blnUpdate == true)
                            {
                                // In update mode the class and feature are reopened from the
                                // Source name and OID recorded when the feature was first added.
                                // The class used from here on is the source class, not
                                // CurrentTarget.
                                ipFeatureClass = ipProperty.Source.SourceDataset.Open() as IFeatureClass;
                                ipFeature = ipProperty.Source.GetFeature();
                            }
                            else
                            {
                                // In add mode a new feature is created in the target and receives
                                // its OID at once. That OID is recorded in Source below before
                                // Store is called.
                                ipFeature = ipFeatureClass.CreateFeature();

                                ISubtypes ipSubtypes = ipFeatureClass as ISubtypes;
                                // The subtype field is set only on classes that define subtypes,
                                // using whatever CurrentSubType holds.
                                if (ipSubtypes != null && ipSubtypes.HasSubtype == true)
                                {
                                    int intSubtype = this.CurrentSubType;
                                    ipFeature.set_Value(ipSubtypes.SubtypeFieldIndex, intSubtype);
                                }
                            }

                            // Guards the store step. A class whose shape type differs from the
                            // geometry is neither written nor counted.
                            if (ipFeatureClass != null && ipFeatureClass.ShapeType == ipProperty.Shape.GeometryType)
                            {
                                if (blnUpdate == true)
                                {
                                    intNumberUpdates++;
                                }
                                else
                                {
                                    // Recording the target dataset and new OID lets a later update
                                    // or delete locate this feature. It also means the blob
                                    // written by PerformUnitWrite already contains this source.
                                    ipProperty.Source.SourceDataset = ((IDataset)(m_ipCurrentTarget)).FullName as IName;
                                    ipProperty.Source.OID = ipFeature.OID;

                                    intNumberAdds++;
                                }

                                // The class's shape field decides Z and M awareness. SetupMorZ
                                // marks the shape aware and zeroes the values, so a 2D shape can
                                // be stored in a Z- or M-aware class.
                                IField ipFGField = ipFeatureClass.Fields.get_Field(ipFeatureClass.Fields.FindField(ipFeatureClass.ShapeFieldName));
                                if (ipFGField != null)
                                    SetupMorZ(ref ipShape, ipFGField.GeometryDef.HasM, ipFGField.GeometryDef.HasZ);

                                ipFeature.Shape = ipShape;
                                // Properties are persisted into the feature before Store, so the
                                // shape and the blob are saved in the same row write.
                                PerformUnitWrite(ipProperty, ref ipFeature);
                                ipFeature.Store();
                            }
                        }
                    }

                    int intMisUpdates, intMisAdds;

                    //Write out any geometries that did not match the target.
                    if (ipFBGeometryMismatch.Count > 0)
                    {
						// Nulling the target makes WriteScratchFBGeometries open and close its own
						// edit session on the scratch workspace. It also keeps that method from
						// rewriting Source to point at the scratch class.
						IFeatureClass ipSaveTarget = m_ipCurrentTarget;
						m_ipCurrentTarget = null;
						bool blnRes = WriteScratchFBGeometries(ipFBGeometryMismatch, out intMisUpdates, out intMisAdds);
						// The target is restored before returning, so callers see CurrentTarget
						// unchanged.
						m_ipCurrentTarget = ipSaveTarget;

						//report back the adds and updates including the mismatch
						intNumberAdds += intMisAdds;
						// Scratch writes only ever report adds, so the mismatch contribution to
						// updates is 0.
						intNumberUpdates += intMisUpdates;
					}

					// True means the loop completed; geometries skipped by the shape-type guard
					// are not reported.
					return true;
				}
				else
				{
					// Counts come straight from the scratch writer, which reports every stored
					// geometry as an add.
					return WriteScratchFBGeometries(ipFBGeometryCollection, out intNumberUpdates, out intNumberAdds);
				}
			}
			catch (System.Exception e)
			{
				// Failures are reported through the shared handler and turned into a false result
				// rather than rethrown.
				ExceptionHandler.HandleException("BaseFBGeometryInterpreter", e);
				return false;
			}
		}

		/// <summary>
		/// Builds one feature-builder geometry per feature in the set, in set order. It returns
		/// null, not a partial collection, when any exception occurs.
		/// </summary>
		public virtual IFBGeometryCollection ReadFBGeometries(ESRI.ArcGIS.esriSystem.ISet ipSetofFeatures)
		{
			IFBGeometryCollection ipFBGeometryCollection = new FBGeometryCollectionClass();
			try
			{
				//loop through the set and build featurebuilder geometries.
				ipSetofFeatures.Reset();
				// The loop stops at the first element that is not an IFeature, because the as cast
				// yields null.
				for (IFeature ipFeature = ipSetofFeatures.Next() as IFeature; ipFeature != null; ipFeature = ipSetofFeatures.Next() as IFeature)
				{
                    // ShapeCopy is used so that assigning a reference or projecting does not alter
                    // the feature's own shape.
                    IGeometry ipShape = ipFeature.ShapeCopy;

					//check spatial reference
					if (ipShape.SpatialReference == null)
						ipShape.SpatialReference = m_WGS84;

					//need to reproject
					if (this.SpatialReference != null)
					{
						// The != here compares object references, not coordinate systems, so an
						// equivalent but distinct reference object still leads to a Project call.
						// Reading SpatialReference can also trigger Reset through Points.
						if (ipShape.SpatialReference != this.SpatialReference)
							ipShape.Project(this.SpatialReference);
					}

					//First determine if this came from a specific FB editor.
					//this will leave the properties
					IFBGeometry ipProperty = null;
					// Only fills ipProperty when the subclass names a properties field and the row
					// holds a non-null blob. Otherwise ipProperty stays null.
					PerformUnitRead(ipFeature, ref ipProperty);

					// Without a stored blob a bare object is created, typed as other, for the
					// shape assigned below.
					if (ipProperty == null)
					{
						ipProperty = new FBGeometryClass();
						ipProperty.Environment = m_oFBEnvironment;
						ipProperty.GeometryType = pltsFBGeometryType.pltsOtherFBGeometryType;
					}

					ipProperty.Shape = ipShape;

					// A non-negative index means the subclass stores properties for this class,
					// even when this row's blob was null.
					int intPropertiesIndex = GetFBPropertiesIndex(ipFeature);
					if (intPropertiesIndex >= 0)
					{
						//if it is a point, then add a PointProperty
						if (ipProperty.Shape.GeometryType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint)
						{
							// For points, any stored point properties are replaced by a single one
							// built from the projected shape, so the point always matches the
							// geometry.
							IFBPointProperties ipPointProperty = new FBPointPropertiesClass();
							ipPointProperty.Environment = m_oFBEnvironment;
							ipPointProperty.Point = ipShape as IPoint;

							ipProperty.PointProperties.RemoveAll();
							ipProperty.PointProperties.Add(ipPointProperty);
						}

						//do a sanity check on the spatial reference of the properties
						if (ipProperty.Parts != null)
						{
							if (ipProperty.Parts.Count > 0)
							{
								// Parts loaded from the blob may lack a spatial reference; such
								// parts inherit the parent shape's reference.
								for (int i = 0; i < ipProperty.Parts.Count; i++)
								{
									IFBGeometry ipTempProperty = ipProperty.Parts.GetFBGeometry(i);
									if (ipTempProperty.Shape.SpatialReference == null)
										ipTempProperty.Shape.SpatialReference = ipProperty.Shape.SpatialReference;
								}
							}
						}
					}
					else
					{
						//otherwise just copy the geometry over
						ipProperty.GeometryType = pltsFBGeometryType.pltsUnknownFBGeometryType;
						// Plain features take their name from the class alias. Description and
						// labels are blanked only for points.
						ipProperty.Name = ipFeature.Class.AliasName;
						// The type is read from the feature's own shape. It equals the copy's type
						// because projection does not change geometry type.
						switch (ipFeature.Shape.GeometryType)
						{
							case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint:
							{
								ipProperty.GeometryType = pltsFBGeometryType.pltsPointFBGeometryType;
								ipProperty.Description = "";
								ipProperty.Source.Label = "";

								// A single point property that points back at this feature's
								// dataset and OID, marked as sourced from a dataset.
								IFBPointProperties ipPointProperty = new FBPointPropertiesClass();
								ipPointProperty.Environment = m_oFBEnvironment;
								ipPointProperty.Point = ipShape as IPoint;
								ipPointProperty.Source.OID = ipFeature.OID;
								ipPointProperty.Source.SourceDataset = (ESRI.ArcGIS.esriSystem.IName)((IDataset)(ipFeature.Class)).FullName;
								ipPointProperty.Source.Label = "";
								ipPointProperty.SourceType = pltsFBSignificantPointSourceType.pltsDatasetFBSignificantPointSourceType;
								ipProperty.PointProperties.Add(ipPointProperty);

								break;
							}
							// Lines and polygons get no point properties, only the other type.
							case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryLine:
							case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline:
								{
									//for lines
									ipProperty.GeometryType = pltsFBGeometryType.pltsOtherFBGeometryType;
									break;
								}
							case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon:
								{
									//for polygons
									ipProperty.GeometryType = pltsFBGeometryType.pltsOtherFBGeometryType;
									break;
								}
							default:
								ipProperty.GeometryType = pltsFBGeometryType.pltsOtherFBGeometryType;
								break;
						}
					}

					//provide source for the property as an exising feature.
					ipProperty.Source.OID = ipFeature.OID; 
					// The source is always set to the feature just read, overriding any source
					// restored from a blob. This is what later update and delete calls rely on.
					ipProperty.Source.SourceDataset = (ESRI.ArcGIS.esriSystem.IName)((IDataset)(ipFeature.Class)).FullName;	

					//add the property to the collection.
					ipFBGeometryCollection.Add(ipProperty);

				}
			}
			catch (System.Exception ex)
			{
				// Any failure discards the whole collection built so far.
				ExceptionHandler.HandleException("BaseFBGeometryInterpreter", ex);
				return null;
			}

			//make sure any stray fcs are closed or released ...
			GC.Collect();

			return ipFBGeometryCollection;
		}

		/// <summary>
		/// Deletes the scratch features behind the collection's valid source matches and counts
		/// them. Per-item failures are swallowed, so a true result does not mean every item was
		/// removed.
		/// </summary>
		public virtual bool DeleteFBGeometries(IFBGeometryCollection ipFBGeometryCollection, out int intNumberDeletes)
		{
			intNumberDeletes = 0;

			//if there is nothing in the collection there is nothing to do.
			if (ipFBGeometryCollection == null ||ipFBGeometryCollection.Count == 0) 
			{
				// A null or empty collection succeeds at once with zero deletes.
				return true;
			}

            try
            {
				pltsFBFeatureDatasetState featState = IsWorkspaceEditable();
				for(int i = 0; i < ipFBGeometryCollection.Count; i++)
				{
					IFBGeometry ipGeometry = ipFBGeometryCollection.GetFBGeometry(i);

					// Geometries whose Source is not a valid match are skipped silently.
					if(ipGeometry.Source.IsValidMatch == true)
					{
						try
						{
							//ArcGIS source sanity checks
							//get the workspace of the feature class (scratch??)
							IFeatureClass ipFeatureClass =  ipGeometry.Source.SourceDataset.Open() as IFeatureClass;
							// The class and feature are reopened from the stored dataset name and
							// OID. A missing feature throws into the inner catch and is skipped.
							IFeature ipFeature = ipFeatureClass.GetFeature(ipGeometry.Source.OID);

							// Only features living in the scratch workspace are deleted; target
							// features are never removed here.
							if(IsScratchWorkspace(((IDataset)(ipFeatureClass)).Workspace) == true)
							{
								IWorkspaceEdit ipWorkspaceEdit = ((IDataset)(ipFeatureClass)).Workspace as IWorkspaceEdit;

							    //check for edit session
								if(ipWorkspaceEdit.IsBeingEdited() == true)
								{
									// Deletion happens only inside an edit session that is already
									// open. Each delete gets its own edit operation, and outside a
									// session nothing is deleted or counted.
									ipWorkspaceEdit.StartEditOperation();
									ipFeature.Delete();
									intNumberDeletes++;
									ipWorkspaceEdit.StopEditOperation();
								}
							}
						}
						catch
						{

						}
					}
				}
			}
			catch (System.Exception ex)
			{
				ExceptionHandler.HandleException("BaseFBGeometryInterpreter", ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Deserializes the properties blob into a new FBGeometryClass through IPersistStream and
		/// hands it back through ipFBGeometry. On a -1 index or a DBNull value the reference passed
		/// in is left untouched.
		/// </summary>
		public virtual void PerformUnitRead(ESRI.ArcGIS.Geodatabase.IFeature ipFeature, ref IFBGeometry ipFBGeometry)
		{
            int intPropertyIndex = GetFBPropertiesIndex(ipFeature);
            if (intPropertyIndex != -1)
            {
                object value = ipFeature.get_Value(intPropertyIndex);
                // A row whose properties field is null yields no object, and the caller falls back
                // to a bare geometry.
                if (value != System.DBNull.Value)
                {
                    //Read the Memory Blob Stream into a FBGeometry class.
                    IMemoryBlobStream ipMemStream = value as IMemoryBlobStream;

                    // The environment is assigned both before Load and after it.
                    IPersistStream ipPersistStream = new FBGeometryClass() as IPersistStream;
                    ((IFBGeometry)ipPersistStream).Environment = m_oFBEnvironment;
                    ipPersistStream.Load(ipMemStream);

                    //copy to geometry
                    ipFBGeometry = ipPersistStream as IFBGeometry;
                    ipFBGeometry.Environment = m_oFBEnvironment;
                }
            }
        }

		/// <summary>
		/// Serializes the geometry object into a fresh memory blob and stores it in the feature's
		/// properties field. The row is not stored here; the caller's Store saves it.
		/// </summary>
		public virtual void PerformUnitWrite(IFBGeometry ipFBGeometry, ref ESRI.ArcGIS.Geodatabase.IFeature ipFeature)
		{
			int intPropertyIndex = GetFBPropertiesIndex(ipFeature);
			if (intPropertyIndex != -1)
			{
                //save the properties as a persisted FBGeometry
                IPersistStream ipPersistStream = ipFBGeometry as IPersistStream;

				IMemoryBlobStream ipMemStream = new MemoryBlobStreamClass();
				// The second argument to Save is 0, so the object's dirty state is not cleared by
				// saving.
				ipPersistStream.Save(ipMemStream, 0);

				//set it as properties
				ipFeature.set_Value(intPropertyIndex, ipMemStream);
			}
		}

		#endregion

		#region IFBScratchWorkspaceUtility Members
		/// <summary>
		/// Each scratch property reloads on demand. A null field calls Reset, which reopens all
		/// scratch members, not just the missing one. If Reset fails the value stays null and the
		/// next access tries again.
		/// </summary>
		public IWorkspace Workspace
		{
			get
			{
				if (m_ipWS == null)
				{
					this.Reset();
				}
				return m_ipWS;
			}
		}

		/// <summary>
		/// The side workspace where the mirror dataset lives.
		/// </summary>
		public IWorkspace TempWorkspace
		{
			get
			{
				if (m_ipWSTopo == null)
				{
					this.Reset();
				}
				return m_ipWSTopo;
			}
		}

		public IFeatureClass Polygons
		{
			get
			{
				if (m_ipPolygons == null)
				{
					this.Reset();
				}
				return m_ipPolygons;
			}
		}

		public IFeatureClass Polylines
		{
			get
			{
				if (m_ipPolylines == null)
				{
					this.Reset();
				}
				return m_ipPolylines;
			}
		}

		public IFeatureClass Points
		{
			get
			{
				if (m_ipPoints == null)
				{
					this.Reset();
				}
				return m_ipPoints;
			}
		}

		/// <summary>
		/// Null when the scratch dataset has no topology named after it.
		/// </summary>
		public ITopology Topology
		{
			get
			{
				if (m_ipTopology == null)
				{
					this.Reset();
				}
				return m_ipTopology;
			}
		}

		/// <summary>
		/// The mirror classes are null unless Reset found or created the matching feature dataset
		/// in the side workspace.
		/// </summary>
		public IFeatureClass TempPolygons
		{
			get
			{
				if (m_ipTempPolygons == null)
				{
					this.Reset();
				}
				return m_ipTempPolygons;
			}
		}

		public IFeatureClass TempPolylines
		{
			get
			{
				if (m_ipTempPolylines == null)
				{
					this.Reset();
				}
				return m_ipTempPolylines;
			}
		}

		public IFeatureClass TempPoints
		{
			get
			{
				if (m_ipTempPoints == null)
				{
					this.Reset();
				}
				return m_ipTempPoints;
			}
		}

		public ITopology TempTopology
		{
			get
			{
				if (m_ipTempTopology == null)
				{
					this.Reset();
				}
				return m_ipTempTopology;
			}
		}

		/// <summary>
		/// Taken from the scratch Points class's shape field, so scratch writes and reads project
		/// into the points class's reference. It is null when the points class cannot be loaded.
		/// </summary>
		public ISpatialReference SpatialReference
		{
			get
			{
				if (Points != null)
				{
					if(-1 != Points.Fields.FindField(Points.ShapeFieldName))
					{
						return Points.Fields.get_Field(Points.Fields.FindField(Points.ShapeFieldName)).GeometryDef.SpatialReference;
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;
				}                
			}
		}

		/// <summary>
		/// Reference comparison with the scratch workspace, which GetFBWorkspace reopens from the
		/// stored polygon name on every call. When no dataset names are set, GetFBWorkspace gives
		/// null, so only a null argument matches.
		/// </summary>
		public bool IsScratchWorkspace(IWorkspace ipWorkspace)
		{
			IWorkspace ipWorkspaceScratch = GetFBWorkspace();
			if (ipWorkspace == ipWorkspaceScratch)
				return true;

			return false;
		}

		/// <summary>
		/// Reports on the scratch polygon class's workspace, the one that must be edited. Being
		/// edited and not being edited map to two states, and any failure, such as missing names or
		/// a non-editable workspace, maps to invalid.
		/// </summary>
		public pltsFBFeatureDatasetState IsWorkspaceEditable()
		{
			//instead of checking the workspace, check the polygon featureclass
			//that is what must be edited.  If the scratch workspace is not
			//valid, fall however will not be able to write not report success;
			try
			{
				IPropertySet ipProperySet = ((IFBScratchSettings)m_oFBEnvironment).FeatureDatasetNames;
				IFeatureClass ipFeatureClass = ((IName)(ipProperySet.GetProperty("PolygonDatasetName") as IName)).Open() as IFeatureClass;
				IWorkspaceEdit ipWorkspaceEdit = ((IDataset)(ipFeatureClass)).Workspace as IWorkspaceEdit;
				IWorkspace ipWorkspace = ((IDataset)(ipFeatureClass)).Workspace;

				if (ipWorkspaceEdit.IsBeingEdited() == true)
				{
					return pltsFBFeatureDatasetState.pltsBeingEditedDatasetState;
				}
				else
				{
					return pltsFBFeatureDatasetState.pltsEditableDatasetState;
				}
			}
			catch
			{
				return pltsFBFeatureDatasetState.pltsInvalidDatasetState;
			}
		}

		/// <summary>
		/// Opens the scratch polygon class from the stored name and returns its workspace, or null
		/// when no names are stored. Each call also calls SetStoreEventsRequired on that workspace,
		/// so asking IsScratchWorkspace changes workspace settings as well.
		/// </summary>
		public IWorkspace GetFBWorkspace()
		{
			IWorkspace ipWorkspace = null;
			IPropertySet ipPropertySet = ((IFBScratchSettings)m_oFBEnvironment).FeatureDatasetNames;

			if (ipPropertySet != null)
			{
				IFeatureClass ipFeatureClass = ((IName)(ipPropertySet.GetProperty("PolygonDatasetName") as IName)).Open() as IFeatureClass;
				ipWorkspace = ((IDataset)(ipFeatureClass)).Workspace;
				IWorkspaceEditControl ipEC = (IWorkspaceEditControl)ipWorkspace;
				ipEC.SetStoreEventsRequired();
			}

			return ipWorkspace;
		}

		/// <summary>
		/// Deletes every feature in the three scratch classes inside one edit operation. Reading
		/// Workspace first triggers Reset if needed, and that loads the class fields used below.
		/// </summary>
		public void Clear()
		{
			try
			{
				//check the edit state of the workspace before
				//Clear the Scratch dataset to start again.
				pltsFBFeatureDatasetState featState;
				// Inside an existing session only an operation is opened, and the session is left
				// open afterwards.
				if (((IWorkspaceEdit)(Workspace)).IsBeingEdited() == true)
				{
					featState = pltsFBFeatureDatasetState.pltsBeingEditedDatasetState;
					((IWorkspaceEdit)(Workspace)).StartEditOperation();
				}
				else
				{
					// Otherwise an undo-enabled session is started here and closed with a save at
					// the end.
					featState = pltsFBFeatureDatasetState.pltsEditableDatasetState;
					if (((IWorkspaceEdit)Workspace).IsBeingEdited() == false)
						((IWorkspaceEdit)Workspace).StartEditing(true);

					((IWorkspaceEdit)(Workspace)).StartEditOperation();
				}

				//Delete the Polygons.
				IFeatureCursor ipFeatureCursor = m_ipPolygons.Search(null, false);
				// Features are walked with a non-recycling cursor and deleted one by one. Flush
				// pushes the cursor's pending work after each class.
				IFeature ipFeature = ipFeatureCursor.NextFeature();
				while (ipFeature != null)
				{
					ipFeature.Delete();
					ipFeature = ipFeatureCursor.NextFeature();
				}
				ipFeatureCursor.Flush();

				//Delete the Polylines.
				ipFeatureCursor = m_ipPolylines.Search(null, false);
				ipFeature = ipFeatureCursor.NextFeature();
				while (ipFeature != null)
				{
					ipFeature.Delete();
					ipFeature = ipFeatureCursor.NextFeature();
				}
				ipFeatureCursor.Flush();

				//Delete the Points.
				ipFeatureCursor = m_ipPoints.Search(null, false);
				ipFeature = ipFeatureCursor.NextFeature();
				while (ipFeature != null)
				{
					ipFeature.Delete();
					ipFeature = ipFeatureCursor.NextFeature();
				}
				ipFeatureCursor.Flush();

				((IWorkspaceEdit)(Workspace)).StopEditOperation();
				// Only a session started by this method is stopped, with edits saved.
				if (featState != pltsFBFeatureDatasetState.pltsBeingEditedDatasetState)
					((IWorkspaceEdit)(Workspace)).StopEditing(true);
			}
			catch (System.Exception e)
			{
				((IWorkspaceEdit)(m_ipWS)).AbortEditOperation();
				// On failure the current operation is aborted and the error reported; nothing is
				// rethrown.
				ExceptionHandler.HandleException("BaseFBGeometryInterpreter", e);
			}
		}

		/// <summary>
		/// Creates the scratch classes and topology in the given dataset and returns their names in
		/// ipNames. It then makes sure a same-named mirror dataset exists in the side workspace.
		/// ipNames comes back empty when the dataset's workspace is being edited.
		/// </summary>
		public void GetDatasetInfo(IFeatureDataset ipFeatureDataset, out ESRI.ArcGIS.esriSystem.IPropertySet ipNames)
		{
			//Create the Scratch datasets.
			this.HydrateScratchDataset(ipFeatureDataset, out ipNames);

			//work through the topology and the feature class inside a new workspace
			IWorkspace ipBlindWorkspace = this.GetBlindWorkspace(ipFeatureDataset.Workspace);
			// The returned dataset is not kept. The call matters for its side effect of creating
			// the mirror dataset and its classes on first use.
			this.GetBlindFeatureDataset(ipBlindWorkspace, ipFeatureDataset);
		}

		/// <summary>
		/// Stores one point as a feature in the scratch Points class, wrapped in its own edit
		/// operation. A null properties object or a null point does nothing.
		/// </summary>
		public virtual void AddScratchPoint(IFBPointProperties ipPointProperties, string strName)
		{
			try
			{
				if (ipPointProperties != null && ipPointProperties.Point != null)
				{
					//check the edit state of the workspace before
					pltsFBFeatureDatasetState featState;
					// An open session gets only an operation. Otherwise a session without undo is
					// started here and saved at the end.
					if (((IWorkspaceEdit)(Workspace)).IsBeingEdited() == true)
					{
						featState = pltsFBFeatureDatasetState.pltsBeingEditedDatasetState;
						((IWorkspaceEdit)(Workspace)).StartEditOperation();
					}
					else
					{
						featState = pltsFBFeatureDatasetState.pltsEditableDatasetState;
						((IWorkspaceEdit)(Workspace)).StartEditing(false);
						((IWorkspaceEdit)(Workspace)).StartEditOperation();
					}

					//create a new target feature.
					IFeature ipNewFeature = null;

					//Spatial referencing.
					if (ipPointProperties.Point.SpatialReference == null)
						ipPointProperties.Point.SpatialReference = m_WGS84;

					//need to reproject
					if (ipPointProperties.Point.SpatialReference != null && this.SpatialReference != null)
					{
						// Reference comparison again, so a distinct but equivalent object triggers
						// Project. The caller's point is projected in place.
						if (ipPointProperties.Point.SpatialReference != this.SpatialReference)
							ipPointProperties.Point.Project(this.SpatialReference);
					}

					IFBGeometry ipNewProperty = new FBGeometryClass();
					ipNewProperty.Environment = m_oFBEnvironment;

					// An empty strName falls back to the point properties' own name. A null
					// strName throws on Length and is reported by the catch.
					if (strName.Length > 0)
						ipNewProperty.Name = strName;
					else
						ipNewProperty.Name = ipPointProperties.Name;

					ipNewProperty.Label = ipPointProperties.Label;
					ipNewProperty.Description = ipPointProperties.Description;
					ipNewProperty.GeometryType = pltsFBGeometryType.pltsPointFBGeometryType;
					ipNewProperty.Shape = ipPointProperties.Point as IGeometry;
					// The object wraps the point properties itself, so the persisted blob carries
					// them.
					ipNewProperty.PointProperties.Add(ipPointProperties);

					//Create the Feature on the scratch layer.
					ipNewFeature = this.Points.CreateFeature();
					//save the properties as a persisted FBGeometry
					IPersistStream ipPersistStream = ipNewProperty as IPersistStream;

					// The serialized object goes into the Properties blob. Name, Label and
					// Description are copied as plain columns for display.
					IMemoryBlobStream ipMemStream = new MemoryBlobStreamClass();
					ipPersistStream.Save(ipMemStream, 0);

					//set it as properties
					ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Properties"), ipMemStream);

					//copy some values, not necessary
					ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Name"), ipNewProperty.Name);
					ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Label"), ipNewProperty.Label);
					ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Description"), ipNewProperty.Description);

					ipNewFeature.Shape = ipPointProperties.Point as IGeometry;
					// Store writes the row while the edit operation is still open.
					ipNewFeature.Store();


					// Both branches end the operation; only a session started here is also stopped
					// with a save.
					if (featState != pltsFBFeatureDatasetState.pltsBeingEditedDatasetState)
					{
						((IWorkspaceEdit)(Workspace)).StopEditOperation();
						((IWorkspaceEdit)(Workspace)).StopEditing(true);
					}
					else
					{
						((IWorkspaceEdit)(Workspace)).StopEditOperation();
					}
				}
			}
			catch (System.Exception e)
			{
				ExceptionHandler.HandleException("BaseFBGeometryInterpreter", e);
			}
		}

		//Reset the references of this class.
		public void Reset()
		{
			// Reopens all scratch members from the environment's dataset names. If the names are
			// null, every field keeps its previous value. An exception partway through leaves the
			// members set so far and reports the error.
			try
			{
				//Typically after a call to reset, the scratch workspace is
				//likely put into an EditOperation by the drawing tool.

				if (((IFBScratchSettings)m_oFBEnvironment).FeatureDatasetNames != null)
				{
					// The polygon, polyline and point names are the keys written by
					// HydrateScratchDataset.
					IPropertySet ipPropertySet = ((IFBScratchSettings)m_oFBEnvironment).FeatureDatasetNames as IPropertySet;
					m_ipPolygons = ((IName)(ipPropertySet.GetProperty("PolygonDatasetName") as IName)).Open() as IFeatureClass;
					m_ipPolylines = ((IName)(ipPropertySet.GetProperty("PolylineDatasetName") as IName)).Open() as IFeatureClass;
					m_ipPoints = ((IName)(ipPropertySet.GetProperty("PointDatasetName") as IName)).Open() as IFeatureClass;

					// The scratch workspace is taken from the polygon class, so all three classes
					// are assumed to share it.
					m_ipWS = ((IDataset)(m_ipPolygons)).Workspace;

					ITopologyContainer ipTopologyContainer = (ITopologyContainer)m_ipPolygons.FeatureDataset;
					// Example: a dataset named Work gives a topology named Work_Topology, matching
					// CreateScratchTopology.
					string strTopoName = m_ipPolygons.FeatureDataset.Name + "_Topology";

					//Get the topology.
					if (ipTopologyContainer.TopologyCount > 0)
					{
						m_ipTopology = ipTopologyContainer.get_TopologyByName(strTopoName);
					}

					//Reset the blind editing workspace and feature classes...
					this.m_ipWSTopo = this.GetBlindWorkspace(this.m_ipWS);

					if (this.m_ipWSTopo != null)
					{
						// Looks up the mirror dataset by the polyline class's dataset name. It may
						// create that dataset and its classes if absent, so a first Reset can
						// write data to disk.
						IDataset ipDataset = this.GetBlindFeatureDataset(this.m_ipWSTopo, m_ipPolylines.FeatureDataset);

						if (ipDataset != null)
						{
							IFeatureWorkspace ipFeatureWorkspace = this.m_ipWSTopo as IFeatureWorkspace;
							// The scratch classes' alias names are used as class names in the side
							// workspace, where HydrateScratchDataset created classes with the same
							// names.
							this.m_ipTempPolygons = ipFeatureWorkspace.OpenFeatureClass(this.m_ipPolygons.AliasName);
							this.m_ipTempPolylines = ipFeatureWorkspace.OpenFeatureClass(this.m_ipPolylines.AliasName);
							this.m_ipTempPoints = ipFeatureWorkspace.OpenFeatureClass(this.m_ipPoints.AliasName);

							ipTopologyContainer = (ITopologyContainer)m_ipTempPolygons.FeatureDataset;
							strTopoName = m_ipTempPolygons.FeatureDataset.Name + "_Topology";

							//Get the topology.
							if (ipTopologyContainer.TopologyCount > 0)
							{
								m_ipTempTopology = ipTopologyContainer.get_TopologyByName(strTopoName);
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				ExceptionHandler.HandleException("BaseFBGeometryInterpreter", e);
			}
		}
		#endregion

		#region IFBMagneticDeclinationHelper Members

		/// <summary>
		/// For each parameter flagged as magnetic variation, fills its value from the source chosen
		/// by the magnetic-variation source parameter. The location is taken from the parameter
		/// named by ReferenceParameter. Parameters whose source or location is missing, or whose
		/// location is not a significant point, are left unchanged.
		/// </summary>
		public virtual void GetMagneticDeclination(ref IFBParameterList ipParameterList)
		{
			//loop through the parameter list to find any of the mag var parameter.
			//for each mag var parameter.
			IFBParameter ipParameter = null;
			for (int intIndex = 0; intIndex < ipParameterList.Count; intIndex++)
			{
				//get the parameter
				ipParameter = ipParameterList.GetParameter(intIndex);

				//if the parameter is a mag var parameter, get it.
				if (ipParameter.IsMagVarParameter == true)
				{
					//Workout the source, then calculate the mag var.
					IFBParameter ipMagVarSourceParam = ipParameterList.GetParameterByName(Constants.inMagVarSource);

					//get the source
					IFBParameter ipLocationParam = ipParameterList.GetParameterByName(ipParameter.ReferenceParameter);


					// Both the source selector and a non-null location value must exist before
					// anything is computed.
					if (ipMagVarSourceParam != null && ipLocationParam != null && ipLocationParam.Value != null)
					{

						//if feature linked, check that the feature still exist perhaps.
						//otherwise return the value as null.
						if (ipLocationParam.ValueType == pltsFBValueType.pltsSignificantPointValueType)
						{
							double dblMagVar = 0;
							// The selector's value is cast to the source enum, so it must hold an
							// enum-compatible integer.
							pltsFBMagVarSource enumMagVarSrc = (pltsFBMagVarSource)ipMagVarSourceParam.Value;

							IFBPointProperties ipPointProperty = ipLocationParam.Value as IFBPointProperties;
							esriDirectionUnits enumUnits = ipParameter.AngularUnits;

							//Now get the values for Mag Var.
							switch (enumMagVarSrc)
							{
								// Zero, local and user sources all set the value to 0.0.
								case pltsFBMagVarSource.pltsZeroMagVarSource:
								case pltsFBMagVarSource.pltsLocalMagVarSource:
								case pltsFBMagVarSource.pltsUserMagVarSource:
									{
										ipParameter.Value = 0.0;
										break;
									}
								// Reads the stored variation from the feature the significant
								// point came from. Its return statements end the whole method, so
								// later parameters in the list are left untouched.
								case pltsFBMagVarSource.pltsDatasetMagVarSource:
								{
									//get the feature class.
									IName ipFeatureClassName = ipPointProperty.Source.SourceDataset;

									//fcs must still exist.
									if (ipFeatureClassName == null)
										return;

									IFeatureClass ipFeatureClass = ipFeatureClassName.Open() as IFeatureClass;
									if (ipFeatureClass == null)
										break;

									//Check that it has a mag var field:
									int intMagIndex;
									IFields ipFields = ipFeatureClass.Fields;

									// Field names are tried in order: MagneticVariation_Val, then
									// Mag_Var, then Declination. The first one found is used.
									intMagIndex = ipFields.FindField("MagneticVariation_Val");
									if (intMagIndex == -1)
										intMagIndex = ipFields.FindField("Mag_Var");
									if (intMagIndex == -1)
										intMagIndex = ipFields.FindField("Declination");
									if (intMagIndex == -1)
										return;

									//get the feature
									int intOID = ipPointProperty.Source.OID;
									IFeature ipTargetFeature = ipFeatureClass.GetFeature(intOID);
									if (ipTargetFeature == null)
										return;

									// The unboxing cast only succeeds for a double column value. A
									// DBNull or other numeric type throws, and this method has no
									// catch.
									dblMagVar = (double)(ipTargetFeature.get_Value(intMagIndex));

									// The stored value is treated as degrees-minutes-seconds and
									// converted only when the parameter asks for other units.
									if (ipParameter.AngularUnits != esriDirectionUnits.esriDUDegreesMinutesSeconds)
									{
										IGeodesyUtilities ipGeodesyUtils = new GeodesyUtilitiesClass();
										dblMagVar = ipGeodesyUtils.ConvertAngle(dblMagVar, esriDirectionUnits.esriDUDegreesMinutesSeconds, enumUnits);
									}
									ipParameter.Value = dblMagVar;

									break;
								}
								// Computes the declination from the world magnetic model at the
								// point for the selected year.
								case pltsFBMagVarSource.pltsWMMMagVarSource:
								{
									//get the epoch (by default the latest available is 2005) or more years
									double dblYear, intLatitude, intLongitude;

									dblYear = GetWMMYear(ipParameterList);

									IPoint ipPoint = ipPointProperty.Point;

									// The point's Y and X are passed as latitude and longitude
									// without projection, so they are read in whatever system the
									// point carries.
									intLatitude = ipPoint.Y;
									intLongitude = ipPoint.X;

									//compute the new vars.
									IWMMUtility ipUtility = new WMMUtilityClass();
									string strComment;
									// Altitude is passed as 0.
									ipUtility.GetDeclination(intLatitude, intLongitude, dblYear, 0, ref dblMagVar, out strComment);

									if (ipParameter.AngularUnits != esriDirectionUnits.esriDUDegreesMinutesSeconds)
									{
										IGeodesyUtilities ipGeodesyUtils = new GeodesyUtilitiesClass();
										dblMagVar = ipGeodesyUtils.ConvertAngle(dblMagVar, esriDirectionUnits.esriDUDegreesMinutesSeconds, enumUnits);

										// Brings results into the -180 to 180 range, for example
										// 350 becomes -10. This only happens in the converted
										// branch.
										if (dblMagVar > 180)
											dblMagVar = dblMagVar - 360;
									}


									//return value
									ipParameter.Value = dblMagVar;
									break;
								}
								default:
								{
									//otherwise do not mess with it?...
									break;
								}
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// Maps the selected year enum to a year by adding its ordinal to 2005. For example,
		/// ordinal 3 gives 2008, and a missing year parameter gives 2005.
		/// </summary>
		private double GetWMMYear(IFBParameterList ipParameterList)
		{
			IFBParameter ipWMMYearParameter = ipParameterList.GetParameterByName(Constants.inMagVarYear);
			if (ipWMMYearParameter != null)
			{
				pltsFBMagVarYear enumMagYear = (pltsFBMagVarYear)(ipWMMYearParameter.Value);
				int intMagYearSel = (int)enumMagYear;
				double dblYear = intMagYearSel + 2005;

				return dblYear;
			}

			//always return default.
			return 2005;
		}
		#endregion


		/// <summary>
		/// Both a dataset-name change and the other dataset-related environment change reload the
		/// scratch members through Reset.
		/// </summary>
		private void m_oFeatureBuilderEnvironment_OnChange(pltsFBEnvironmentProperties e)
		{
			switch (e)
			{
				case pltsFBEnvironmentProperties.pltsFBEnvFeatureDatasetEorNtonChanged:
				{
					this.Reset();
					break;
				}
				case pltsFBEnvironmentProperties.pltsFBEnvFeatureDatasetNames:
				{
					this.Reset();
					break;
				}
			}
		}

		/// <summary>
		/// Marks a geometry Z- and/or M-aware and zeroes the new values, so it can be stored in a
		/// class with Z or M. Errors, such as a geometry that lacks the aware interfaces, are
		/// reported and swallowed.
		/// </summary>
		protected void SetupMorZ(ref IGeometry ipGeometry, bool blnSetupM, bool blnSetupZ)
		{
			try
			{
				if (ipGeometry != null)
				{
					//set up z aware for the geometry
					if (blnSetupZ == true)
					{
						IZAware ipZAware = ipGeometry as IZAware;
						ipZAware.ZAware = true;
					}

					//setup M is aware
					if (blnSetupM == true)
					{
						IMAware ipMAware = ipGeometry as IMAware;
						ipMAware.MAware = true;
					}

					//traverse the geometry then.
					switch (ipGeometry.GeometryType)
					{
						// A point gets Z and M set to 0 when each is requested.
						case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint:
						{
							//set m and z values
							if (ipGeometry != null && blnSetupZ == true)
								(ipGeometry as IPoint).Z = 0;

							if (ipGeometry != null && blnSetupZ == true)
								ipGeometry.Envelope.Depth = 0;

							if (ipGeometry != null && blnSetupM == true)
								(ipGeometry as IPoint).M = 0;

							break;
						}
						case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline:
						{
							// Now Check the Geometry...
							IPointCollection ipPointColl = (IPointCollection)ipGeometry;
							IGeometry ipPartGeometry = null;
							// Each vertex is passed back through this method as a point.
							// SetConstantZ then sets every vertex Z of the whole geometry to 0.
							for (int intIndex = 0; intIndex < ipPointColl.PointCount; intIndex++)
							{
								//get the point
								ipPartGeometry = ipPointColl.get_Point(intIndex);

								//recursive call
								SetupMorZ(ref ipPartGeometry, blnSetupM, blnSetupZ);
							}

							if (ipGeometry != null && blnSetupZ == true)
								(ipGeometry as IZ).SetConstantZ(0);

							if (ipGeometry != null && blnSetupZ == true)
								ipGeometry.Envelope.Depth = 0;

							break;
						}
						case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon:
						{
							//apply recursion to each point.
							IPointCollection ipPointColl = (IPointCollection)ipGeometry;
							IGeometry ipPartGeometry = null;
							for (int intIndex = 0; intIndex < ipPointColl.PointCount; intIndex++)
							{
								//get the point
								ipPartGeometry = ipPointColl.get_Point(intIndex);

								//recursive call
								SetupMorZ(ref ipPartGeometry, blnSetupM, blnSetupZ);
							}

							//set m and z values
							if (ipGeometry != null && blnSetupZ == true)
								(ipGeometry as IZ).SetConstantZ(0);

							if (ipGeometry != null && blnSetupZ == true)
								ipGeometry.Envelope.Depth = 0;

							break;
						}
						// Other geometry types only get the awareness flags set above.
						default:
						{
							//fall through - won't handle .
							break;
						}
					}

				}
			}
			catch (System.Exception e)
			{
				ExceptionHandler.HandleException("BaseFBGeometryInterpreter", e);
			}
		}

        /// <summary>
        /// Stores every geometry as a new scratch feature, with the class picked by shape type, and
        /// counts each as an add. It returns false on any exception after reporting it.
        /// </summary>
        private bool WriteScratchFBGeometries(IFBGeometryCollection ipFBGeometryCollection, out int intNumberUpdates, out int intNumberAdds)
        {
            intNumberAdds = 0;
            intNumberUpdates = 0;

            try
            {
                //check the edit state of the workspace before adding
                pltsFBFeatureDatasetState featState;
                // When a target is set, the scratch workspace must already be in an edit session,
                // because only an operation is started. With no target, a session is started here
                // if needed and saved at the end.
                if (m_ipCurrentTarget != null)
                {
                    featState = pltsFBFeatureDatasetState.pltsBeingEditedDatasetState;
                    ((IWorkspaceEdit)Workspace).StartEditOperation();
                }
                else
                {
                    featState = pltsFBFeatureDatasetState.pltsEditableDatasetState;
                    if (((IWorkspaceEdit)Workspace).IsBeingEdited() == false)
                        ((IWorkspaceEdit)Workspace).StartEditing(true);

                    ((IWorkspaceEdit)Workspace).StartEditOperation();
                }

                IFeature ipNewFeature = null;
                for (int intIndex = 0; intIndex < ipFBGeometryCollection.Count; intIndex++)
                {
                    IFBGeometry ipProperty = ipFBGeometryCollection.GetFBGeometry(intIndex);
					// Stamps this interpreter's identifier on the object, its parts and its point
					// properties before it is persisted.
					AddInterpreterCLSID(ref ipProperty);

					IGeometry ipShape = ipProperty.Shape;

					//check for a mismatch in spatial reference, use the WGS84.
					if (ipShape.SpatialReference == null)
						ipShape.SpatialReference = m_WGS84;

					//need to reproject
					if (ipShape.SpatialReference != null && this.SpatialReference != null)
					{
						// Shapes are projected into the scratch points class's spatial reference,
						// with the same reference comparison as elsewhere.
						if (ipShape.SpatialReference != this.SpatialReference)
							ipShape.Project(this.SpatialReference);
					}

					//reset the shape to make sure of it.
					ipProperty.Shape = ipShape;
                    // Polygons, polylines and points go to the matching scratch class.
                    switch (ipProperty.Shape.GeometryType)
                    {
                        case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon:
                                ipNewFeature = this.Polygons.CreateFeature();
                            break;
                        case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline:
                                ipNewFeature = this.Polylines.CreateFeature();
                            break;
                        case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint:
                                ipNewFeature = this.Points.CreateFeature();
                            break;
                        default:
                            break;
                    }

                    // With a target set, Source is repointed at the scratch class and new OID, so
                    // the persisted object refers to where it now lives.
                    if (m_ipCurrentTarget != null)
                    {
                        if (ipProperty.Source == null)
                            ipProperty.Source = new FBGeometrySourceProperties();

                        ipProperty.Source.SourceDataset = ((IDataset)(ipNewFeature.Class)).FullName as IName;
                        ipProperty.Source.OID = ipNewFeature.OID;
                    }

                    //save the properties as a persisted FBGeometry
                    IPersistStream ipPersistStream = ipProperty as IPersistStream;

                    IMemoryBlobStream ipMemStream = new MemoryBlobStreamClass();
                    ipPersistStream.Save(ipMemStream, 0);

                    //set it as properties
                    ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Properties"), ipMemStream);

                    //copy some values, not necessary
                    ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Name"), ipProperty.Name);
                    ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Label"), ipProperty.Label);
                    ipNewFeature.set_Value(ipNewFeature.Fields.FindField("Description"), ipProperty.Description);

                    ipNewFeature.Shape = ipShape;
                    ipNewFeature.Store();

                    // Every stored geometry counts as an add; this path never reports updates.
                    intNumberAdds++;
                }

                ((IWorkspaceEdit)Workspace).StopEditOperation();
                // The session is only stopped, with a save, when this method started it.
                if (featState != pltsFBFeatureDatasetState.pltsBeingEditedDatasetState)
                    ((IWorkspaceEdit)Workspace).StopEditing(true);

                return true;
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("BaseFBGeometryInterpreter", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns a new property set holding the full names of freshly created scratch classes.
        /// Nothing is created and the set stays empty when the dataset's workspace is being edited.
        /// </summary>
        private void HydrateScratchDataset(IFeatureDataset ipFeatureDataset, out ESRI.ArcGIS.esriSystem.IPropertySet ipNames)
        {
            ipNames = new ESRI.ArcGIS.esriSystem.PropertySetClass();

			//if the workspace is being edited. return no datasets,  This ultimately means that the FB editor will have to run 
			//a feature class selection dialog...
			if (((IWorkspaceEdit)ipFeatureDataset.Workspace).IsBeingEdited() == false)
			{
				//Create Polygon, PolyLine and point feature datasets.
				IFeatureClass ipPolygons = CreateScratchFeatureClass(ipFeatureDataset, ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon);
				IFeatureClass ipPolylines = CreateScratchFeatureClass(ipFeatureDataset, ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline);
				IFeatureClass ipPoints = CreateScratchFeatureClass(ipFeatureDataset, ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint);

				//Create Topology and add feature classes.
				ITopology ipTopology = CreateScratchTopology(ipFeatureDataset, ipPolygons, ipPolylines, ipPoints);

				//Store this information in the Propert Bag.
				ipNames.SetProperty("PointDatasetName", ((IDataset)ipPoints).FullName);
				ipNames.SetProperty("PolylineDatasetName", ((IDataset)ipPolylines).FullName);
				ipNames.SetProperty("PolygonDatasetName", ((IDataset)ipPolygons).FullName);
			}
        }

        /// <summary>
        /// Creates a simple feature class named after the dataset with a _Polygons, _Polylines or
        /// _Points suffix. It returns null for other geometry types, for a workspace being edited,
        /// or when creation throws.
        /// </summary>
        private IFeatureClass CreateScratchFeatureClass(IFeatureDataset ipFeatureDataset, ESRI.ArcGIS.Geometry.esriGeometryType enumGeometryType)
        {
            IFeatureClass ipFeatureClass = null;

            try
            {
                //Check Worksapce Editable State - do not look any further, will be failing soon after this.
                if (((IWorkspaceEdit)ipFeatureDataset.Workspace).IsBeingEdited() == true)
                    return null;

                //Create FieldsEdit.
                IFieldsEdit ipFieldsEdit = new ESRI.ArcGIS.Geodatabase.FieldsClass();

                //Add the Object ID Field.
                IFieldEdit ipFieldEdit = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit.Type = esriFieldType.esriFieldTypeOID;
                // Schema: OBJECTID, then SHAPE without Z or M in the dataset's spatial reference.
                // These are followed by OUTPUT_TYPE, NAME (64), LABEL (1024), DESCRIPTION (4096),
                // OPERATION (48), MODIFIED and the PROPERTIES blob. All field names are
                // upper-case.
                ipFieldEdit.Name = "ObjectID".ToUpper();
                ipFieldsEdit.AddField(ipFieldEdit);

                ipFieldEdit = new ESRI.ArcGIS.Geodatabase.FieldClass();

                IGeometryDefEdit ipGeometryDef = new ESRI.ArcGIS.Geodatabase.GeometryDefClass();
                ipGeometryDef.GeometryType = enumGeometryType;
                // The shape field takes the feature dataset's spatial reference, as classes inside
                // a feature dataset share it.
                ipGeometryDef.SpatialReference = (ipFeatureDataset as IGeoDataset).SpatialReference;
                ipGeometryDef.HasZ = false;
                ipGeometryDef.HasM = false;

                //Create the field.
                ipFieldEdit = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit.Name = "Shape".ToUpper();
                ipFieldEdit.Type = esriFieldType.esriFieldTypeGeometry;
                ipFieldEdit.GeometryDef = ipGeometryDef;
                ipFieldsEdit.AddField(ipFieldEdit);

                //add the output_type field, by default it will be NONE.
                ipFieldEdit = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                ipFieldEdit.Name = "Output_Type".ToUpper();
                ipFieldsEdit.AddField(ipFieldEdit);

                //Add the "Name" Field.
                AddStringField(ref ipFieldsEdit, "Name".ToUpper(), 64);

                //The "Label" field.
                AddStringField(ref ipFieldsEdit, "Label".ToUpper(), 1024);

                //Add the "Description" Field.
                AddStringField(ref ipFieldsEdit, "Description".ToUpper(), 4096);

                //Add the "Operation Type" Field.
                AddStringField(ref ipFieldsEdit, "Operation".ToUpper(), 48);

                //Add Modified by User Field
                ipFieldEdit = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit.Name = "Modified".ToUpper();
                ipFieldEdit.Type = esriFieldType.esriFieldTypeDate;
                ipFieldsEdit.AddField(ipFieldEdit);

                //Add Properties Field.
                ipFieldEdit = new ESRI.ArcGIS.Geodatabase.FieldClass();
                ipFieldEdit.Name = "Properties".ToUpper();
                // The blob field receives the persisted objects written by the scratch writers.
                ipFieldEdit.Type = esriFieldType.esriFieldTypeBlob;
                ipFieldsEdit.AddField(ipFieldEdit);

                //Create using a dataset.
                switch (enumGeometryType)
                {
                    case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon:
                    {
                        ipFeatureClass = ipFeatureDataset.CreateFeatureClass(ipFeatureDataset.Name + "_Polygons", ipFieldsEdit, null, null,
                                                                             esriFeatureType.esriFTSimple, "Shape".ToUpper(), "");
                        break;
                    }
                    case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline:
                    {
                        ipFeatureClass = ipFeatureDataset.CreateFeatureClass(ipFeatureDataset.Name + "_Polylines", ipFieldsEdit, null, null,
                                                                             esriFeatureType.esriFTSimple, "Shape".ToUpper(), "");
                        break;
                    }
                    case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint:
                    {
                        ipFeatureClass = ipFeatureDataset.CreateFeatureClass(ipFeatureDataset.Name + "_Points", ipFieldsEdit, null, null,
                                                                             esriFeatureType.esriFTSimple, "Shape".ToUpper(), "");
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }
            catch (System.Exception e)
            {
                ExceptionHandler.HandleException("BaseFBGeometryInterpreter", e);
            }

            return ipFeatureClass;
        }

        /// <summary>
        /// Appends a string field of the given name and maximum length to the field set passed in.
        /// </summary>
        private void AddStringField(ref IFieldsEdit ipFieldsEdit, string strName, int intLength)
        {
            IFieldEdit ipFieldEdit = new ESRI.ArcGIS.Geodatabase.FieldClass();
            ipFieldEdit.Type = esriFieldType.esriFieldTypeString;
            ipFieldEdit.Name = strName;
            ipFieldEdit.Length = intLength;
            ipFieldsEdit.AddField(ipFieldEdit);
        }

        /// <summary>
        /// Creates "&lt;dataset&gt;_Topology" at the container's minimum cluster tolerance, with -1
        /// passed as the error-count limit. It returns null when the workspace is being edited.
        /// </summary>
        private ITopology CreateScratchTopology(IFeatureDataset ipFeatureDataset, IFeatureClass ipPolygons, IFeatureClass ipPolylines, IFeatureClass ipPoints)
        {
            if (((IWorkspaceEdit)ipFeatureDataset.Workspace).IsBeingEdited() == true)
                return null;

            //Setup Topology.
            ITopologyContainer ipTopologyContainer = ipFeatureDataset as ITopologyContainer;
            ITopology ipTopology = ipTopologyContainer.CreateTopology(ipFeatureDataset.Name + "_Topology", ipTopologyContainer.MinimumClusterTolerance, -1, "");
            // Each class is added with weight 1 and Z rank 1; the XY ranks are polygons 2,
            // polylines 3 and points 1.
            ipTopology.AddClass(ipPolygons, 1, 2, 1, true);
            ipTopology.AddClass(ipPolylines, 1, 3, 1, true);
            ipTopology.AddClass(ipPoints, 1, 1, 1, true);

            ITopologyRuleContainer ipTopologyRuleContainer = ipTopology as ITopologyRuleContainer;

            //Line must not overlap with itself.
            ITopologyRule ipTopologyRule = new TopologyRuleClass();
            // Only polylines get rules, no self-overlap and no self-intersection, and each is
            // added only if the container accepts it.
            ipTopologyRule.TopologyRuleType = esriTopologyRuleType.esriTRTLineNoSelfOverlap;
            ipTopologyRule.OriginClassID = ipPolylines.ObjectClassID;
            ipTopologyRule.AllOriginSubtypes = true;
            ipTopologyRule.AllDestinationSubtypes = true;
            if (ipTopologyRuleContainer.get_CanAddRule(ipTopologyRule) == true)
                ipTopologyRuleContainer.AddRule(ipTopologyRule);

            //Line must not intersect itself.
            ipTopologyRule = new TopologyRuleClass();
            ipTopologyRule.TopologyRuleType = esriTopologyRuleType.esriTRTLineNoSelfIntersect;
            ipTopologyRule.OriginClassID = ipPolylines.ObjectClassID;
            ipTopologyRule.AllOriginSubtypes = true;
            ipTopologyRule.AllDestinationSubtypes = true;
            if (ipTopologyRuleContainer.get_CanAddRule(ipTopologyRule) == true)
                ipTopologyRuleContainer.AddRule(ipTopologyRule);
            return ipTopology;
        }

        /// <summary>
        /// Opens or creates a workspace of the same factory type in a FeatureConstruction folder
        /// beside the given one. Example: folder\scratch.gdb maps to
        /// folder\FeatureConstruction\scratch.gdb.
        /// </summary>
        private IWorkspace GetBlindWorkspace(IWorkspace ipWorkspace)
        {
            //Create a dataset version of the replica that can be versioned, so can be used to edit the version (since its simple data)
            //and still is drawn as the end product during update.  Then if the version is unreconciled, it can be cleaned up
            //without incurring the wrath of the dataowner.
            IWorkspace ipBlindWorkspace;
            IWorkspaceFactory ipWorkspaceFactory = ipWorkspace.WorkspaceFactory;
            IWorkspaceName ipWorkspaceName = ((IDataset)ipWorkspace).FullName as IWorkspaceName;

            //split folder type and look for extension of the blind folder .GDB is !!!
            string strFolder = ipWorkspaceName.PathName;
            // The workspace path is split into parent directory and file name so the same name can
            // be reused under the new folder.
            string strDir = System.IO.Path.GetDirectoryName(strFolder);
            string strFC = System.IO.Path.GetFileName(strFolder);

            strDir = System.IO.Path.Combine(strDir, "FeatureConstruction");
            strFolder = System.IO.Path.Combine(strDir, strFC);

            //look to see if garbage folder exists
            if (System.IO.Directory.Exists(strFolder) && ipWorkspaceFactory.IsWorkspace(strFolder) == true)
            {
                // An existing folder is reused only if the factory recognizes it as a workspace.
                ipBlindWorkspace = ipWorkspaceFactory.OpenFromFile(strFolder, 0);
            }
            else
            {
                // The parent folder is created on demand before the factory creates the workspace
                // inside it.
                if (System.IO.Directory.Exists(strDir) == false)
                    System.IO.Directory.CreateDirectory(strDir);

                //create the folder
                IWorkspaceName ipBlindWSName = ipWorkspaceFactory.Create(strDir, strFC, null, 0);
                ipBlindWorkspace = ((IName)ipBlindWSName).Open() as IWorkspace;
            }

            return ipBlindWorkspace;
        }

        /// <summary>
        /// Returns the feature dataset in the given workspace with the same name and
        /// spatial-reference factory code as ipDataset. Otherwise it creates one with that name and
        /// reference and fills it with scratch classes and a topology. The names from
        /// HydrateScratchDataset are discarded here.
        /// </summary>
        private IDataset GetBlindFeatureDataset(IWorkspace ipWorkspace, IDataset ipDataset)
        {
            IDataset ipBlindFeatureDataset = null;
            IFeatureDataset ipBlindFEW = null;
            IFeatureWorkspace ipBlindEW = ipWorkspace as IFeatureWorkspace;
            IEnumDatasetName ipBlindEnumDataset = ipWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);

            ipBlindEnumDataset.Reset();
            IDatasetName ipBlindName = ipBlindEnumDataset.Next();
            while (ipBlindName != null)
            {
                // The name is compared first; the spatial reference is only checked on a name
                // match.
                if (ipBlindName.Name == ((IDatasetName)ipDataset.FullName).Name)
                {
                    //if the spatial reference is the same then return as a dataset.
                    IGeoDataset ipGeoDataset = ((IName)ipBlindName).Open() as IGeoDataset;
                    if (ipGeoDataset.SpatialReference.FactoryCode == ((IGeoDataset)ipDataset).SpatialReference.FactoryCode)
                        return ipGeoDataset as IDataset;
                }
                ipBlindName = ipBlindEnumDataset.Next();
            }

            //create the feature dataset, and create a dataset version.
            if (ipBlindFeatureDataset == null)
            {
                // A new dataset copies the source dataset's name and spatial reference, so Reset
                // can later open its classes by the same names.
                ipBlindFEW = ipBlindEW.CreateFeatureDataset(((IDatasetName)ipDataset.FullName).Name, ((IGeoDataset)ipDataset).SpatialReference);

                //get the datasets for the replica actually...
                IPropertySet ipPropSet;
                HydrateScratchDataset(ipBlindFEW, out ipPropSet);

                return ipBlindFEW as IDataset; ;
            }
            else
            {
                return null;
            }
        }

		//here is where we import the FBGeometryInterpreter CLSID.
		private void AddInterpreterCLSID(ref IFBGeometry ipFBGeometry)
		{
			// The runtime type's GUID is used, so each subclass stamps its own identifier. A
			// missing Source is created before stamping.
			string strCLSID = this.GetType().GUID.ToString();

			if (ipFBGeometry.Source == null)
				ipFBGeometry.Source = new FBGeometrySourceProperties ();

			ipFBGeometry.Source.InterpreterCLSID = strCLSID;

			//go through each part.
			for (int i = 0; i < ipFBGeometry.Parts.Count; i++)
			{
				// Parts are stamped recursively, so nested parts at any depth carry the
				// identifier.
				IFBGeometry ipPartGeometry = ipFBGeometry.Parts.GetFBGeometry(i);
				AddInterpreterCLSID (ref ipPartGeometry);
			}

			//also go through all the point properties.
			for (int i = 0; i < ipFBGeometry.PointProperties.Count; i++)
			{
				// Point properties are stamped unless their source type is builder; those keep
				// whatever identifier they already have.
				if (ipFBGeometry.PointProperties.GetProperties(i).SourceType != pltsFBSignificantPointSourceType.pltsBuilderFBSignificantPointSourceType)
				{
					ipFBGeometry.PointProperties.GetProperties(i).Source.InterpreterCLSID = strCLSID;
				}
			}
		}
	}
}
