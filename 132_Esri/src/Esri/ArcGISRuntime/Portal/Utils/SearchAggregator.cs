/*
 * Collects every page of a paged search into one list by calling a caller-supplied search delegate
 * repeatedly. Search copies the parameters and raises the page size to 100. DoSearch then issues
 * one request and appends that page's results to a single list shared by all rounds. While the
 * response reports a positive NextStart, it moves StartIndex forward and chains the next request
 * as a continuation. The returned task completes with the accumulated list once a response has
 * NextStart of zero or less, or faults with the first error.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Portal.Utils
{
	internal static class SearchAggregator
	{
		private const int MaxLimit = 100;

		public static Task<System.Collections.Generic.IEnumerable<T>> Search<T>(SearchParameters searchParameters,
		                                                                         CancellationToken cancellationToken,
		                                                                         System.Func<SearchParameters,
			                                                                         CancellationToken,
			                                                                         Task<SearchResultInfo<T>>>
			                                                                         searchMethod)
		{
			// Working on a copy keeps the caller's StartIndex and Limit unchanged while DoSearch
			// advances StartIndex page by page.
			var newParameters = searchParameters.Clone();
			newParameters.Limit = MaxLimit;
			return DoSearch(newParameters, cancellationToken, searchMethod,
			                new System.Collections.Generic.List<T>());
		}

		static Task<System.Collections.Generic.IEnumerable<T>> DoSearch<T>(SearchParameters searchParameters,
		                                                                    CancellationToken cancellationToken,
		                                                                    System.Func<SearchParameters,
			                                                                    CancellationToken,
			                                                                    Task<SearchResultInfo<T>>>
		                                                                    	searchMethod,
		                                                                    System.Collections.Generic.List<T> results)
		{
			return searchMethod(searchParameters, cancellationToken).ContinueWith(t =>
			{
				var ts = new TaskCompletionSource<System.Collections.Generic.IEnumerable<T>>();
				if (t.Exception != null)
				{
					// Flattening unwraps nested AggregateExceptions, so the returned task faults
					// with the underlying error rather than a wrapper.
					ts.SetException(t.Exception.Flatten().InnerException);
				}
				else
				{
					SearchResultInfo<T> result = t.Result;
					if (result.Results != null)
						results.AddRange(result.Results);

					// Example: a response with NextStart 101 sets StartIndex to 101 and requests
					// the next page; a response with NextStart 0 or -1 completes the task with
					// everything gathered so far.
					if (result.NextStart <= 0)
					{
						// we have all the results
						ts.SetResult(results);
					}
					else
					{
						searchParameters.StartIndex = result.NextStart;
						return DoSearch(searchParameters, cancellationToken, searchMethod, results);
					}
				}
				return ts.Task;
			}, cancellationToken).Unwrap();
		}
	}
}
