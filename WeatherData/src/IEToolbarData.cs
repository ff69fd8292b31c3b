/*
 * Fetches a weather feed for one location, reverses a per-character shift on the response, parses
 * it as XML and keeps references to its sections so the properties and ForecastDetails can read
 * values from them later. UpdateData must succeed before any data property is read, because the
 * node fields and the namespace manager start out null and are only filled there. Failure and
 * CompleteData report the result of the last fetch. Every XPath lookup goes through the shared
 * nsmgr field, which binds the "accu" prefix to the feed's namespace.
 */
using System;
using System.Xml;
using System.Net;
using System.IO;

namespace WeatherData
{
	public class IEToolbarData
	{
		public enum TimePeriod
		{
			DayTime,NightTime
		}

		public enum UnitOfMeasure
		{
			Standard,Metric
		}

		public enum WeatherMetric 
		{
			HighTemp,LowTemp,RealFeelHigh,RealFeelLow,WindSpeed,WindDir,WindGust,MaxUV,Rain,Snow,Precip,Icon,ShortText,LongText,URL
		}

		private string _currentConditionsURL = "";
		private string _currentConditionsRadURL = "";
		private string _radarImage = "";
		private string _15DayURL = "";
		private XmlNode _currentData = null;
		private XmlNode _local = null;
		private XmlNode _watches = null;
		private XmlNode _links = null;
		private XmlNodeList _forecasts = null;
		/// <summary>
		/// Set to true in the constructor and by any failed update, so it is true until an update
		/// succeeds.
		/// </summary>
		private bool _failed;
		/// <summary>
		/// Becomes true on the first successful update and is never set back to false, so it can
		/// stay true while _failed is also true.
		/// </summary>
		private bool _complete;
		/// <summary>
		/// Created by UpdateData and reused by the properties and ForecastDetails, so every lookup
		/// resolves "accu" against the namespace of the last parsed document.
		/// </summary>
		private XmlNamespaceManager nsmgr;
		private XmlNode _units = null;
		
		public IEToolbarData()
		{
			_failed = true;
			_complete = false;
		}

		public string CurrentConditionsURL
		{
			get
			{
				return _currentConditionsURL;
			}
		}
		public string CurrentConditionsRadarImage
		{
			get
			{
				return _radarImage;
			}
		}
		public bool IsWatches
		{
			get
			{
				// Only the exact text "1" counts as active; any other value, including "true",
				// returns false.
				if (_watches.Attributes["isactive"].InnerText == "1")
					return true;
				else
					return false;
			}
		}
		public string WatchURL
		{
			get
			{
				// Needs a successful UpdateData; before that _watches is null.
				return _watches.SelectSingleNode("accu:url",nsmgr).InnerText;
			}
		}
		public string FifteenDayForcastURL
		{
			get
			{
				return _15DayURL;
			}
		}
		public string CurrentConditionsRadURL
		{
			get
			{
				return _currentConditionsRadURL;
			}
		}
		public string CurrentConditionsTemp
		{
			get
			{
				// The unit comes from the feed's units element, so for temp 72 and a unit of F
				// this returns "72&deg F".
				return _currentData.Attributes["temp"].InnerText + "&deg " + _units.Attributes["temp"].Value;
			}
		}
		public string CurrentConditionsText
		{
			get
			{
				return _currentData.Attributes["text"].InnerText;
			}
		}
		public string CurrentConditionsHumidity
		{
			get
			{
				return _currentData.Attributes["hum"].InnerText;
			}
		}
		public string CurrentConditionsVisibility
		{
			get
			{
				// The distance unit is appended after a space, so vis 10 with a unit of MI gives
				// "10 MI".
				return _currentData.Attributes["vis"].InnerText + " " + _units.Attributes["dist"].Value;
			}
		}
        public string CurrentConditionsWind
		{
			get
			{
				// Direction comes first, then speed and unit, so wdir NW, wspd 12 and a unit of
				// MPH give "NW/12 MPH".
				return _currentData.Attributes["wdir"].InnerText + "/" + _currentData.Attributes["wspd"].InnerText
					+ " " + _units.Attributes["speed"].Value;
			}
		}
		public string CurrentConditionsIcon
		{
			get
			{
				return _currentData.Attributes["icon"].InnerText;
			}
		}

		public string LocalCity
		{
			get{return _local.Attributes["city"].InnerText;}
		}
		public string LocalState
		{
			get{return _local.Attributes["state"].InnerText;}
		}
		public bool Failure
		{
			get{return _failed;}
		}
		public bool CompleteData
		{
			get{return _complete;}
		}
		public string WeatherCenterLink
		{
			get
			{
				// Looked up again on every read, so each of these link properties reflects the
				// document from the latest successful update.
				XmlNode temp = _links.SelectSingleNode("accu:weather",nsmgr);
				return temp.Attributes["url"].Value;
			}
		}
		public string WeatherCenterName
		{
			get
			{
				XmlNode temp = _links.SelectSingleNode("accu:weather",nsmgr);
				return temp.Attributes["name"].Value;
			}
		}
		public string Promo1Link
		{
			get
			{
				XmlNode temp = _links.SelectSingleNode("accu:promo1",nsmgr);
				return temp.Attributes["url"].Value;
			}
		}
		public string Promo1Name
		{
			get
			{
				XmlNode temp = _links.SelectSingleNode("accu:promo1",nsmgr);
				return temp.Attributes["name"].Value;
			}
		}
		public string Promo2Link
		{
			get
			{
				XmlNode temp = _links.SelectSingleNode("accu:promo2",nsmgr);
				return temp.Attributes["url"].Value;
			}
		}
		public string Promo2Name
		{
			get
			{
				XmlNode temp = _links.SelectSingleNode("accu:promo2",nsmgr);
				return temp.Attributes["name"].Value;
			}
		}
		public string EggLink
		{
			get
			{
				XmlNode temp = _links.SelectSingleNode("accu:egg",nsmgr);
				return temp.Attributes["url"].Value;
			}
		}
		public string EggName
		{
			get
			{
				XmlNode temp = _links.SelectSingleNode("accu:egg",nsmgr);
				return temp.Attributes["name"].Value;
			}
		}

		public void UpdateData(string location, UnitOfMeasure units)
		{
			try
			{
				// The location is escaped so spaces and ampersands in it cannot break the query,
				// and the enum is sent as its number: Standard gives metric=0 and Metric gives
				// metric=1.
				WebRequest req = WebRequest.Create("http://ietb.accuweather.com/widget/ietoolbar/weather_data_v2.asp?location=" +
					Uri.EscapeDataString(location) + "&watch=0&metric=" + (int)units);
				WebResponse resp = req.GetResponse();
				Stream stream = resp.GetResponseStream();
				StreamReader s = new StreamReader(stream);
				string raw;
				// The reader and the response are closed in the finally block even when reading
				// throws, and the outer catch then records the failure.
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

				// Each character is moved up by 5 code units before parsing, because the response
				// body is not valid XML until this shift is applied.
				for (int i = 0; i < raw.Length; i++)
				{
					newText[i] = (char)(raw[i] + 5);
				}
				string Unescapedstr = new string(newText);

				XmlDocument doc = new XmlDocument();
				// With no resolver, loading the document fetches no external DTDs or entities.
				doc.XmlResolver = null;
				doc.LoadXml(Unescapedstr);

				nsmgr = new XmlNamespaceManager(doc.NameTable);
				nsmgr.AddNamespace("accu","http://www.accuweather.com");

				XmlNode failureNode = null;
				// A failed query is treated as no failure element, so the response is then read as
				// normal data.
				try
				{
					failureNode = doc.SelectSingleNode("//accu:failure",nsmgr);					
				}
				catch{}

				// When the failure element is present, the fields filled by an earlier successful
				// update are left as they were.
				if (failureNode == null)
				{
					_units = doc.SelectSingleNode("//accu:units",nsmgr);
					_local = doc.SelectSingleNode("//accu:local",nsmgr);
					_watches = doc.SelectSingleNode("//accu:watchwarnareas",nsmgr);
					// Each of these lookups throws if its element is missing, and the outer catch
					// turns that into a failure; fields assigned before the throw keep their new
					// values while the rest keep older ones.
					_radarImage = doc.SelectSingleNode("//accu:images/accu:radar",nsmgr).InnerText;
					// The day elements are kept in document order, and the integer overload of
					// ForecastDetails indexes into this list.
					_forecasts = doc.SelectSingleNode("//accu:forecast",nsmgr).SelectNodes("accu:day",nsmgr);
					
					XmlNode cc = doc.SelectSingleNode("//accu:currentconditions",nsmgr);
					_currentConditionsURL = cc.SelectSingleNode("accu:url",nsmgr).InnerText;
					_15DayURL = doc.SelectSingleNode("//accu:forecast/accu:url15",nsmgr).InnerText;

					_currentData = cc.SelectSingleNode("accu:wxc",nsmgr);
					_currentConditionsRadURL = cc.SelectSingleNode("accu:radurl",nsmgr).InnerText;

					_links = doc.SelectSingleNode("//accu:links",nsmgr);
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

		/// <summary>
		/// Returns the requested metric for the day whose date attribute equals forecastdate, or an
		/// empty string when no day matches.
		/// </summary>
		public string ForecastDetails(DateTime forecastdate, TimePeriod timeframe, WeatherMetric metric)
		{
			string str = "";
			// The loop does not stop at a match, so if two days parse to the same date the later
			// one wins.
			foreach (XmlNode day in _forecasts)
			{
				// The attribute is parsed with the current culture and compared exactly, including
				// the time of day, so a forecastdate of 10:00 never matches a day that parses to
				// midnight.
				if (DateTime.Parse(day.Attributes["date"].Value) == forecastdate)
				{
					XmlNode dayorNight;
					XmlNode textForecast;

					// Any period other than DayTime reads the night section.
					if (timeframe == TimePeriod.DayTime)
					{
						dayorNight = day.SelectSingleNode("accu:daytime/accu:wxf",nsmgr);
						textForecast = day.SelectSingleNode("accu:daytime",nsmgr);
					}
					else
					{
						dayorNight = day.SelectSingleNode("accu:nighttime/accu:wxf",nsmgr);
						textForecast = day.SelectSingleNode("accu:nighttime",nsmgr);
					}

					switch (metric)
					{
						case WeatherMetric.HighTemp:
							// Temperatures get "&deg " and the feed's temperature unit, so htmp 75
							// with a unit of F gives "75&deg F", while wind and precipitation
							// values get only a space before their unit.
							str = dayorNight.Attributes["htmp"].Value + "&deg " + _units.Attributes["temp"].Value;
							break;
						case WeatherMetric.LowTemp:
							str = dayorNight.Attributes["ltmp"].Value + "&deg " + _units.Attributes["temp"].Value;
							break;
						case WeatherMetric.RealFeelHigh:
							str = dayorNight.Attributes["rfh"].Value + "&deg " + _units.Attributes["temp"].Value;
							break;
						case WeatherMetric.RealFeelLow:
							str = dayorNight.Attributes["rfl"].Value + "&deg " + _units.Attributes["temp"].Value;
							break;
						case WeatherMetric.WindSpeed:
							str = dayorNight.Attributes["wspd"].Value + " " + _units.Attributes["speed"].Value;
							break;
						case WeatherMetric.WindDir:
							str = dayorNight.Attributes["wdir"].Value;
							break;
						case WeatherMetric.WindGust:
							str = dayorNight.Attributes["wgus"].Value + " " + _units.Attributes["speed"].Value;
							break;
						case WeatherMetric.MaxUV:
							str = dayorNight.Attributes["mxuv"].Value;
							break;
						case WeatherMetric.Rain:
							str = dayorNight.Attributes["rain"].Value + " " + _units.Attributes["prec"].Value;
							break;
						case WeatherMetric.Snow:
							str = dayorNight.Attributes["snow"].Value + " " + _units.Attributes["prec"].Value;
							break;
						case WeatherMetric.Precip:
							str = dayorNight.Attributes["prec"].Value + " " + _units.Attributes["prec"].Value;
							break;
						case WeatherMetric.Icon:
							str = dayorNight.Attributes["icon"].Value;
							break;
						case WeatherMetric.ShortText:
							str = textForecast.SelectSingleNode("accu:txtshort",nsmgr).InnerText;
							break;
						case WeatherMetric.LongText:
							str = textForecast.SelectSingleNode("accu:txtlong",nsmgr).InnerText;
							break;
						// The URL belongs to the whole day, so it is read from the day element
						// rather than from the daytime or nighttime section.
						case WeatherMetric.URL:
							str = day.SelectSingleNode("accu:url",nsmgr).InnerText;
							break;
						default:
							str = "";
							break;
					}

				}
			}

			return str;
		}

		/// <summary>
		/// DayNumber is a zero-based index into the forecast days, so 0 selects the first day
		/// element in the feed.
		/// </summary>
		public string ForecastDetails(int DayNumber, TimePeriod timeframe, WeatherMetric metric)
		{
			string str = "";
			// The XmlNodeList indexer returns null for an index outside the list, so an
			// out-of-range DayNumber yields an empty string rather than an exception.
			XmlNode day = _forecasts[DayNumber];

			if (day != null)
			{
				XmlNode dayorNight;
				XmlNode textForecast;

				if (timeframe == TimePeriod.DayTime)
				{
					dayorNight = day.SelectSingleNode("accu:daytime/accu:wxf",nsmgr);
					textForecast = day.SelectSingleNode("accu:daytime",nsmgr);
				}
				else
				{
					dayorNight = day.SelectSingleNode("accu:nighttime/accu:wxf",nsmgr);
					textForecast = day.SelectSingleNode("accu:nighttime",nsmgr);
				}

				switch (metric)
				{
					case WeatherMetric.HighTemp:
						str = dayorNight.Attributes["htmp"].Value + "&deg " + _units.Attributes["temp"].Value;
						break;
					case WeatherMetric.LowTemp:
						str = dayorNight.Attributes["ltmp"].Value + "&deg " + _units.Attributes["temp"].Value;
						break;
					case WeatherMetric.RealFeelHigh:
						str = dayorNight.Attributes["rfh"].Value + "&deg " + _units.Attributes["temp"].Value;
						break;
					case WeatherMetric.RealFeelLow:
						str = dayorNight.Attributes["rfl"].Value + "&deg " + _units.Attributes["temp"].Value;
						break;
					case WeatherMetric.WindSpeed:
						str = dayorNight.Attributes["wspd"].Value + " " + _units.Attributes["speed"].Value;
						break;
					case WeatherMetric.WindDir:
						str = dayorNight.Attributes["wdir"].Value;
						break;
					case WeatherMetric.WindGust:
						str = dayorNight.Attributes["wgus"].Value + " " + _units.Attributes["speed"].Value;
						break;
					case WeatherMetric.MaxUV:
						str = dayorNight.Attributes["mxuv"].Value;
						break;
					case WeatherMetric.Rain:
						str = dayorNight.Attributes["rain"].Value + " " + _units.Attributes["prec"].Value;
						break;
					case WeatherMetric.Snow:
						str = dayorNight.Attributes["snow"].Value + " " + _units.Attributes["prec"].Value;
						break;
					case WeatherMetric.Precip:
						str = dayorNight.Attributes["prec"].Value + " " + _units.Attributes["prec"].Value;
						break;
					case WeatherMetric.Icon:
						str = dayorNight.Attributes["icon"].Value;
						break;
					case WeatherMetric.ShortText:
						str = textForecast.SelectSingleNode("accu:txtshort",nsmgr).InnerText;
						break;
					case WeatherMetric.LongText:
						str = textForecast.SelectSingleNode("accu:txtlong",nsmgr).InnerText;
						break;
					case WeatherMetric.URL:
						str = day.SelectSingleNode("accu:url",nsmgr).InnerText;
						break;
					default:
						str = "";
						break;
				}
			}
			return str;
		}


	}
}
