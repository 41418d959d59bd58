/*
 * Picks a weather icon file name either from a numeric condition code or from a free-text forecast
 * summary matched against keywords. Each condition is first folded into a WeatherConditionIcons
 * category, and the category together with a day/night flag selects a PNG name. Clear, partly
 * cloudy, light rain and light snow have separate day and night files; the other categories share
 * one file. UseDayIcon supplies the flag from a fixed daytime window. Unmapped conditions and any
 * exception give null instead of a file name.
 */
using BrasaNo.Common.Logger;
using System;
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Weather
{
  public class WeatherImages
  {
    public WeatherImages()
    {

    }

    /// <summary>
    /// Fixed daytime window in local clock hours, with no adjustment for date or location.
    /// </summary>
    private const int WEATHER_SUNRISE_HOUR = 6;
    private const int WEATHER_SUNSET_HOUR = 18;

    /// <summary>
    /// Day means hour 6 through 17 inclusive: 06:00 and 17:59 give day, while 05:59 and 18:00 give
    /// night. With no argument the current local time is used.
    /// </summary>
    public static bool UseDayIcon(DateTime? dateTime = null)
    {
      return dateTime == null
          ? DateTime.Now.Hour >= WEATHER_SUNRISE_HOUR && DateTime.Now.Hour < WEATHER_SUNSET_HOUR
          : (dateTime.Value.Hour >= WEATHER_SUNRISE_HOUR && dateTime.Value.Hour < WEATHER_SUNSET_HOUR);
    }
    /// <summary>
    /// Text path: the summary is reduced to a condition by keyword, so only the conditions that
    /// lookup can return are reachable, with clear as the fallback.
    /// </summary>
    public static string GetWeatherImage(string forecastSummary, bool dayIcon)
    {
      return WeatherImages.GetWeatherImage(WeatherImages.GetWeatherConditionFromSummary(forecastSummary), dayIcon);
    }

    /// <summary>
    /// The number is cast straight to WeatherConditions, so codes map by member order (0 is
    /// WEATHER_CLEAR, 13 is WEATHER_THUNDERSTORM). A value with no matching case, including
    /// WEATHER_UNKNOWN, yields null.
    /// </summary>
    public static string GetWeatherImage(uint weatherCondition, bool dayIcon)
    {
      return WeatherImages.GetWeatherImage((WeatherImages.WeatherConditions)weatherCondition, dayIcon);
    }

    public static string GetWeatherImage(
        WeatherImages.WeatherConditions weatherCondition,
        bool dayIcon)
    {
      try
      {
        string fileName;
        // Starts as unknown so that a condition without a case below reaches the default branch
        // and returns null.
        WeatherImages.WeatherConditionIcons conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_UNKNOWN;
        // Several conditions share a category: freezing rain and ice pellets show heavy rain, hail
        // shows heavy snow, a funnel cloud shows the storm icon, and rain mixed with snow shows
        // light snow.
        switch (weatherCondition)
        {
          case WeatherImages.WeatherConditions.WEATHER_CLEAR:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_CLEAR;
            break;
          case WeatherImages.WeatherConditions.WEATHER_FEW_CLOUDS:
          case WeatherImages.WeatherConditions.WEATHER_PARTLY_CLOUDY:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_PARTLY_CLOUDY;
            break;
          case WeatherImages.WeatherConditions.WEATHER_MOSTLY_CLOUDY:
          case WeatherImages.WeatherConditions.WEATHER_OVERCAST:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_CLOUDY;
            break;
          case WeatherImages.WeatherConditions.WEATHER_LIGHT_RAIN:
          case WeatherImages.WeatherConditions.WEATHER_SHOWERS_IN_VICINITY:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_LIGHT_RAIN;
            break;
          case WeatherImages.WeatherConditions.WEATHER_RAIN:
          case WeatherImages.WeatherConditions.WEATHER_RAIN_SHOWERS:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_RAIN;
            break;
          case WeatherImages.WeatherConditions.WEATHER_RAIN_SNOW:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_LIGHT_SNOW;
            break;
          case WeatherImages.WeatherConditions.WEATHER_SNOW:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_SNOW;
            break;
          case WeatherImages.WeatherConditions.WEATHER_FOG:
          case WeatherImages.WeatherConditions.WEATHER_SMOKE:
          case WeatherImages.WeatherConditions.WEATHER_DUST:
          case WeatherImages.WeatherConditions.WEATHER_HAZE:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_FOG;
            break;
          case WeatherImages.WeatherConditions.WEATHER_THUNDERSTORM:
          case WeatherImages.WeatherConditions.WEATHER_THUNDERSTORM_IN_VICINITY:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_STORM;
            break;
          case WeatherImages.WeatherConditions.WEATHER_FREEZING_RAIN:
          case WeatherImages.WeatherConditions.WEATHER_FREEZING_RAIN_SNOW:
          case WeatherImages.WeatherConditions.WEATHER_RAIN_ICE_PELLETS:
          case WeatherImages.WeatherConditions.WEATHER_FREEZING_RAIN_RAIN:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_RAIN;
            break;
          case WeatherImages.WeatherConditions.WEATHER_HAIL:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_SNOW;
            break;
          case WeatherImages.WeatherConditions.WEATHER_WINDY:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_WINDY;
            break;
          case WeatherImages.WeatherConditions.WEATHER_FUNNEL_CLOUD:
            conditionIcons = WeatherImages.WeatherConditionIcons.WEATHER_ICON_STORM;
            break;
        }
        // Example: WEATHER_FEW_CLOUDS becomes the partly cloudy category, then
        // partly_cloudy_day.png when dayIcon is true and partly_cloudy_night.png when it is false.
        if (dayIcon)
        {
          switch (conditionIcons)
          {
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_CLEAR:
              fileName = "clear_day.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_CLOUDY:
              fileName = "cloudy.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_PARTLY_CLOUDY:
              fileName = "partly_cloudy_day.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_RAIN:
              fileName = "heavy_rain.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_SNOW:
              fileName = "heavy_snow.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_LIGHT_RAIN:
              fileName = "light_rain_day.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_LIGHT_SNOW:
              fileName = "light_snow_day.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_FOG:
              fileName = "fog.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_STORM:
              fileName = "storm.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_WINDY:
              fileName = "wind.png";
              break;
            default:
              fileName = null;
              break;
          }
        }
        else
        {
          // Night differs from day only for clear, partly cloudy, light rain and light snow; the
          // other categories reuse the day file names.
          switch (conditionIcons)
          {
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_CLEAR:
              fileName = "clear_night.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_CLOUDY:
              fileName = "cloudy.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_PARTLY_CLOUDY:
              fileName = "partly_cloudy_night.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_RAIN:
              fileName = "heavy_rain.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_HEAVY_SNOW:
              fileName = "heavy_snow.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_LIGHT_RAIN:
              fileName = "light_rain_night.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_LIGHT_SNOW:
              fileName = "light_snow_night.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_FOG:
              fileName = "fog.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_STORM:
              fileName = "storm.png";
              break;
            case WeatherImages.WeatherConditionIcons.WEATHER_ICON_WINDY:
              fileName = "wind.png";
              break;
            default:
              fileName = null;
              break;
          }
        }
        return fileName;
      }
      catch (Exception ex)
      {
        // Any exception is written out and reported as null, the same result as an unmapped
        // condition.
        Output.WriteLine(ex);
      }
      return null;
    }

    /// <summary>
    /// Returns the condition of the first keyword found in the summary, compared case-insensitively
    /// under the current culture; a null summary or no hit gives WEATHER_CLEAR. The table is
    /// rebuilt on each call. A summary can contain keywords of several conditions, so the order of
    /// checks decides the result, and more specific entries such as "light snow" are added before
    /// the broader "snow" and "rain".
    /// </summary>
    private static WeatherImages.WeatherConditions GetWeatherConditionFromSummary(
        string forecastSummary)
    {
      Dictionary<WeatherImages.WeatherConditions, string[]> dictionary = new Dictionary<WeatherImages.WeatherConditions, string[]>();
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_FUNNEL_CLOUD, new string[1]
      {
                "funnel"
      });
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_THUNDERSTORM, new string[1]
      {
                "thunderstorm"
      });
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_RAIN_SNOW, new string[7]
      {
                "light snow",
                "snow showers",
                "wintry mix",
                "ice",
                "slight chc snow",
                "flurr",
                "rain and snow"
      });
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_SNOW, new string[1]
      {
                "snow"
      });
      // Thunderstorm chances count as light rain here; a summary that names an actual thunderstorm
      // is already caught by the earlier "thunderstorm" entry.
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_LIGHT_RAIN, new string[8]
      {
                "Chance Tstms",
                "Chance T-storms",
                "Chance Rain",
                "T-storms Likely",
                "Tstms Likely",
                "drizzle",
                 "rain",
                 "showers"
      });
      // A "windy" or breezy summary maps to partly cloudy, because this lookup never returns
      // WEATHER_WINDY.
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_PARTLY_CLOUDY, new string[6]
      {
                "partly",
                "increasing",
                "decreasing",
                "windy",
                "breez",
                "mix of sun and cloud"
      });
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_MOSTLY_CLOUDY, new string[4]
      {
                "overcast",
                "cloud",
                "Slight Chc Tstms",
                "Slight Chance T-storms"
      });
      dictionary.Add(WeatherImages.WeatherConditions.WEATHER_FOG, new string[1]
      {
                "fog"
      });
      // With keys visited in the order they were added, "Light Snow Showers" hits "light snow"
      // under WEATHER_RAIN_SNOW before "snow" or "showers" are tried, giving light_snow_day.png by
      // day. "Mostly Cloudy" passes every earlier list and hits "cloud" under
      // WEATHER_MOSTLY_CLOUDY, giving cloudy.png.
      foreach (WeatherImages.WeatherConditions key in dictionary.Keys)
      {
        foreach (string strB in dictionary[key])
        {
          if ((forecastSummary != null ? (forecastSummary.Contains(strB, StringComparison.CurrentCultureIgnoreCase) ? 1 : 0) : 0) != 0)
            return key;
        }
      }
      return WeatherImages.WeatherConditions.WEATHER_CLEAR;
    }

    /// <summary>
    /// Categories between a condition and a file name; WEATHER_ICON_UNKNOWN has no file and leads
    /// to null.
    /// </summary>
    public enum WeatherConditionIcons
    {
      WEATHER_ICON_CLEAR,
      WEATHER_ICON_PARTLY_CLOUDY,
      WEATHER_ICON_CLOUDY,
      WEATHER_ICON_LIGHT_RAIN,
      WEATHER_ICON_HEAVY_RAIN,
      WEATHER_ICON_LIGHT_SNOW,
      WEATHER_ICON_HEAVY_SNOW,
      WEATHER_ICON_STORM,
      WEATHER_ICON_FOG,
      WEATHER_ICON_WINDY,
      WEATHER_ICON_UNKNOWN = 4095,
    }

    /// <summary>
    /// Member order fixes the numeric codes the uint overload accepts, from WEATHER_CLEAR = 0 to
    /// WEATHER_HAZE = 23, so inserting or reordering members changes how incoming codes are read.
    /// </summary>
    public enum WeatherConditions
    {
      WEATHER_CLEAR,
      WEATHER_MOSTLY_CLOUDY,
      WEATHER_FEW_CLOUDS,
      WEATHER_PARTLY_CLOUDY,
      WEATHER_OVERCAST,
      WEATHER_FOG,
      WEATHER_SMOKE,
      WEATHER_FREEZING_RAIN,
      WEATHER_HAIL,
      WEATHER_FREEZING_RAIN_SNOW,
      WEATHER_RAIN_ICE_PELLETS,
      WEATHER_RAIN_SNOW,
      WEATHER_RAIN_SHOWERS,
      WEATHER_THUNDERSTORM,
      WEATHER_SNOW,
      WEATHER_WINDY,
      WEATHER_SHOWERS_IN_VICINITY,
      WEATHER_FREEZING_RAIN_RAIN,
      WEATHER_THUNDERSTORM_IN_VICINITY,
      WEATHER_LIGHT_RAIN,
      WEATHER_RAIN,
      WEATHER_FUNNEL_CLOUD,
      WEATHER_DUST,
      WEATHER_HAZE,
      WEATHER_UNKNOWN = 4095,
    }
  }
}
