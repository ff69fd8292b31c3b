/*
 * Fetches the same weather feed with watch=1 and keeps only its watch and warning section, which
 * IsWatches and WatchURL read. The constructor runs the fetch once and UpdateData repeats it, in
 * the same steps as the toolbar class: read the whole body, shift each character up by 5, parse,
 * check for a failure element, then store the section. Unlike that class, the properties return
 * false or an empty string when no section is stored.
 */
using System;
using System.Xml;
using System.Net;
using System.IO;

namespace WeatherData
{
	public class WatchData
	{
		private XmlNode _watches = null;
		private XmlNamespaceManager nsmgr;
		/// <summary>
		/// Defaults to false and is set only by a fetch, so it is true after the last fetch failed
		/// and false after it succeeded.
		/// </summary>
		private bool _failed;
		private bool _complete;


		/// <summary>
		/// Fetches once on construction and does not throw; check Failure to see whether the fetch
		/// succeeded.
		/// </summary>
		public WatchData(string location)
		{
			try
			{
				// No metric parameter is sent here, unlike the toolbar request.
				WebRequest req = WebRequest.Create("http://ietb.accuweather.com/widget/ietoolbar/weather_data_v2.asp?location=" +
					Uri.EscapeDataString(location) + "&watch=1");
				WebResponse resp = req.GetResponse();
				Stream stream = resp.GetResponseStream();
				StreamReader s = new StreamReader(stream);
				string raw;
				try
				{
					raw = s.ReadToEnd();
				}
				finally
				{
					s.Close();
					resp.Close();
				}
				char[] newText = new char[raw.Length];

				for (int i = 0; i < raw.Length; i++)
				{
					newText[i] = (char)(raw[i] + 5);
				}
				string Unescapedstr = new string(newText);

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(Unescapedstr);

				nsmgr = new XmlNamespaceManager(doc.NameTable);
				nsmgr.AddNamespace("accu","http://www.accuweather.com");

				XmlNode failureNode = null;
				try
				{
					failureNode = doc.SelectSingleNode("//accu:failure",nsmgr);					
				}
				catch{}

				if (failureNode == null)
				{
					// A response without this element still counts as a success, but _watches is
					// then null and the properties fall back to their defaults.
					_watches = doc.SelectSingleNode("//accu:watchwarnareas",nsmgr);
					_failed = false;
					_complete = true;
				}
				else
					_failed = true;
			}
			catch
			{
				_failed = true;
			}
		}

		public void UpdateData(string location)
		{
			try
			{
				WebRequest req = WebRequest.Create("http://ietb.accuweather.com/widget/ietoolbar/weather_data_v2.asp?location=" +
					Uri.EscapeDataString(location) + "&watch=1");
				WebResponse resp = req.GetResponse();
				Stream stream = resp.GetResponseStream();
				StreamReader s = new StreamReader(stream);
				string raw;
				try
				{
					raw = s.ReadToEnd();
				}
				finally
				{
					s.Close();
					resp.Close();
				}
				char[] newText = new char[raw.Length];

				for (int i = 0; i < raw.Length; i++)
				{
					newText[i] = (char)(raw[i] + 5);
				}
				string Unescapedstr = new string(newText);

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(Unescapedstr);

				nsmgr = new XmlNamespaceManager(doc.NameTable);
				nsmgr.AddNamespace("accu","http://www.accuweather.com");

				XmlNode failureNode = null;
				try
				{
					failureNode = doc.SelectSingleNode("//accu:failure",nsmgr);					
				}
				catch{}

				// On a failure response _watches keeps the section from an earlier successful
				// fetch.
				if (failureNode == null)
				{
					_watches = doc.SelectSingleNode("//accu:watchwarnareas",nsmgr);
					_failed = false;
					_complete = true;
				}
				else
					_failed = true;
			}
			catch
			{
				_failed = true;
			}
		}

		public bool IsWatches
		{
			get
			{
				if (_watches != null)
				{
					// Only the exact text "1" counts as active.
					if (_watches.Attributes["isactive"].InnerText == "1")
						return true;
					else
						return false;
				}
				else
					return false;
			}
		}
		public string WatchURL
		{
			get
			{
				if (_watches != null)
					return _watches.SelectSingleNode("accu:url",nsmgr).InnerText;
				else
					return "";
			}
		}
		public bool Failure
		{
			get{return _failed;}
		}
		public bool CompleteData
		{
			get{return _complete;}
		}
	}
}
