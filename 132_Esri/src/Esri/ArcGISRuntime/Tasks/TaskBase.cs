using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Properties;
using System;
using System.Net.Http;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Tasks.Query;

namespace Esri.ArcGISRuntime.Tasks {
	/// <summary>
	/// Contains the 'base' properties and methods used by 
	/// a task
	/// </summary>
	[KnownType(typeof(QueryTask))]
	public abstract class TaskBase {

		/// <summary>
		/// Runs once before any task is created so the runtime environment is set up before
		/// requests are made.
		/// </summary>
		static TaskBase() {
			ArcGISRuntimeEnvironment.Initialize();
		}

		/// <summary>
		/// Initializes the TaskBase with the specified ServiceUri.
		/// </summary>
		/// <param name="serviceUri">Uri of the service task.</param>
		/// <exception cref="ArgumentNullException">serviceUri is null</exception>
		internal TaskBase(Uri serviceUri) {
			if (serviceUri == null) {
				throw new ArgumentNullException("serviceUri", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
			}
			this.ServiceUri = serviceUri;
		}   

		private HttpMessageHandler m_HttpMessageHandler;
		internal HttpMessageHandler HttpMessageHandler
		{
			// Created lazily on first use and then reused by every request of this task.
			get
			{
				if (this.m_HttpMessageHandler == null)
				{
					this.m_HttpMessageHandler = new ArcGISHttpClientHandler();
				}
				return this.m_HttpMessageHandler;
			}
			set
			{
				// Null is rejected so the getter never has to fall back to a new handler after one
				// has been set.
				if (value == null)
				{
					throw new System.ArgumentNullException();
				}
				this.m_HttpMessageHandler = value;
			}
		}

		/// <summary>
		/// Gets the Uri of this service.
		/// </summary>
		/// <value>The Uri of ArcGIS service.</value>
		public Uri ServiceUri { get; private set; }

		/// <summary>
		/// Gets or sets the token used to access a secured resource.
		/// </summary>
		public string Token { get; set; }

	}
}
