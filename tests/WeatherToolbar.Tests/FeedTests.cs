using System;
using WeatherData;
using Xunit;

namespace WeatherToolbar.Tests
{
    public class FeedTests
    {
        public FeedTests()
        {
            Feed.Start();
        }

        private static IEToolbarData Load(string location, IEToolbarData.UnitOfMeasure units)
        {
            IEToolbarData data = new IEToolbarData();
            data.UpdateData(location, units);
            return data;
        }

        [Fact]
        public void LoadsStandardUnitsWithTheGettersFormats()
        {
            IEToolbarData data = Load("62701", IEToolbarData.UnitOfMeasure.Standard);

            Assert.False(data.Failure);
            Assert.True(data.CompleteData);
            Assert.Equal("Springfield", data.LocalCity);
            Assert.Equal("IL", data.LocalState);
            Assert.Equal("72&deg F", data.CurrentConditionsTemp);
            Assert.Equal("Sunny", data.CurrentConditionsText);
            Assert.Equal("45%", data.CurrentConditionsHumidity);
            Assert.Equal("10 MI", data.CurrentConditionsVisibility);
            Assert.Equal("NW/10 MPH", data.CurrentConditionsWind);
            Assert.Equal("01", data.CurrentConditionsIcon);
            Assert.Equal("http://www.forecast-site.example/radar/62701.png", data.CurrentConditionsRadarImage);
            Assert.Equal("http://www.forecast-site.example/15day.asp?location=62701", data.FifteenDayForcastURL);
            Assert.True(data.IsWatches);
            Assert.Equal("Severe Weather Center", data.WeatherCenterName);
            Assert.Equal("Storm Chasers", data.Promo1Name);
            Assert.Equal("80&deg F", data.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp));
            Assert.Equal("12 MPH", data.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.WindSpeed));
            Assert.Equal("0.75 IN", data.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.Rain));
            Assert.Equal("Thunderstorms late at night", data.ForecastDetails(0, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.LongText));
        }

        [Fact]
        public void LoadsMetricUnitsConverted()
        {
            IEToolbarData data = Load("62701", IEToolbarData.UnitOfMeasure.Metric);

            Assert.False(data.Failure);
            Assert.Equal("22&deg C", data.CurrentConditionsTemp);
            Assert.Equal("16 KM", data.CurrentConditionsVisibility);
            Assert.Equal("NW/16 KPH", data.CurrentConditionsWind);
            Assert.Equal("27&deg C", data.ForecastDetails(0, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp));
            Assert.Equal("5.1 MM", data.ForecastDetails(1, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.Precip));
        }

        [Fact]
        public void ForecastDetailsByDayIndexAndByDate()
        {
            IEToolbarData data = Load("62701", IEToolbarData.UnitOfMeasure.Standard);

            Assert.Equal("Clear", data.ForecastDetails(1, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.ShortText));
            Assert.Equal("http://www.forecast-site.example/forecast.asp?location=62701&day=2", data.ForecastDetails(1, IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.URL));
            Assert.Equal("", data.ForecastDetails(2, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp));

            Assert.Equal("80&deg F", data.ForecastDetails(DateTime.Today, IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp));
            Assert.Equal("48&deg F", data.ForecastDetails(DateTime.Today.AddDays(1), IEToolbarData.TimePeriod.NightTime, IEToolbarData.WeatherMetric.LowTemp));
            Assert.Equal("", data.ForecastDetails(DateTime.Today.AddDays(5), IEToolbarData.TimePeriod.DayTime, IEToolbarData.WeatherMetric.HighTemp));
        }

        [Fact]
        public void UnknownLocationSetsFailure()
        {
            IEToolbarData data = Load("00000", IEToolbarData.UnitOfMeasure.Standard);

            Assert.True(data.Failure);
            Assert.False(data.CompleteData);
        }

        [Fact]
        public void WatchDataReportsActiveWatchesAndFailures()
        {
            WatchData watches = new WatchData("62701");
            Assert.False(watches.Failure);
            Assert.True(watches.IsWatches);
            Assert.Equal("http://www.forecast-site.example/watches.asp?location=62701", watches.WatchURL);

            watches.UpdateData("01103");
            Assert.False(watches.Failure);
            Assert.False(watches.IsWatches);

            WatchData unknown = new WatchData("00000");
            Assert.True(unknown.Failure);
            Assert.False(unknown.CompleteData);
            Assert.False(unknown.IsWatches);
        }

        [Fact]
        public void LocationLookupListsEveryMatchAndNoneForAnEmptySearch()
        {
            var matches = LocationLookup.Lookup("springfield");
            Assert.Equal(2, matches.Count);
            Assert.Equal("Springfield, MA", matches["01103"]);
            Assert.Equal("Springfield, IL", matches["62701"]);

            Assert.Empty(LocationLookup.Lookup(""));
        }
    }
}
