/*
 * Uploads a stream to the service's uploads resource, either as one request or in parts. A stream
 * shorter than PartSize goes in a single request to uploads/upload. A longer stream is first
 * registered to get an item ID, then sent as consecutive PartSize windows (each wrapped in a
 * StreamChunker over the same underlying stream) to uploadPart with part numbers counting up from
 * 1, and finally committed with the full list of part numbers. Two parallel paths implement this:
 * a task-based one that drives an iterator of tasks and completes a TaskCompletionSource, and an
 * event-based one built on callbacks that raise UploadCompleted, UploadProgress and TaskFailed.
 * The event-based path shares a lazily created cancellation source and the isUploading flag.
 * Deletion of an uploaded item is offered in synchronous, task-based and event-based forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Tasks.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
	/// Uploads a file to a designated directory using your account or the account of an application. The file could be uploaded using non-chunking or chunked mechanism, the chunk size could be defined by setting the PartSize property.
    /// </summary>
    public class UploadTask : TaskBase
    {
        #region Variables
        #region private

        #region Cancellation token source
        /// <summary>
        /// Backing field for the CancellationTokenSource property, which creates it on first
        /// access. CancelAsync sets it back to null, so the next event-based call gets a fresh,
        /// uncanceled source.
        /// </summary>
        private System.Threading.CancellationTokenSource cancellationTokenSource; 
        #endregion

		/// <summary>
		/// Set to true before event-based requests and cleared by their completion callbacks and by
		/// CancelAsync. It feeds IsBusy; the task-based methods never change it.
		/// </summary>
		private bool isUploading;

		/// <summary>
		/// A read-only window of length bytes starting at start in a base stream. It reads through
		/// the base stream's own position and holds no copy, so every chunk of one upload shares
		/// and moves the same position.
		/// </summary>
		private class StreamChunker : Stream
		{
			private Stream _baseStream;
			private long _start;
			private int _length;

			/// <summary>
			/// The constructor does not move the base stream, so reads begin at its current
			/// position unless Position is set first. Because length is an int, one window can
			/// cover at most int.MaxValue bytes.
			/// </summary>
			public StreamChunker(Stream baseStream, long start, int length)
			{
				if (!baseStream.CanRead)
				{
					throw new ArgumentException(Properties.Resources.FeatureLayer_AttachmentReadAccessFailed);
				}
				_baseStream = baseStream;
				_length = length;
				_start = start;
			}

			public override bool CanRead
			{
				get
				{
					return _baseStream.CanRead;
				}
			}

			/// <summary>
			/// Position is relative to the window start. The setter accepts a value equal to the
			/// window length, which places the stream at the window end; anything larger throws.
			/// </summary>
			public override long Position
			{
				get
				{
					return _baseStream.Position - _start;
				}
				set
				{
					if (value > _length)
					{
						throw new ArgumentOutOfRangeException();
					}
					_baseStream.Seek(value + _start, SeekOrigin.Begin);
				}
			}

			public override bool CanSeek
			{
				get
				{
					return _baseStream.CanSeek;
				}
			}

			public override bool CanWrite
			{
				get
				{
					return false;
				}
			}

			/// <summary>
			/// Only the reference is dropped and the base stream is not closed. This matters
			/// because the same base stream backs the next chunk, so closing it here would make
			/// later chunks unreadable.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				_baseStream = null;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Returns -1 once the shared position is at or past the window end, even if the base
			/// stream has more bytes.
			/// </summary>
			public override int ReadByte()
			{
				if (_baseStream.Position - _start >= _length)
					return -1;
				return _baseStream.ReadByte();
			}

			/// <summary>
			/// Clamps count so a read never crosses the window end. Example: start 200, length 100,
			/// base position 250 (relative 50), count 80: 250+80-200 = 130 &gt;= 100, so count
			/// becomes 100-50 = 50 and at most 50 bytes are read.
			/// </summary>
			public override int Read(byte[] buffer, int offset, int count)
			{
				if (_baseStream.Position - _start >= _length)
				{
					return 0;
				}
				if (_baseStream.Position + count - _start >= _length)
				{
					count = (int)(_length - (_baseStream.Position - _start));
				}
				return _baseStream.Read(buffer, offset, count);
			}

			public override void Write(byte[] buffer, int offset, int count)
			{
				throw new NotImplementedException();
			}

			public override void WriteByte(byte value)
			{
				throw new NotImplementedException();
			}
			
			public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback,
			                                        object state)
			{
				throw new NotImplementedException();
			}

			public override void EndWrite(IAsyncResult asyncResult)
			{
				throw new NotImplementedException();
			}

			public override void SetLength(long value)
			{
				throw new NotImplementedException();
			}

			/// <summary>
			/// Builds a candidate location from offset, adding the base position for Begin and the
			/// base length for End and using offset alone for Current. If that candidate lies past
			/// the window end, the call seeks to the absolute window end instead; otherwise offset
			/// and origin are passed to the base stream unchanged.
			/// </summary>
			public override long Seek(long offset, SeekOrigin origin)
			{
				long loc = offset;
				if (origin == SeekOrigin.Begin)
				{
					loc += _baseStream.Position;
				}
				else if (origin == SeekOrigin.End)
				{
					loc = _baseStream.Length + offset;
				}

				if (loc - _start > _length)
				{
					offset = _length + _start;
					origin = SeekOrigin.Begin;
				}

				return _baseStream.Seek(offset, origin);
			}

			public override void Flush()
			{
				_baseStream.Flush();
			}

			/// <summary>
			/// Reports the window length rather than the base length, so whatever sends the chunk
			/// sees only that part's size.
			/// </summary>
			public override long Length
			{
				get
				{
				    return _length;
				}
			}
		}

		/// <summary>
		/// These delegate fields back the custom event accessors below, which update them with a
		/// compare-exchange loop rather than a lock.
		/// </summary>
		private EventHandler<UploadEventArgs> _uploadCompleted;

		private EventHandler<UploadProgressEventArgs> _uploadProgress;

		private EventHandler<DeleteEventArgs> _deleteCompleted;

		#endregion
		#endregion
        /// <summary>
        /// Gets or sets the size in bytes of part when uploading a file in chunks. The default value is 2MB.
        /// </summary>
        /// <value>
        /// The size in bytes of part when uploading a file in chunks. The default value is 2MB.
        /// </value>
        public int PartSize { get; set; }

		#region Constructors
        /// <summary>
		/// Initializes a new instance of the UploadTask class.
        /// </summary>
        public UploadTask()
		{
            // 2097152 is 2 * 1024 * 1024. The value is both the single-request threshold and the
            // size of every part except possibly the last.
            PartSize = 2097152;  // 2MB
		}

        /// <summary>
		/// Initializes a new instance of the UploadTask class.
        /// </summary>
        /// <param name="url">Url of the service</param>
		public UploadTask(string url)
			: base(url)
		{
            PartSize = 2097152;  // 2MB
		}
		#endregion Constructors

        /// <summary>
        /// Uploads a file to a designated directory using your account or the account of an application.
        /// </summary>
        /// <param name="uploadParameters">Specifies the file to upload, the resource information and an optional user name. 
        /// The multipart option is no longer used for uploading files. When uploading files larger than PartSize, a multipart strategy 
        /// will automatically be used.</param>
        /// <returns>UploadResult.</returns>
        public System.Threading.Tasks.Task<UploadResult> UploadTaskAsync(UploadParameters uploadParameters)
        {
            return UploadTaskAsync(uploadParameters, CancellationToken.None);
        }

    	/// <summary>
        /// Uploads a file to a designated directory using your account or the account of an application.
        /// </summary>
        /// <param name="uploadParameters">Specifies the file to upload, the resource information and an optional user name. 
        /// The multipart option is no longer used for uploading files. When uploading files larger than PartSize, a multipart strategy 
        /// will automatically be used.</param>
		/// <param name="cancellationToken">Cancellation token</param>
        /// <returns>UploadResult.</returns>
        public System.Threading.Tasks.Task<UploadResult> UploadTaskAsync(UploadParameters uploadParameters, System.Threading.CancellationToken cancellationToken)
        {
            // A null parameter object or a null stream is reported as FileStream. A present stream
            // with a null or empty name is reported as FileName.
            if (uploadParameters == null || uploadParameters.FileStream == null || string.IsNullOrEmpty(uploadParameters.FileName))
                throw new ArgumentNullException(uploadParameters == null || uploadParameters.FileStream == null ? "UploadParameters.FileStream" : "UploadParameters.FileName",
                    ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

            var stream = uploadParameters.FileStream;
            var fileName = string.IsNullOrEmpty(uploadParameters.FileName) ? string.Format("File_{0}", System.Guid.NewGuid()) : uploadParameters.FileName;

            // The comparison is strict, so a stream exactly PartSize long takes the chunked path
            // and is sent as one registered part.
            if (stream != null && stream.Length < PartSize)
            {
                // This is a single request with no extra form parameters. The empty lambda
                // discards progress, so the task-based path reports none.
                return UploadTaskAsync(string.Format("{0}/uploads/upload", Url), stream, fileName, null, cancellationToken, (bytesWritten, totalBytes) => { });
            }
            else
            {
                // Create a completion source that we will signal when the whole operation has completed
                var tcs = new TaskCompletionSource<UploadResult>();

                // If cancellation is possible, then register the token with the TCS
                if (cancellationToken.CanBeCanceled)
                    cancellationToken.Register(() => tcs.TrySetCanceled());

                // The continuation runs however registration ends and maps a canceled or faulted
                // registration straight onto the returned task.
                RegisterTaskAsync(fileName, cancellationToken).ContinueWith((r) =>
                {
                    if (r.IsCanceled)
                        tcs.TrySetCanceled();
                    else if (r.IsFaulted)
                        tcs.TrySetException(r.Exception);
                    else
                    {
                        var registerResult = r.Result;
                        // If registration returns a result whose Success is false, or a null
                        // result, the returned task faults with a register-failed error.
                        if (registerResult != null && registerResult.Success && stream != null)
                        {
                            // Get total chunks
                            var  prts = Math.Ceiling((double)stream.Length / PartSize);

                            // Offsets are multiples of PartSize: 0, 2097152, 4194304 for three
                            // parts. The product i * PartSize is computed as long, so offsets past
                            // int.MaxValue stay exact.
                            var chunkOffsets = new Queue<long>();
                            for (var i = 0; i < prts; i++)
                                chunkOffsets.Enqueue((long)i * PartSize);

                            // To contain all of the parameters for the parts
                            var partInfo = new UploadPartInfo()
                                               {
                                                   ChunkCount = (int) prts,
                                                   ChunkOffsets = chunkOffsets,
                                                   FileName = registerResult.Item.ItemName,
                                                   ItemID = registerResult.Item.ItemID,
                                                   PartID = 1,
                                                   Stream = stream
                                               };

                            // RunAsync steps through the workflow's tasks one at a time. The
                            // callback turns the workflow's final outcome into the state of tcs,
                            // with cancellation checked first, then an exception, then a non-null
                            // result.
                            RunAsync(UploadPartWorkflow(partInfo,
                                                       (commitResult, exception, isCanceled) =>
                                                       {
                                                           if (isCanceled) tcs.TrySetCanceled();
                                                           else if (exception != null) tcs.TrySetException(exception);
                                                           else if (commitResult != null) tcs.TrySetResult(commitResult);
                                                       }, (bytesWritten, totalBytes) => { }, cancellationToken), cancellationToken);
                        }
                        else
                            tcs.TrySetException(new Exception(ESRI.ArcGIS.Client.Properties.Resources.Upload_RegisterFailed));
                    }
                });
                return tcs.Task;
            }
        }

        /// <summary>
        /// Mutable state for one chunked upload shared across the workflow's iterations. The
        /// workflow dequeues ChunkOffsets as it sends parts and advances PartID after each part
        /// that returns a result.
        /// </summary>
        private sealed class UploadPartInfo
        {
            public Queue<long> ChunkOffsets { get; set; }
            public string ItemID { get; set; }
            public int PartID { get; set; }
            public Stream Stream { get; set; }
            public int ChunkCount { get; set; }
            public string FileName { get; set; }
        }

        /// <summary>
        /// Runs an iterator of tasks sequentially: each task is awaited through a continuation
        /// before MoveNext resumes the iterator, which starts the next request. Nothing here waits
        /// synchronously, so the call returns after starting the first step.
        /// </summary>
        private static void RunAsync(IEnumerable<System.Threading.Tasks.Task> iterator, System.Threading.CancellationToken cancellationToken)
        {
            IEnumerator<Task> enumerator = iterator.GetEnumerator();
            Action visitNext = null;

            // The delegate is assigned after its declaration so that the lambda can refer to
            // itself from inside each continuation.
            visitNext = () =>
            {
                // Stop processing if cancellation is requested
                if (cancellationToken.IsCancellationRequested) return;

                // ContinueWith fires whether the current task succeeded, faulted or was canceled.
                // The iterator then inspects that task's state itself after it resumes.
                if (enumerator.MoveNext())
                    enumerator.Current.ContinueWith(_ => visitNext());
                else
                    // Implicitly finish enumerator
                    enumerator.Dispose();
            };
            visitNext();
        }

        /// <summary>
        /// A sequential workflow written as an iterator: it sends each part in queue order, then
        /// commits, and finally reports through completedAction. Local variables such as error and
        /// uploadCanceled persist across yields, which carries state from one request to the next.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Task> UploadPartWorkflow(UploadPartInfo partInfo, Action<UploadResult,Exception,bool> completedAction, Action<long, long> progress, System.Threading.CancellationToken cancellationToken)
        {
            // A token that was already canceled on entry still enters the loop. The first part
            // request is created before the cancellation check that follows its yield.
            var uploadCanceled = cancellationToken.IsCancellationRequested;
            Exception error = null;
            UploadResult result = null;

            while (partInfo.ChunkOffsets.Count > 0)
            {
                var chunkOffset = partInfo.ChunkOffsets.Dequeue();
                var size = PartSize;
                // Every part is PartSize bytes except the last, which gets the remainder. With
                // 5,000,000 bytes, the third offset is 4194304, so that part is 5,000,000 -
                // 4,194,304 = 805,696 bytes.
                if (chunkOffset + size > partInfo.Stream.Length)
                    size = (int) (partInfo.Stream.Length - chunkOffset);

                var chunk = new StreamChunker(partInfo.Stream, chunkOffset, size);

                var task = UploadPartTaskAsync(partInfo.ItemID, partInfo.PartID, chunk, partInfo.FileName, progress, cancellationToken);

                // Execution resumes here only after RunAsync sees this task complete, so the
                // checks below read its final state.
                yield return task;

                // Either a canceled part task or a token canceled during the request stops the
                // loop. Any remaining offsets stay in the queue unsent.
                if (task.IsCanceled || cancellationToken.IsCancellationRequested)
                {
                    uploadCanceled = true;
                    break;
                }

                // The AggregateException from the part task is kept and handed to completedAction
                // at the end.
                if (task.IsFaulted)
                {
                    error = task.Exception;
                    break;
                }
                
                // PartID advances only after a part returns a non-null result, so part numbers
                // stay consecutive from 1.
                if (task.Result != null)
                {
                    partInfo.PartID += 1;
                    // Reports the offset at which the finished chunk began, not its end. After the
                    // second of three 2 MB parts this is 2097152 of the total length.
                    if (progress != null) progress(chunkOffset, partInfo.Stream.Length);
                }
            }

            if (!uploadCanceled)
            {
                // The commit names every part number from 1 to ChunkCount, which the service uses
                // to assemble the item.
                var commitTask = CommitTaskAsync(partInfo.ItemID, partInfo.ChunkCount, partInfo.FileName, cancellationToken);

                yield return commitTask;

                // The same cancel-then-fault-then-result order as in the loop decides how the
                // commit's outcome is reported.
                if (commitTask.IsCanceled || cancellationToken.IsCancellationRequested)
                {
                    uploadCanceled = true;
                }
                else if (commitTask.IsFaulted)
                {
                    error = commitTask.Exception;
                }
                else if (commitTask.Result != null)
                {
                    // Full progress is reported only when the commit returns a non-null result.
                    if (progress != null) progress(partInfo.Stream.Length, partInfo.Stream.Length);
                    result = commitTask.Result;
                }
            }
            
            // This runs once, after the last yield, so the outcome is reported only when the
            // workflow reaches its end.
            if (completedAction != null)
                completedAction(result, error, uploadCanceled);
        }

        /// <summary>
        /// Posts the item name to uploads/register and deserializes the response text as
        /// UploadResult. The caller relies on its Item.ItemID and Item.ItemName to address the
        /// parts and the commit.
        /// </summary>
        private System.Threading.Tasks.Task<UploadResult> RegisterTaskAsync(string itemName, System.Threading.CancellationToken cancellationToken)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string> 
            { 
                { "itemName",itemName }
            };

            return HandleTaskAsync(string.Format("{0}/uploads/register", Url),
                                   parameters,
                                   cancellationToken,
                                   stringResult =>
                                   {
                                       var serializer = new DataContractJsonSerializer(typeof (UploadResult));
                                       return serializer.ReadObject(
                                           new MemoryStream(Encoding.UTF8.GetBytes(stringResult))) as UploadResult;
                                   },
                                   null, true);
        }

        /// <summary>
        /// Posts a comma-separated list of part numbers to the item's commit URL. The file name is
        /// accepted but not sent.
        /// </summary>
        private System.Threading.Tasks.Task<UploadResult> CommitTaskAsync(string itemId, int chunkCount, string fileName, System.Threading.CancellationToken cancellationToken)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            StringBuilder _parts = new StringBuilder();
            // For chunkCount 3, the loop builds "1,2,3". A count of zero produces an empty string.
            for (int i = 1; i <= chunkCount; i++)
            {
                if (i > 1)
                    _parts.Append(",");
                _parts.Append(i.ToString());
            }
            parameters.Add("parts", _parts.ToString());

            return HandleTaskAsync(string.Format("{0}/uploads/{1}/commit", Url, itemId),
                                   parameters,
                                   cancellationToken,
                                   stringResult =>
                                   {
                                       var serializer = new DataContractJsonSerializer(typeof (UploadResult));
                                       return serializer.ReadObject(
                                           new MemoryStream(Encoding.UTF8.GetBytes(stringResult))) as UploadResult;
                                   },
                                   null, true);
        }

        /// <summary>
        /// Sends one chunk to the item's uploadPart URL, with partId passed as a form parameter
        /// beside the file content.
        /// </summary>
        private System.Threading.Tasks.Task<UploadResult> UploadPartTaskAsync(string itemId, int partId, Stream chunk, string fileName, Action<long, long> progress, System.Threading.CancellationToken cancellationToken)
        {
            var parameters = new Dictionary<string, string> { { "partId", partId.ToString() } };
            return UploadTaskAsync(string.Format("{0}/uploads/{1}/uploadPart", Url, itemId),
                                 chunk,
                                 fileName,
                                 parameters,
                                 cancellationToken,
                                 progress);
        }
		#region Helpers

        /// <summary>
        /// Builds a multipart body holding at most one file entry named "file" and sends it with
        /// PartSize passed to UploadRequestAsync. The continuation then maps the response text to
        /// an UploadResult.
        /// </summary>
        private System.Threading.Tasks.Task<UploadResult> UploadTaskAsync(string url, Stream chunk, string fileName, Dictionary<string, string> parameters, System.Threading.CancellationToken cancellationToken, Action<long, long> progress)
        {
            var content = new List<ArcGISWebClient.StreamContent>();
            if (chunk != null)
                content.Add(new ArcGISWebClient.StreamContent { Filename = fileName, Name = "file", Stream = chunk });

            // PartSize is passed through to UploadRequestAsync along with the progress callback.
            var uploadTask = UploadRequestAsync(url, parameters, content, PartSize, progress, cancellationToken);

            return uploadTask.ContinueWith<UploadResult>((r) =>
                                                             {
                                                                 if (r != null)
                                                                 {
                                                                     // Cancellation becomes a null result rather than a
                                                                     // canceled task. Callers therefore also check the
                                                                     // token, as the workflow does.
                                                                     if (r.IsCanceled) return null;
                                                                     // Rethrowing the AggregateException makes this
                                                                     // continuation task fault, which passes the error on
                                                                     // to the workflow.
                                                                     if (r.IsFaulted) throw r.Exception;
                                                                     var result = r.Result;

                                                                     // The response is checked for a service error
                                                                     // document first; if one is found, it is thrown so
                                                                     // the task faults. Only otherwise is the text read
                                                                     // as UploadResult.
                                                                     if (!string.IsNullOrEmpty(result))
                                                                     {
                                                                         try
                                                                         {
                                                                             var serviceException =
                                                                                 ServiceException.CreateFromJSON(result);
                                                                             if (serviceException != null)
                                                                                 throw serviceException;
                                                                             var serializer = new DataContractJsonSerializer(typeof (UploadResult));
                                                                             return serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(result))) as UploadResult;
                                                                         }
                                                                         catch (Exception ex)
                                                                         {
                                                                             throw ex;
                                                                         }
                                                                     }
                                                                 }
                                                                 // An empty response, or a result of another JSON
                                                                 // shape cast with as, ends up as null.
                                                                 return null;
                                                             });
        }

		#endregion Helpers

		#region Properties
        /// <summary>
        /// Every read may create a source through the property below, so the token is never from a
        /// null source.
        /// </summary>
        private CancellationToken CancellationToken
        {
            get
            {
                return CancellationTokenSource.Token;
            }
        }

        /// <summary>
        /// The getter creates the source lazily. The setter exists so CancelAsync can discard a
        /// canceled source.
        /// </summary>
        private CancellationTokenSource CancellationTokenSource
        {
            get
            {
                if (cancellationTokenSource == null)
                    cancellationTokenSource = new CancellationTokenSource();
                return cancellationTokenSource;
            }
            set
            {
                cancellationTokenSource = value;
            }
        }

        /// <summary>
        /// Returns True if the request is currently executing; otherwise, False.
        /// </summary>
        public override bool IsBusy
        {
            get
            {
                // Busy while the base class has a request in flight or while an event-based upload
                // step is running.
                return base.IsBusy || isUploading;
            }
        }
		#endregion Properties

        /// <summary>
        /// Override the cancel method.
        /// </summary>
        public override void CancelAsync()
        {
            // Cancels the current source only if it has not already been canceled. Event-based
            // steps that read the token before their next request then stop without raising
            // events.
            if (!CancellationToken.IsCancellationRequested)
                CancellationTokenSource.Cancel();
            // Dropping the source means the next CancellationToken read creates a new, uncanceled
            // one, so later uploads are not blocked by this cancel.
            CancellationTokenSource = null;

            base.CancelAsync();
            isUploading = false;
        }

		#region Events
		/// <summary>
		/// Event raised when an upload request has completed.
		/// </summary>
		public event EventHandler<UploadEventArgs> UploadCompleted
		{
			// A lock-free subscription: the current delegate list is read, combined with the new
			// handler and stored by CompareExchange only if the field still holds what was read.
			// Otherwise the loop retries with the newer value, so concurrent adds are not lost.
			add
			{
				EventHandler<UploadEventArgs> uploadCompleted = _uploadCompleted;
				EventHandler<UploadEventArgs> comparand;
				do
				{
					comparand = uploadCompleted;
					EventHandler<UploadEventArgs> value2 = (EventHandler<UploadEventArgs>)Delegate.Combine(comparand, value);
					uploadCompleted = System.Threading.Interlocked.CompareExchange(ref _uploadCompleted, value2, comparand);
				}
				while (uploadCompleted != comparand);
			}
			// Removal uses the same compare-exchange retry, with Delegate.Remove in place of
			// Combine.
			remove
			{
				EventHandler<UploadEventArgs> uploadCompleted = this._uploadCompleted;
				EventHandler<UploadEventArgs> comparand;
				do
				{
					comparand = uploadCompleted;
					EventHandler<UploadEventArgs> value2 = (EventHandler<UploadEventArgs>)Delegate.Remove(comparand, value);
					uploadCompleted = System.Threading.Interlocked.CompareExchange(ref this._uploadCompleted, value2, comparand);
				}
				while (uploadCompleted != comparand);
			}
		}

		/// <summary>
		/// Raised with the caller's userToken carried in the event args; it does nothing when there
		/// are no subscribers.
		/// </summary>
		private void OnUploadCompleted(UploadEventArgs args)
		{
			if (_uploadCompleted != null)
				_uploadCompleted(this, args);
		}

		/// <summary>
		/// Event raised when the upload progress changes.
		/// </summary>
		public event EventHandler<UploadProgressEventArgs> UploadProgress
		{
			// This uses the same compare-exchange subscription loop as UploadCompleted.
			add
			{
				EventHandler<UploadProgressEventArgs> uploadProgress = _uploadProgress;
				EventHandler<UploadProgressEventArgs> comparand;
				do
				{
					comparand = uploadProgress;
					EventHandler<UploadProgressEventArgs> value2 = (EventHandler<UploadProgressEventArgs>)Delegate.Combine(comparand, value);
					uploadProgress = System.Threading.Interlocked.CompareExchange(ref _uploadProgress, value2, comparand);
				}
				while (uploadProgress != comparand);
			}
			remove
			{
				EventHandler<UploadProgressEventArgs> uploadProgress = this._uploadProgress;
				EventHandler<UploadProgressEventArgs> comparand;
				do
				{
					comparand = uploadProgress;
					EventHandler<UploadProgressEventArgs> value2 = (EventHandler<UploadProgressEventArgs>)Delegate.Remove(comparand, value);
					uploadProgress = System.Threading.Interlocked.CompareExchange(ref this._uploadProgress, value2, comparand);
				}
				while (uploadProgress != comparand);
			}
		}

		/// <summary>
		/// Raised from request progress callbacks, which may supply absolute byte counts, as the
		/// chunked path does.
		/// </summary>
		private void OnUploadProgress(UploadProgressEventArgs args)
		{
			if (_uploadProgress != null)
				_uploadProgress(this, args);
		}
		#endregion Events


		#region Upload methods

		/// <summary>
		/// Uploads a file to a designated directory using your account or the account of an application.
		/// </summary>
		/// <param name="uploadParameters">Specifies the file to upload, the resource information and an optional user name. The multipart option is no longer used for uploading
		/// files. When uploading files larger than PartSize, a multipart strategy will automatically be used.</param>
		/// <param name="userToken">User defined object that is passed to the completed event handler.</param>
		public void UploadAsync(UploadParameters uploadParameters, object userToken = null)
		{
			// The event-based counterpart of UploadTaskAsync: results arrive through
			// UploadCompleted, UploadProgress or TaskFailed. A token that is already canceled
			// makes the method return without raising any event.
			if (uploadParameters == null || uploadParameters.FileStream == null || string.IsNullOrEmpty(uploadParameters.FileName))
				throw new ArgumentNullException(uploadParameters == null || uploadParameters.FileStream == null ? "UploadParameters.FileStream" : "UploadParameters.FileName",
					Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);

			var stream = uploadParameters.FileStream;
			var fileName = string.IsNullOrEmpty(uploadParameters.FileName) ? string.Format("File_{0}", Guid.NewGuid()) : uploadParameters.FileName;

			// Reading the property may create a fresh source after a previous CancelAsync.
			var token = CancellationToken;
			if (token.IsCancellationRequested)
				return;

			// The same strict threshold as the task path: shorter streams go in one request, and
			// anything of PartSize or more is registered and sent in parts.
			if (stream != null && stream.Length < PartSize)
			{
				isUploading = true;
				Upload(
					string.Format("{0}/uploads/upload", Url),
					stream,
					fileName,
					null,
					(a, b) =>
						{
							// The flag is cleared before any event is raised, so handlers see
							// IsBusy reflect only the base class.
							isUploading = false;
							if (b != null)
							{
								OnTaskFailed(new TaskFailedEventArgs(b, userToken));
								return;
							}
							// The raw response is deserialized here; a result whose Success is
							// false is reported as an upload failure rather than a completion.
							var serializer = new DataContractJsonSerializer(typeof (UploadResult));
						    var result = serializer.ReadObject(
						        new MemoryStream(Encoding.UTF8.GetBytes(a))) as UploadResult;
							if (result.Success)
							{
								OnUploadCompleted(new UploadEventArgs(result, userToken));
							}
							else
								OnTaskFailed(new TaskFailedEventArgs(new Exception(ESRI.ArcGIS.Client.Properties.Resources.Upload_UploadFailed), userToken));
						},
					(a, b) => OnUploadProgress(new UploadProgressEventArgs(a, b, userToken)));
			}
			else
			{
				// The caller's token and the stream are packed into one object array as the
				// request state. RegisterCompleted unpacks them in that order.
				RegisterAsync(fileName, new[] { userToken, stream });
			}
		}

		/// <summary>
		/// Sends one part and, from its completion callback, calls itself with the remaining queue
		/// and partId + 1. Once the queue is empty it commits, so the parts go strictly one after
		/// another.
		/// </summary>
		private void UploadPartsAsync(Queue<long> chunkOffsets, string itemId, int partId, Stream stream, int chunkCount, string fileName, Action<UploadResult, Exception> onCompleted, Action<long, long> onProgress, object userToken = null)
		{
			var token = CancellationToken;
			if (token.IsCancellationRequested)
				return;

			// Reaching the empty queue hands over to CommitAsync, which raises the completion or
			// failure event itself.
			if (chunkOffsets.Count == 0)
			{
				CommitAsync(itemId, chunkCount, fileName, userToken);
				return;
			}

			isUploading = true;
			var chunkOffset = chunkOffsets.Dequeue();
			var size = PartSize;
			// The last part takes the remainder, as in the task-based workflow.
			if (chunkOffset + size > stream.Length)
				size = (int)(stream.Length - chunkOffset);
			var chunk = new StreamChunker(stream, chunkOffset, size);
			// A failed part raises TaskFailed and stops the chain, leaving later offsets unsent.
			// Progress is made absolute by adding the chunk offset: 1000 bytes written of the part
			// at 4194304 is reported as 4195304.
			UploadPartAsync(itemId, partId, chunk, fileName, (uploadResult, exception) =>
			{
				if (exception != null)
				{
					isUploading = false;
					OnTaskFailed(new TaskFailedEventArgs(exception, userToken));
					return;
				}

				UploadPartsAsync(chunkOffsets, itemId, partId + 1, stream, chunkCount, fileName, onCompleted, onProgress, userToken);
			}, (bytesWritten, totalBytes) => OnUploadProgress(new UploadProgressEventArgs(bytesWritten + chunkOffset, stream.Length, userToken)), userToken);
		}

		/// <summary>
		/// Returns without a callback when the token is canceled, so the recursive part chain
		/// simply stops there.
		/// </summary>
		private void UploadPartAsync(string itemId, int partId, Stream chunk, string fileName, Action<string, Exception> onCompleted, Action<long, long> onProgress, object userToken = null)
		{
			var token = CancellationToken;
			if (token.IsCancellationRequested)
				return;

			var parameters = new Dictionary<string, string> { { "partId", partId.ToString() } };
			Upload(
				string.Format("{0}/uploads/{1}/uploadPart", Url, itemId),
				chunk,
				fileName,
				parameters,
				(a, b) => onCompleted(a, b),
				(a, b) => onProgress(a, b));
		}

		/// <summary>
		/// All event-based requests pass through here. It attaches the chunk as the "file" entry
		/// when one is given, and forwards the current token, PartSize and Credentials to
		/// UploadRequest.
		/// </summary>
		private void Upload(string url, Stream chunk, string fileName, Dictionary<string, string> parameters, Action<string, Exception> onCompleted, Action<long, long> onProgress)
		{
			var token = CancellationToken;
			var content = new List<ArcGISWebClient.StreamContent>();
			if (chunk != null)
				content.Add(new ArcGISWebClient.StreamContent { Filename = fileName, Name = "file", Stream = chunk });
			UploadRequest(
				url,
				parameters,
				content,
				token,
				PartSize,
				onCompleted,
				onProgress,
				Credentials
				);
		}

		/// <summary>
		/// The userToken here is the object array built in UploadAsync and is returned as the
		/// request's UserState.
		/// </summary>
		private void RegisterAsync(string itemName, object userToken = null)
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			parameters.Add("itemName", itemName);
			SubmitRequest(string.Format("{0}/uploads/register", Url), parameters, RegisterCompleted, userToken, true);
		}

		/// <summary>
		/// Completes registration for the event-based path: it recovers the caller's token and
		/// stream, works out the part offsets and starts the part chain.
		/// </summary>
		private void RegisterCompleted(object sender, WebRequest.RequestEventArgs e)
		{
			var originalToken = e.UserState;
			Stream stream = null;
			object[] array = e.UserState as object[];
			// When the state is not the packed array, the whole state is treated as the caller's
			// token and no stream is available, so registration ends as a failure below.
			if (array != null && array.Length > 1)
			{
				originalToken = array[0];
				stream = array[1] as Stream;
			}

			if (e.Error != null)
			{
				OnTaskFailed(new TaskFailedEventArgs(e.Error, originalToken));
				return;
			}

			// When CheckForServiceError reports true, it has already dealt with the response, so
			// nothing more happens here.
			if (CheckForServiceError(e, originalToken))
				return;


			var serializer = new DataContractJsonSerializer(typeof(UploadResult));
			var result = serializer.ReadObject(
				new MemoryStream(Encoding.UTF8.GetBytes(e.Result))) as UploadResult;

			// Parts are sent only when registration succeeded and a stream was passed through the
			// state.
			if (result.Success && stream != null)
			{
				var prts = Math.Ceiling((double)stream.Length / PartSize);

				var chunkOffsets = new Queue<long>();
				for (var i = 0; i < prts; i++)
					chunkOffsets.Enqueue((long)i * PartSize);
				// Part numbers start at 1, and the registered item's ID and name address every
				// part and the commit.
				UploadPartsAsync(chunkOffsets, result.Item.ItemID, 1, stream, (int)prts, result.Item.ItemName, (commitResult, exception) =>
				{
					if (exception != null)
					{
						OnTaskFailed(new TaskFailedEventArgs(exception, originalToken));
						return;
					}
					OnUploadCompleted(new UploadEventArgs(commitResult, originalToken));
				}, (bytesWritten, totalBytes) => OnUploadProgress(new UploadProgressEventArgs(bytesWritten, totalBytes, originalToken)), originalToken);
				return;
			}
			// Registration that did not succeed, or that had no stream, is reported as a register
			// failure.
			OnTaskFailed(new TaskFailedEventArgs(new Exception(ESRI.ArcGIS.Client.Properties.Resources.Upload_RegisterFailed), originalToken));
		}

		/// <summary>
		/// Sends the part list with no file content, since the chunk is null, to the commit URL,
		/// and raises the final event from the response.
		/// </summary>
		private void CommitAsync(string itemId, int chunkCount, string fileName, object userToken = null)
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			StringBuilder _parts = new StringBuilder();
			for (int i = 1; i <= chunkCount; i++)
			{
				if (i > 1)
					_parts.Append(",");
				_parts.Append(i.ToString());
			}
			parameters.Add("parts", _parts.ToString());

			// The flag is set again because the last part's completion did not clear it, and the
			// commit request follows.
			isUploading = true;
			Upload(
				string.Format("{0}/uploads/{1}/commit", Url, itemId),
				null,
				fileName,
				parameters,
				(a, b) =>
				{
					isUploading = false;
					if (b != null)
					{
						OnTaskFailed(new TaskFailedEventArgs(b, userToken));
						return;
					}
					var serializer = new DataContractJsonSerializer(typeof (UploadResult));
				    
					var result = serializer.ReadObject(
				        new MemoryStream(Encoding.UTF8.GetBytes(a))) as UploadResult;
					if (result.Success)
					{
						OnUploadCompleted(new UploadEventArgs(result, userToken));
					}
					else
						OnTaskFailed(new TaskFailedEventArgs(new Exception(ESRI.ArcGIS.Client.Properties.Resources.Upload_UploadFailed), userToken));
				},
				(a, b) => OnUploadProgress(new UploadProgressEventArgs(a, b, userToken)));
		}

		#endregion Upload methods

		#region Delete methods
        /// <summary>
        /// Deletes an uploaded file. 
        /// </summary>
		/// <param name="itemID">ID of item to delete</param>
        /// <returns>True if the item was deleted.</returns>
		public bool Delete(string itemID)
		{
            // A blocking request to the item's delete URL; the response text decides the returned
            // value.
            var jsonResult = Request(string.Format("{0}/uploads/{1}/delete", Url, itemID), null, true);
            return IsDeleteSuccessful(jsonResult);
		}

        /// <summary>
        /// Parses the response as a JSON object and reads its "success" member.
        /// </summary>
        private bool IsDeleteSuccessful(string json)
        {
            var serializer = new ESRI.ArcGIS.Client.Utils.JavaScriptSerializer();
            var result = serializer.DeserializeObject(json) as IDictionary<string, object>;
            // A response that is not an object, or that lacks "success" or has a null value,
            // counts as not deleted. Otherwise Convert.ToBoolean decides.
            return result != null && result.ContainsKey("success") && result["success"] != null && Convert.ToBoolean(result["success"]);
        }

        /// <summary>
        /// Deletes an uploaded file.
        /// </summary>
        /// <param name="itemID">ID of item to delete</param>
        /// <returns>DeleteTaskResult.</returns>
        public System.Threading.Tasks.Task<DeleteTaskResult> DeleteTaskAsync(string itemID)
        {
            return DeleteTaskAsync(itemID, CancellationToken.None);
        }

        /// <summary>
        /// Deletes an uploaded file.
        /// </summary>
        /// <param name="itemID">ID of item to delete</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>DeleteTaskResult.</returns>
        public System.Threading.Tasks.Task<DeleteTaskResult> DeleteTaskAsync(string itemID, System.Threading.CancellationToken cancellationToken)
        {
            // The item ID and the service URL are both checked before any request is made.
            if (String.IsNullOrEmpty(itemID))
                throw new ArgumentNullException("itemID", ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            if (String.IsNullOrEmpty(Url))
                throw new InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);

            // The same delete URL and success test as Delete, wrapped in a DeleteTaskResult.
            return HandleTaskAsync(string.Format("{0}/uploads/{1}/delete", Url, itemID),
                                   null,
                                   cancellationToken, 
                                   stringResult => new DeleteTaskResult(IsDeleteSuccessful(stringResult)),
                                   null, 
                                   true);
        }
		#endregion Delete methods

		#region Async Delete methods
		/// <summary>
		/// Asynchronous call to delete the file using the provided credentials. Results returned to the DeleteCompleted event.
		/// </summary>
		/// <param name="itemID">Item id to be deleted</param>
		/// <param name="userToken">User defined object that is passed to the completed event handler.</param>
		public void DeleteAsync(string itemID, object userToken = null)
		{
		    // DeleteCompleted is raised only for a task that neither faulted nor was canceled and
		    // that returned a result.
		    Action<System.Threading.Tasks.Task<DeleteTaskResult>> task = (result) =>
		                                                                     {
		                                                                         if (!result.IsFaulted &&
		                                                                             !result.IsCanceled &&
		                                                                             result.Result != null)
                                                                                        OnDeleteCompleted(
		                                                                                     new DeleteEventArgs(
		                                                                                         result.Result.Success,
		                                                                                         userToken));

		                                                                     };

		    // HandeEventBasedTask receives a factory that takes a token, so DeleteTaskAsync runs
		    // with whatever token it supplies.
		    HandeEventBasedTask(token => DeleteTaskAsync(itemID, token), null, task, userToken);
		}

		/// <summary>
		/// Raised with the success flag and the caller's userToken; it does nothing without
		/// subscribers.
		/// </summary>
		private void OnDeleteCompleted(DeleteEventArgs args)
		{
			if (_deleteCompleted != null)
				_deleteCompleted(this, args);
		}

		/// <summary>
		/// Event raised when the delete task is completed.
		/// </summary>
		public event EventHandler<DeleteEventArgs> DeleteCompleted
		{
			// This uses the same compare-exchange subscription loop as UploadCompleted, here for
			// delete results.
			add
			{
				EventHandler<DeleteEventArgs> deleteCompleted = _deleteCompleted;
				EventHandler<DeleteEventArgs> comparand;
				do
				{
					comparand = deleteCompleted;
					EventHandler<DeleteEventArgs> value2 = (EventHandler<DeleteEventArgs>)Delegate.Combine(comparand, value);
					deleteCompleted = System.Threading.Interlocked.CompareExchange(ref _deleteCompleted, value2, comparand);
				}
				while (deleteCompleted != comparand);
			}
			remove
			{
				EventHandler<DeleteEventArgs> deleteCompleted = _deleteCompleted;
				EventHandler<DeleteEventArgs> comparand;
				do
				{
					comparand = deleteCompleted;
					EventHandler<DeleteEventArgs> value2 = (EventHandler<DeleteEventArgs>)Delegate.Remove(comparand, value);
					deleteCompleted = System.Threading.Interlocked.CompareExchange(ref _deleteCompleted, value2, comparand);
				}
				while (deleteCompleted != comparand);
			}
		}
		#endregion Async Delete methods
	}
}
