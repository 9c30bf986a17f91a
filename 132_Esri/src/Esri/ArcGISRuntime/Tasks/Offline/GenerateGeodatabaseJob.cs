using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
	/// <summary>
	/// This job is created as part of the GeodatabaseSyncTask generateGeodatabase (download) operation.
	/// </summary>
	public sealed class GenerateGeodatabaseJob : Job<Data.Geodatabase>
	{
		private readonly CoreGenerateGeodatabaseJob _job;
		/// <summary>
		/// Set only through the private constructor; the internal constructor and FromJson leave it
		/// false, so those jobs load their geodatabase.
		/// </summary>
		private readonly bool _isSubJob;

		internal GenerateGeodatabaseJob(CoreGenerateGeodatabaseJob job) : base(job)
		{
			_job = job;
		}

		private GenerateGeodatabaseJob(CoreGenerateGeodatabaseJob job, bool isSubJob) : this (job)
		{
			_isSubJob = isSubJob;
		}

		/// <summary>
		/// The geodatabase is returned loaded for a top-level job; a sub job returns it unloaded.
		/// </summary>
		internal override async Task<Data.Geodatabase> CreateResultFromCoreAsync()
		{
			var gdbCore = _job.Result;
			if (gdbCore == null)
			{
				// A missing core result when building the result is treated as an inconsistent
				// state, not as an empty result.
				throw new InvalidOperationException("Job.Result should not be null");
			}

			var result = Data.Geodatabase.CreateFromCore(gdbCore);
			if (!_isSubJob)
			{
				// Only try to load if this isn't a sub job.
				await result.LoadAsync().ConfigureAwait(false);
			}
			return result;
		}

		[return: NotNullIfNotNull(nameof(job))]
		internal static GenerateGeodatabaseJob? CreateFromCore(CoreGenerateGeodatabaseJob? job, bool isSubJob = false)
		{
			// isSubJob applies only when a new wrapper is built; if the core job already has an
			// owner, that owner's flag is kept.
			return job?.CreateInstanceOwner(c => new GenerateGeodatabaseJob((CoreGenerateGeodatabaseJob)c, isSubJob));
		}

		/// <summary>
		/// Deserializes this job from its JSON-serialized form.
		/// </summary>
		/// <remarks>
		/// The JSON passed into this method must represent a
		/// <see cref="GenerateGeodatabaseJob"/> class. It must have a type discriminator
		/// matching the name of the class.
		/// </remarks>
		/// <returns>
		/// A new <see cref="GenerateGeodatabaseJob"/> instance if the operation succeeds;
		/// otherwise, <see langword="null"/>.
		/// </returns>
		/// <param name="json">JSON containing a serialized <see cref="GenerateGeodatabaseJob"/> definition.</param>
		/// <note><b>Important: </b>C# and .NET are case sensitive.
		/// Please ensure that any JSON passed into this method has precise casing (for example, "Url", not "url").</note>
		public static GenerateGeodatabaseJob? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
		{
			var o = CoreJob.FromJSON(json);
			// A JSON job of any other type yields null. A deserialized job always counts as
			// top-level, so its result is loaded.
			return o?.ObjectType == CoreJobType.GenerateGeodatabaseJob ? new GenerateGeodatabaseJob((CoreGenerateGeodatabaseJob)o) : (GenerateGeodatabaseJob?)null;
		}
	}
}
