/*
 * A small HTTP client for the running site that sends GETs or URL-encoded form POSTs and returns
 * the body text with the status code. Error statuses are read like any other answer, so tests can
 * assert on them.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace SyleTo.Tests
{
	/// <summary>The site that test.sh started: SITE_URL, or 127.0.0.1:8090.</summary>
	public static class Site
	{
		/// <summary>
		/// Trimming the trailing "/" keeps Url + "/path" from getting a double slash; without
		/// SITE_URL the local address is used.
		/// </summary>
		public static readonly string Url = (Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8090").TrimEnd('/');

		public static string Get(string path)
		{
			int status;
			return Get(path, out status);
		}

		public static string Get(string path, out int status)
		{
			return Send(path, null, out status);
		}

		public static string Post(string path, NameValueCollection form)
		{
			int status;
			return Send(path, form, out status);
		}

		static string Send(string path, NameValueCollection form, out int status)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + path);
			// Each request may take up to 60 seconds before a WebException is thrown.
			request.Timeout = 60000;
			if (form != null)
			{
				StringBuilder body = new StringBuilder();
				foreach (string key in form)
					body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(key)).Append('=').Append(Uri.EscapeDataString(form[key]));
				byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				using (Stream s = request.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
			}
			HttpWebResponse response;
			try { response = (HttpWebResponse)request.GetResponse(); }
			catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
			using (response)
			using (StreamReader reader = new StreamReader(response.GetResponseStream()))
			{
				status = (int)response.StatusCode;
				return reader.ReadToEnd();
			}
		}
	}
}
