/*
 * Appends timestamped entries to one log file, with a single lock serializing writers. If the path
 * or a write fails, it falls back to the Windows event log. Error and Info only add a prefix and
 * call WriteLine, which opens, appends and closes the file on every call. Entries from the
 * filters' background tasks therefore interleave only at whole-entry boundaries.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace RadarWebNetMVC.Helpers
{
	public static class LogHelper
	{
		/// <summary>
		/// The path is computed once when the class initializes, so the date in the file name stays
		/// fixed for the application's lifetime. If computing it fails, the path stays empty and
		/// every write then ends in the event log.
		/// </summary>
		private static readonly string _path = PathLog();
		private static readonly object _lock = new object();
		private static readonly string _traco = string.Concat(Enumerable.Repeat("-", 80));
		private static string PathLog()
		{
			string path = "";
			try
			{
				string pathAssembly = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
				// The file goes in the parent of the assembly's folder and is named after the
				// assembly plus the date. For example, C:\site\bin\App.dll logs to
				// C:\site\App-yyyyMMdd.log.
				path = Path.Combine(Directory.GetParent(Path.GetDirectoryName(pathAssembly)).FullName,
				   Path.GetFileNameWithoutExtension(pathAssembly) + DateTime.Today.ToString("-yyyyMMdd") + ".log");
			}
			catch (Exception ex)
			{
				try
				{
					string sSource = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(
						Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
					string sMessage = string.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
						MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name,
						ex.Message, ex.StackTrace, ex.Source);
					// Event id 10 is used for path failures and 11 for write failures. Errors
					// while writing to the event log are swallowed.
					int iEvent = 10;
					EventLog.WriteEntry(sSource, sMessage, EventLogEntryType.Error, iEvent);
				}
				catch
				{ }
			}

			return path;
		}

		public static void WriteLine(string message)
		{
			lock (_lock)
			{
				try
				{
					using (StreamWriter logger = File.AppendText(_path))
					{
						// Each entry is two 80-dash separator lines, then the local time with
						// microseconds, "=>" and the message.
						string log = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ffffff") + " => " + message;
						logger.WriteLine(_traco);
						logger.WriteLine(_traco);
						logger.WriteLine(log);
					}
				}
				catch (Exception ex)
				{
					try
					{
						string sSource = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(
							Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
						string sMessage = string.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}",
							MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name,
							ex.Message, ex.StackTrace, ex.Source);
						int iEvent = 11;
						EventLog.WriteEntry(sSource, sMessage, EventLogEntryType.Error, iEvent);
					}
					catch
					{ }
				}
			}
		}

		public static void Error(string message)
		{
			WriteLine("***ERROR: " + message);
		}

		public static void Error(string message, Exception ex)
		{
			// Appends the exception's message and stack trace, but not its inner exceptions,
			// before Error adds the ***ERROR: prefix.
			Error(message + " Message: " + ex.Message + ", StackTrace: " + ex.StackTrace);
		}

		public static void Info(string message)
		{
			WriteLine("Info: " + message);
		}
	}
}
