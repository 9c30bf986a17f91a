/*
 * Collects every page of a paged search by calling a supplied one-page search method again and
 * again, in both a callback form and a Task form. Each public entry point clones the caller's
 * parameters, fixes the page size at 100, and passes one shared list down a chain of recursive
 * calls. Each page's items are appended to that list, and a positive NextStart becomes the
 * StartIndex of the next request. Paging stops when NextStart is zero or less, and the whole list
 * is then delivered.
 */
namespace ESRI.ArcGIS.Client.Portal.Utils
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    internal static class SearchAggregator
    {
        private const int MaxLimit = 100;
        public static void Search<T>(SearchParameters searchParameters, System.Action<SearchParameters, System.Action<SearchResultInfo<T>, System.Exception>> searchMethod, System.Action<IEnumerable<T>, System.Exception> callback)
        {
            // Cloning leaves the caller's parameters untouched, because StartIndex is overwritten
            // on the clone for every later page.
            SearchParameters parameters = searchParameters.Clone();
            parameters.Limit = MaxLimit;
            DoSearch<T>(parameters, searchMethod, callback, new List<T>());
        }
        private static void DoSearch<T>(SearchParameters searchParameters, System.Action<SearchParameters, System.Action<SearchResultInfo<T>, System.Exception>> searchMethod, System.Action<IEnumerable<T>, System.Exception> callback, List<T> results)
        {
            // The next request is issued from inside the completion callback, so pages are fetched
            // one after another and appended in order.
            searchMethod(searchParameters, (result, error) =>
            {
                if (error != null)
                {
                    // On error or a null result, the items gathered so far are dropped and the
                    // callback gets null.
                    callback(null, error);
                    return;
                }
                if (result == null)
                {
                    callback(null, null);
                    return;
                }

                if (result.Results != null)
                    results.AddRange(result.Results);
                if (result.NextStart > 0)
                {
                    searchParameters.StartIndex = result.NextStart;
                    DoSearch(searchParameters, searchMethod, callback, results);
                    return;
                }

                callback(results, null);
            });
        }

        public static Task<IEnumerable<T>> Search<T>(SearchParameters searchParameters, System.Func<SearchParameters, Task<SearchResultInfo<T>>> searchMethod)
        {
            SearchParameters parameters = searchParameters.Clone();
            parameters.Limit = MaxLimit;
            return DoSearch<T>(parameters, searchMethod, new List<T>());
        }

        private static Task<IEnumerable<T>> DoSearch<T>(SearchParameters searchParameters, System.Func<SearchParameters, Task<SearchResultInfo<T>>> searchMethod, List<T> results)
        {
            return searchMethod(searchParameters).ContinueWith(t =>
            {
                TaskCompletionSource<IEnumerable<T>> tcs = new TaskCompletionSource<IEnumerable<T>>();
                if (t.Exception != null)
                {
                    // Flatten removes nested AggregateException wrappers so that the returned task
                    // faults with the underlying exception itself.
                    tcs.SetException(t.Exception.Flatten().InnerException);
                }
                else
                {
                    var result = t.Result;
                    if (result.Results != null)
                        results.AddRange(result.Results);
                    if (result.NextStart > 0)
                    {
                        searchParameters.StartIndex = result.NextStart;
                        // The task for the next page is returned here, and Unwrap then makes the
                        // outer task finish only when the last page finishes.
                        return DoSearch(searchParameters, searchMethod, results);
                    }
                    else
                    {
                        tcs.SetResult(results);
                    }
                }
                return tcs.Task;
            }).Unwrap();
        }
    }
}
