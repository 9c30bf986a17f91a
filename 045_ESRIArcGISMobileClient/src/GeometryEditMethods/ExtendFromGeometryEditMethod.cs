using System;
using System.Collections.Generic;

using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
	/// <summary>
	/// Extend geometry from actual endpoint, use Geometry that was preselected previously
	/// </summary>
	internal class ExtendFromGeometryEditMethod : GeometryEditMethod
	{
		#region Properties
		/// <summary>
		/// Pending workflow steps, run in order by NextStepInGeometryEditOperation; the
		/// start-location step runs directly on start and is not queued.
		/// </summary>
		Queue<Action> actions = new Queue<Action>();
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		internal ExtendFromGeometryEditMethod()
		{
			Name = Resources.ExtendFrom;
		}
	
		#endregion

		/// <summary>
		/// Must run before each edit starts so a restarted edit begins from the first step again
		/// rather than whatever was left over.
		/// </summary>
		private void RefreshActions()
		{
			actions.Clear();
			actions.Enqueue(CollectPortion);
			actions.Enqueue(ExtendGeometry);
		}

		#region Overrides
		/// <summary>
		/// Starts edit operation with method.
		/// </summary>
		protected override void OnStartGeometryEditMethod()
		{
			RefreshActions();    
			
			NextCommandCanExecute = true;
			OnGeometryEditMethodProgress(Geometry, GeometryEditOperationStatus.Started);
			// Called last so the start-point step's settings win over the NextCommandCanExecute
			// set just above.
			CollectStartLocation();
		}

		/// <summary>
		/// This method will be called when user has to be moved to the next step in geometry editing workflow.
		/// </summary>
		protected override void NextStepInGeometryEditOperation()
		{
			Action[] acts = actions.ToArray();
			if(acts.Length > 0)
			{
				// The step runs before it is dequeued, so if it throws it stays at the head and
				// the next call retries it. An empty queue makes the call do nothing.
				acts[0].Invoke();
				actions.Dequeue();
			}
		}
		#endregion

		#region Methods

	
			/// <summary>
		/// Define start point for extending
		/// </summary>
		private void CollectStartLocation()
		{
			Status = CurrentGeometryEditOperationStatus.CollectStartPoint;

			GeometryCollectionMethods.Clear();
			GeometryCollectionMethods.Add(new GpsVertexGeometryCollectionMethod());

			StepTitle = Resources.DefineaStartPoint;
			StepDescription = Resources.Extentfromstartpoint;

			NextCommandCanExecute = true;
			// Collecting the start point is the first of three steps, so the workflow is not
			// at its last step.
			LastStepInEditingWorkflow = false;
		}

		private void CollectPortion()
		{
			LastStepInEditingWorkflow = false;
			OnGeometryEditMethodProgress(StartPoint, GeometryEditOperationStatus.StartPointCollected);
			Status = CurrentGeometryEditOperationStatus.CollectPortion;
			
			GeometryCollectionMethods.Clear();
			GeometryCollectionMethods.Add(new GpsVertexGeometryCollectionMethod());
			GeometryCollectionMethods.Add(new GpsStreamingGeometryCollectionMethod());

			StepTitle = Resources.CollectaPortion;
			StepDescription = Resources.Extentfromportion;

			NextCommandCanExecute = true;

		}

		private void ExtendGeometry()
		{
			LastStepInEditingWorkflow = false;
			OnGeometryEditMethodProgress(TempGeometryPortion, GeometryEditOperationStatus.PortionCollected);

			// Index 0 means extending from the line's first vertex: the portion is reversed and
			// the existing part appended after it, so the new coordinates lead into the old ones.
			// Any other index appends the portion after the existing part.
			if(StartPointIndex == 0)
			{
				TempGeometryPortion.CurrentPart.Reverse();
				TempGeometryPortion.AddCoordinates(Geometry.Parts[0]);
				Feature.Geometry = TempGeometryPortion.Clone() as ESRI.ArcGIS.Mobile.Geometries.Geometry;
			}
			else
			{
				Geometry.AddCoordinates(TempGeometryPortion.CurrentPart);
				Feature.Geometry = Geometry;
			}

			CompleteGeometryEdit();

			// The queue is empty now, so the next command stays disabled.
			NextCommandCanExecute = false;
		}
		#endregion

	}
}
