/*
 * Queries the location search service with free text and maps each match's location code to a
 * "City, State" label, sorted by code. Errors are caught and never thrown: the caller gets an
 * empty list, or the entries added before the error.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;

namespace WeatherData
{
	public class LocationLookup
	{
		public static SortedList Lookup(string location)
		{
			SortedList locations = new SortedList();
			
			try
			{
				XmlDocument doc = new XmlDocument();
				XmlReaderSettings settings = new XmlReaderSettings();
				// The document is loaded straight from the URL, and DTDs are ignored rather than
				// processed.
				settings.DtdProcessing = DtdProcessing.Ignore;
				using (XmlReader reader = XmlReader.Create("http://ietb.accuweather.com/widget/ietoolbar/locate_city.asp?location=" + Uri.EscapeDataString(location), settings))
				{
					doc.Load(reader);
				}
				XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
				nsmgr.AddNamespace("accu","http://www.accuweather.com");

				XmlNodeList locs = doc.SelectNodes("//accu:location",nsmgr);
				string temp;
				foreach (XmlNode node in locs)
				{
					// City "Springfield" with state "IL" gives the label "Springfield, IL".
					temp = node.Attributes["city"].InnerText + ", " + node.Attributes["state"].InnerText;
					// A repeated location code makes SortedList.Add throw, which ends the loop and
					// returns the entries gathered so far.
					locations.Add(node.Attributes["location"].InnerText,temp);
				}
			}
			catch
			{
			}
			return locations;
		}
	}
}
