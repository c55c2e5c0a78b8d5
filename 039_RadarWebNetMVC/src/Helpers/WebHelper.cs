/*
 * Static helpers that truncate a DateTime to the minute and read appSettings as a bool or a typed
 * value.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

namespace RadarWebNetMVC.Helpers
{
	public static class WebHelper
	{
		/// <summary>
		/// Set hora sem segundos
		/// </summary>
		public static DateTime GetHoraSemSegundos(this DateTime data)
		{
			// Seconds and sub-second ticks are dropped and Kind is kept, so 14:35:59.900 becomes
			// 14:35:00.
			return new DateTime(data.Year, data.Month, data.Day, data.Hour, data.Minute, 0, data.Kind);
		}

		public static bool GetBoolAppSetting(string name)
		{
			return GetBoolAppSetting(name, false);
		}

		public static bool GetBoolAppSetting(string name, bool defaultValue)
		{
			bool result;
			string appSettingValue = ConfigurationManager.AppSettings[name];
			// A missing, empty or unparsable value returns the default instead of throwing.
			// bool.TryParse accepts "True" or "false" in any case but not "1".
			if (String.IsNullOrEmpty(appSettingValue) || !bool.TryParse(appSettingValue, out result))
			{
				return defaultValue;
			}

			return result;
		}

        public static T GetConfig<T>(string configName, T defaultValue)
        {
            var appSetting = System.Configuration.ConfigurationManager.AppSettings[configName];
            if (appSetting == null)
                return defaultValue;
            // A missing key gives the default, but a present value that Convert.ChangeType cannot
            // convert throws.
            return (T)Convert.ChangeType(appSetting, typeof(T));
        }
	}
}
