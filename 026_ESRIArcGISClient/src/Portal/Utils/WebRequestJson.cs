using System;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.IO;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Client.Tasks;
using System.Collections.Generic;
#if NETFX_CORE
#else
using System.Security.Cryptography.X509Certificates;
#endif
#if WINDOWS_PHONE
#elif NETFX_CORE
		using System.Threading.Tasks;
#else
using System.Threading.Tasks;
using System.Windows;
#endif
namespace ESRI.ArcGIS.Client.Portal.Utils
{
	internal class WebRequestJson<T> where T : class
	{
		#region Static Methods
		private static Exception JsonError(string result)
		{
			if (!String.IsNullOrEmpty(result))
			{
				return ServiceException.FromJson(result);
			}

			return null;
		}

		public static Task<T> GetData(ArcGISPortal arcgisPortal, string url, bool forcePost = false)
		{
			return GetData(arcgisPortal, url, null, forcePost);
		}
		public static Task<T> GetData(ArcGISPortal arcgisPortal, string url, IDictionary<string, string> parameters, bool forcePost = false)
		{
			Dictionary<string, string> requestParameters;
			TaskCompletionSource<T> tcs = new TaskCompletionSource<T>();
			if (parameters == null)
				requestParameters = new Dictionary<string, string>();
			else
				requestParameters = new Dictionary<string, string>(parameters);
			if (!requestParameters.ContainsKey("f"))
				requestParameters.Add("f", "json");
			if (arcgisPortal.ClientAppType != null)
				requestParameters.Add("clientAppType", arcgisPortal.ClientAppType);
			if (arcgisPortal.CultureInfo != null)
				requestParameters.Add("culture", arcgisPortal.CultureInfo.Name);
			if (arcgisPortal.Token != null)
				requestParameters.Add("token", arcgisPortal.Token);
			WebRequest webRequest = new WebRequest
							{
								Url = url,
								Parameters = requestParameters,
								ForcePost = forcePost
							};
			webRequest.Completed += (s, e) =>
			{
				Exception ex = e.Error;
				T data = default(T);
				if (e.Error == null)
				{
					if (typeof(T) == typeof(Stream))
						data = e.ResultStream as T;
					else
						ex = GetData(e.Result, ref data);
				}
				if (ex != null)
					tcs.SetException(ex);
				else
					tcs.SetResult(data);
			};
			if (typeof(T) == typeof(Stream))
				webRequest.BeginDownload(null, arcgisPortal.Credentials, null);
			else
				webRequest.BeginRequest(arcgisPortal.Credentials, null);
			return tcs.Task;
		}

		private static Exception GetData(string json, ref T data)
		{
			Exception error = JsonError(json);
			if (error == null)
			{
				try
				{
					data = DataContractSerializationHelper.Deserialize<T>(json, null);
				}
				catch (Exception ex)
				{
					error = ex;
				}
			}
			return error;
		}
		#endregion

		#region Non Static Methods
		public void GetData(ArcGISPortal arcgisPortal, string url, Action<T, Exception> callback, bool forcePost = false)
		{
			GetData(arcgisPortal, url, null, callback, forcePost);
		}
		public void GetData(ArcGISPortal arcgisPortal, string url, IDictionary<string, string> parameters, Action<T, Exception> callback, bool forcePost = false)
		{
			Dictionary<string, string> requestParameters;
			if (parameters == null)
				requestParameters = new Dictionary<string, string>();
			else
				requestParameters = new Dictionary<string, string>(parameters);
			if (!requestParameters.ContainsKey("f"))
				requestParameters.Add("f", "json");
			if (arcgisPortal.ClientAppType != null)
				requestParameters.Add("clientAppType", arcgisPortal.ClientAppType);
			if (arcgisPortal.CultureInfo != null)
				requestParameters.Add("culture", arcgisPortal.CultureInfo.Name);
			if (arcgisPortal.Token != null)
				requestParameters.Add("token", arcgisPortal.Token);
			WebRequest webRequest = new WebRequest
							{
								Url = url,
								Parameters = requestParameters,
								ForcePost = forcePost
							};
			webRequest.Completed += (s, e) =>
			{
				if (e.Error == null)
				{
					var data = default(T);
					Exception ex = null;
					if (typeof (T) == typeof (Stream))
						data = e.ResultStream as T;
					else
						ex = GetData(e.Result, ref data);
					callback(data, ex);
				}
				else
				{
					callback(default(T), e.Error);
				}
			};
			if (typeof(T) == typeof(Stream))
				webRequest.BeginDownload(null, arcgisPortal.Credentials, null);
			else
				webRequest.BeginRequest(arcgisPortal.Credentials, null);
		}

		public void PostMultipartData(ArcGISPortal arcgisPortal, string url, IDictionary<string, string> parameters, StreamContents streamContents, Action<T, Exception> callback)
		{
			Dictionary<string, string> requestParameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
			if (!requestParameters.ContainsKey("f"))
				requestParameters.Add("f", "json");
			if (arcgisPortal.ClientAppType != null)
				requestParameters.Add("clientAppType", arcgisPortal.ClientAppType);
			if (arcgisPortal.CultureInfo != null)
				if (!requestParameters.ContainsKey("culture"))
					requestParameters.Add("culture", arcgisPortal.CultureInfo.Name);
			if (arcgisPortal.Token != null)
				if (!requestParameters.ContainsKey("token"))
					requestParameters.Add("token", arcgisPortal.Token);
			ArcGISWebClient webClient = new ArcGISWebClient();
			webClient.Credentials = arcgisPortal.Credentials;
			webClient.ClientCertificate = arcgisPortal.ClientCertificate;
			webClient.PostMultipartCompleted += (sender, res) =>
			{
				Exception ex = res.Error;
				if (ex == null)
				{
					string result = null;
					if (res.Result != null)
					{
						using (StreamReader reader = new StreamReader(res.Result))
						{
							result = reader.ReadToEnd();
						}
					}
					var data = default(T);
					ex = JsonError(result);
					if (ex == null)
					{
						try
						{
							data = DataContractSerializationHelper.Deserialize<T>(result, null);
						}
						catch (Exception e)
						{
							ex = e;
						}
					}
					callback(data, ex);
				}
				else
				{
					callback(default(T), ex);
				}
			};
			webClient.PostMultipartAsync(new Uri(url), requestParameters, streamContents, null);
		}

		public static Task<T> PostMultipartData(ArcGISPortal arcgisPortal, string url, IDictionary<string, string> parameters, StreamContents streamContents)
		{
			TaskCompletionSource<T> tcs = new TaskCompletionSource<T>();
			Dictionary<string, string> requestParameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
			if (!requestParameters.ContainsKey("f"))
				requestParameters.Add("f", "json");

			if (arcgisPortal.ClientAppType != null)
				requestParameters.Add("clientAppType", arcgisPortal.ClientAppType);
			if (arcgisPortal.CultureInfo != null)
				if (!requestParameters.ContainsKey("culture"))
					requestParameters.Add("culture", arcgisPortal.CultureInfo.Name);
			if (arcgisPortal.Token != null)
				if (!requestParameters.ContainsKey("token"))
					requestParameters.Add("token", arcgisPortal.Token);
			ArcGISWebClient webClient = new ArcGISWebClient();
			webClient.Credentials = arcgisPortal.Credentials;
			webClient.ClientCertificate = arcgisPortal.ClientCertificate;
			webClient.PostMultipartCompleted += (sender, res) =>
			{
				Exception ex = res.Error;
				T data = default(T);
				if (ex == null)
				{
					string result = null;
					if (res.Result != null)
					{
						using (StreamReader reader = new StreamReader(res.Result))
						{
							result = reader.ReadToEnd();
						}
					}
					ex = JsonError(result);
					if (ex == null)
					{
						try
						{
							data = DataContractSerializationHelper.Deserialize<T>(result, null);
						}
						catch (Exception e)
						{
							ex = e;
						}
					}
				}
				if (ex != null)
					tcs.SetException(ex);
				else
					tcs.SetResult(data);
			};
			webClient.PostMultipartAsync(new Uri(url), requestParameters, streamContents, null);
			return tcs.Task;
		}
		#endregion
	}

	internal class StreamContents : List<ArcGISWebClient.StreamContent>
	{
		public void Add(string name, string fileName, string contentType, Stream stream)
		{
			Add(new ArcGISWebClient.StreamContent() { Name = name, Filename = fileName, ContentType = contentType, Stream = stream });
		}
	}
}
