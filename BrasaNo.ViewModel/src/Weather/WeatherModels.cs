/*
 * Turns a weather update response into view models. WeatherData reads the current observation,
 * normalises its raw temperature and picks an image. It then pairs the flat forecast list into
 * ForecastData entries, each with a day period, a night period or both. ForecastData wraps the two
 * periods and falls back to "Unknown" or 0 where a period is missing. It chooses its day and night
 * images once, at construction, and both classes format temperatures with a C suffix for metric
 * and F otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using CLProtoMessages;
using System;

namespace BrasaNo.ViewModel.Weather
{
    public class ForecastData
    {
        /// <summary>
        /// Either period may be null, and every Day* and Night* property and GetTemperatures check
        /// for that instead of throwing.
        /// </summary>
        private ForecastInfo day = null;
        private ForecastInfo night = null;
        private WeatherType weatherType;

        /// <summary>
        /// A fresh GUID per instance, so two ForecastData built from the same periods still get
        /// distinct keys.
        /// </summary>
        public string Key { get; private set; }

        public string DayName
        {
            get
            {
                return day?.PeriodName;
            }
        }

        public string NightName
        {
            get
            {
                return night?.PeriodName;
            }
        }

        public string Name
        {
            get
            {
                // Prefers the day period's name, then the night's, and gives "Unknown" only when
                // neither yields a name.
                return DayName ?? NightName ?? "Unknown";
            }
        }

        public int DayTemperature
        {
            get
            {
                // Reads 0 when there is no day period, so use HasDay to tell a missing period from
                // a real 0°.
                return (int)(day?.Temperature ?? 0);
            }
        }

        public int NightTemperature
        {
            get
            {
                return (int)(night?.Temperature ?? 0);
            }
        }

        public string DaySummary
        {
            get
            {
                return day?.Summary ?? "Unknown";
            }
        }

        public string NightSummary
        {
            get
            {
                return night?.Summary ?? "Unknown";
            }
        }


        public string DayLongText
        {
            get
            {
                return day?.LongText ?? "Unknown";
            }
        }

        public string NightLongText
        {
            get
            {
                return night?.LongText ?? "Unknown";
            }
        }


        /// <summary>
        /// Resolved once in the constructor from the period summary; the flag passed to
        /// GetWeatherImage is true for DayImage and false for NightImage.
        /// </summary>
        public string DayImage { get; private set; }

        public string NightImage { get; private set; }

        public bool HasDay
        {
            get
            {
                return day != null;
            }
        }

        public bool HasNight
        {
            get
            {
                return night != null;
            }
        }

        public ForecastData(ForecastInfo day, ForecastInfo night, WeatherType weatherType)
        {
            Key = Guid.NewGuid().ToString();
            this.day = day;
            this.night = night;
            this.weatherType = weatherType;

            // A missing period passes a null summary straight to GetWeatherImage.
            DayImage = WeatherImages.GetWeatherImage(day?.Summary, true);
            NightImage = WeatherImages.GetWeatherImage(night?.Summary, false);
        }

        public string GetTemperatures()
        {
            // With both periods the values are joined by a slash, e.g. day 20 and night 12 in
            // metric give "20° C / 12° C". A single period gives one value, and neither gives an
            // empty string.
            if(day != null && night != null)
            {
                return $"{DayTemperature}° {(weatherType == WeatherType.Metric ? "C" : "F")} / " +
                    $"{NightTemperature}° {(weatherType == WeatherType.Metric ? "C" : "F")}";
            }
            else if (day != null && night == null)
            {
                return $"{DayTemperature}° {(weatherType == WeatherType.Metric ? "C" : "F")}";
            }
            else if (day == null && night != null)
            {
                return $"{NightTemperature}° {(weatherType == WeatherType.Metric ? "C" : "F")}";
            }
            else
            {
                return "";
            }
        }
    }

    /// <summary>
    /// Built once from a GetWeatherUpdateResponse; every property has a private setter and is set
    /// only in the constructor.
    /// </summary>
    public class WeatherData
    {
        public UnitConversionType Unit { get; private set; }
        public uint LogicalStation { get; private set; }
        public WeatherType WeatherType { get; private set; }
        public int Temperature { get; private set; } = 0;
        public string CurrentCondition { get; private set; }
        public uint CurrentConditionVal { get; private set; }
        public string Image { get; private set; }
        public List<ForecastData> Forecast { get; private set; }

        public WeatherData(GetWeatherUpdateResponse weatherData)
        {
            // On a null or invalid response every property keeps its default, so Forecast stays
            // null and Temperature stays 0.
            if (weatherData == null || !weatherData.IsDataValid) return;

            var currentObs = weatherData?.CurrObsInfo;
            if (currentObs != null)
            {
                Unit = (UnitConversionType)currentObs.Unit;
                LogicalStation = currentObs.LogicalStation;
                WeatherType = (WeatherType)currentObs.WeatherType;

                // A raw value below 4095 is used as is. Above 32768 it becomes 32768 minus the
                // value, e.g. 32778 gives -10. Anything from 4095 to 32768 gives 0.
                if (currentObs.Temperature < 4095)
                {
                    Temperature = (int)currentObs.Temperature;
                }
                else if (currentObs.Temperature > 32768)
                {
                    Temperature = 32768 - (int)currentObs.Temperature;
                }
                else
                {
                    Temperature = 0;
                }

                CurrentCondition = currentObs.CurrentCondition;
                CurrentConditionVal = currentObs.CurrentConditionVal;
                // The day or night icon is chosen by WeatherImages.UseDayIcon, not by the
                // observation itself.
                Image = WeatherImages.GetWeatherImage(CurrentConditionVal, WeatherImages.UseDayIcon());
            }

            Forecast = new List<ForecastData>();
            // Walks the flat list, consuming one or two entries per step. An entry with
            // TemperatureType 0 opens a day, and the entry after it, whatever its own type,
            // becomes that day's night and is skipped by i++. Any other type gives a night-only
            // entry. E.g. types 1,0,1,0 yield a night-only entry, then day plus night, then a
            // final day-only entry because nothing follows it.
            for (int i = 0; i < (weatherData?.SevenDayForecastList?.Count ?? 0); i++)
            {
                ForecastInfo day = null;
                ForecastInfo night = null;

                day = weatherData.SevenDayForecastList[i];
                if (day.TemperatureType == 0u)
                {
                    if (i + 1 < weatherData.SevenDayForecastList.Count)
                    {
                        night = weatherData.SevenDayForecastList[i + 1];
                        i++;
                    }
                }
                else
                {
                    night = day;
                    day = null;
                }

                if (day != null || night != null)
                {
                    Forecast.Add(new ForecastData(day, night, WeatherType));
                }
            }
        }

        /// <summary>
        /// Uses C only for WeatherType.Metric and F for every other value, e.g. 21 in metric gives
        /// "21° C".
        /// </summary>
        public string GetTemperature()
        {
            return $"{Temperature}° {(WeatherType == WeatherType.Metric ? "C" : "F")}";
        }

    }
}
