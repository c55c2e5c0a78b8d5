/*
 * Reads appSettings with typed defaults. It caches two logging settings in static fields on first
 * access: AtivarLogs as a bool and IgnorarUrlNosLogs as a lowercased array of URLs. Once cached,
 * these values stay fixed for the life of the application domain, even if the configuration
 * changes.
 */
using System;
using System.Configuration;

namespace RadarWebNetMVC.Helpers
{
	public static class ConfigurationHelper
	{
		private static bool? _AtivarLogs = null;
		private static string[] _IgnorarUrlNosLogs = null;

        public static T GetConfig<T>(string configName, T defaultValue)
        {
            var appSetting = ConfigurationManager.AppSettings[configName];
            if (appSetting == null)
            {
                return defaultValue;
            }
            // A missing key returns the default. A present value goes through Convert.ChangeType,
            // so "true" becomes true for a bool, while a value that cannot convert, such as "yes",
            // throws instead of using the default.
            return (T)Convert.ChangeType(appSetting, typeof(T));
        }

        public static bool AtivarLogs
        {
            get
            {
                if (!_AtivarLogs.HasValue)
                {
                    // Nothing is cached if GetConfig throws, so a bad value throws again on every
                    // access.
                    _AtivarLogs = GetConfig("AtivarLogs", false);
                }

                return _AtivarLogs.Value;
            }
        }

        public static string[] IgnorarUrlNosLogs
        {
            get
            {
                if (_IgnorarUrlNosLogs == null)
                {
                    string ignorarUrlNosLogs = GetConfig("IgnorarUrlNosLogs", "");
                    // The empty array is stored first, so a failed split still leaves a non-null
                    // cached value and the setting is not read again.
                    _IgnorarUrlNosLogs = new string[0];
                    if (ignorarUrlNosLogs != null)
                    {
                        try
                        {
                            _IgnorarUrlNosLogs = ignorarUrlNosLogs.ToLower().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // A failure is written to the Windows event log, with the assembly
                                // title as the source and event id 15. Any error while doing so is
                                // swallowed.
                                string sSource = ((System.Reflection.AssemblyTitleAttribute)Attribute.GetCustomAttribute(
                                    System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyTitleAttribute), false)).Title;
                                string sMessage = string.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
                                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName + "." +
                                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                    ex.Message, ex.StackTrace, ex.Source);
                                int iEvent = 15;
                                System.Diagnostics.EventLog.WriteEntry(sSource, sMessage,
                                    System.Diagnostics.EventLogEntryType.Error, iEvent);
                            }
                            catch
                            { }
                        }
                    }
                }
                return _IgnorarUrlNosLogs;
            }
        }
    }
}
