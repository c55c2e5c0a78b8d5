/*
 * Loads assemblies, optionally sets up Serilog, then registers services and builds the app. If
 * DeveExecutar returns false, the process exits with code 0 before the pipeline is configured or
 * run.
 */
using Radar.API.Extensions;
using Serilog;

public class Program
{
    private static void Main(string[] args)
    {
        AssemblyLoader.LoadAssemblies();

        var builder = WebApplication.CreateBuilder(args);

        if (SerilogConfiguration.ShouldUseSerilog())
            builder.ConfigureLogger();

        builder.ConfigureServices();

        var app = builder.Build();

        if (!app.DeveExecutar())
            Environment.Exit(0);

        app.ConfigureApp();

        app.Run();
    }
}
