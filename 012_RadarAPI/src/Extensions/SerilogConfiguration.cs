/*
 * The config-file check decides whether Serilog is used. The filter drops log events from the
 * exception middleware whose exception ShouldLogException rejects.
 */
using Serilog;

namespace Radar.API.Extensions
{
    public static class SerilogConfiguration
    {
        public const string CONFIG_FILE_NAME = "serilog.config.json";

        public static LoggerConfiguration ConfigureFilter(this LoggerConfiguration logger)
        {
            logger.Filter.ByExcluding(ExclusionPredicate);
            return logger;
        }

        public static bool ShouldUseSerilog()
        {
            // The name is relative, so it is resolved against the process's current directory.
            return File.Exists(CONFIG_FILE_NAME);
        }

        private static bool ExclusionPredicate(Serilog.Events.LogEvent logEvent)
        {
            var name = logEvent.Properties.TryGetValue("SourceContext", out var sourceContext) ? sourceContext?.ToString() : null;
            // An event without an exception passes null, which ShouldLogException answers with
            // true, so the event is kept.
            return name?.Contains(typeof(Microsoft.AspNetCore.Diagnostics.ExceptionHandlerMiddleware).FullName!) == true && ExceptionHandlingConfiguration.ShouldLogException(logEvent.Exception!) == false;
        }
    }
}
