/*
 * Converts times to local time through DateTime.ToLocalTime. It also keeps per-id dictionaries of
 * Java time zones and calendars, filled on first request by the private helpers. Each calendar is
 * built from the cached zone for the same id.
 */
using System;
using System.Collections.Generic;
using Java.Text;
using Java.Util;
using BrasaNo.Common.Interfaces;

namespace BrasaNo.Droid.Services
{
    class DateTimeResolver : IDateTimeResolver
    {
        private Java.Util.TimeZone GetCachedTimeZone(string id)
        {
            if (!_timezones.ContainsKey(id))
                _timezones.Add(id, Java.Util.TimeZone.GetTimeZone(id));

            return _timezones[id];
        }

        private Calendar GetCalendar(string id)
        {
            if (!_calendars.ContainsKey(id))
            {
                var timeZone = GetCachedTimeZone(id);
                _calendars.Add(id, Calendar.GetInstance(timeZone));
            }

            return _calendars[id];
        }

        private object _lock = new object();
        private Dictionary<string, Java.Util.TimeZone> _timezones = new Dictionary<string, Java.Util.TimeZone>();
        private Dictionary<string, Java.Util.Calendar> _calendars = new Dictionary<string, Calendar>();

        /// <summary>
        /// A Local-kind value is returned unchanged, and an Unspecified one is treated as UTC.
        /// </summary>
        public DateTime ToLocalTimeEx(DateTime dt)
        {
            return dt.ToLocalTime();
        }
    }
}
