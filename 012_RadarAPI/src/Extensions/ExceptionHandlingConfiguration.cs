/*
 * Turns unhandled request exceptions into a JSON body of the form {"erros": [...]} with a status
 * code chosen by exception type. ConfigureExceptionHandling installs the handler branch, and
 * HandleError picks the status and builds the error entries. WriteErrorResponse labels the current
 * Elastic APM transaction for server errors before writing. ShouldLogException lists the
 * client-input exceptions that the Serilog filter drops from the exception middleware's logs.
 */
using Elastic.Apm;
using Microsoft.AspNetCore.Diagnostics;
using Radar.API.Connection;
using Radar.API.Core.Exceptions;
using System.Text.Json;

namespace Radar.API.Extensions
{
    /// <summary>
    /// One error entry. Index is set only for accumulated errors and Codigo only for
    /// WKAPIException, and null members are left out of the JSON.
    /// </summary>
    internal record WKErroAPI
    {
        public long? Index { get; init; }
        public string Descricao { get; init; }
        public int? Codigo { get; init; }
    }

    public static class ExceptionHandlingConfiguration
    {
        public static IApplicationBuilder ConfigureExceptionHandling(this IApplicationBuilder app)
        {
            app.UseExceptionHandler(errorApp =>
            {
                errorApp.Run(async context =>
                {
                    await HandleError(context);
                });
            });

            return app;
        }

        private static async Task HandleError(HttpContext context)
        {
            var exceptionHandlerPathFeature = context.Features.Get<IExceptionHandlerPathFeature>();

            // Without this feature there is no captured exception, so the response is left
            // untouched.
            if (exceptionHandlerPathFeature == null) { return; }

            context.Response.StatusCode = 500;
            var jsonOptions = new JsonSerializerOptions().ConfigureJson();
            jsonOptions.DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull;
            // Cases are tested top to bottom, so an exception that matches several patterns takes
            // the first. Input errors give 400, and anything unmatched keeps 500 with its message
            // prefixed.
            switch (exceptionHandlerPathFeature.Error)
            {
                case WKAPIException apiException:
                    context.Response.StatusCode = (int)apiException.StatusCode;
                    await WriteErrorResponse(context.Response, jsonOptions, new[] { new WKErroAPI { Descricao = apiException.Message, Codigo = apiException.HResult } });
                    break;
                case WKDadosErro ex:
                    context.Response.StatusCode = 400;
                    await WriteErrorResponse(context.Response, jsonOptions, new[] { new WKErroAPI { Descricao = ex.GetMensagem() } });
                    break;
                case ArgumentException or InputParseErrorException:
                    context.Response.StatusCode = 400;
                    await WriteErrorResponse(context.Response, jsonOptions, new[] { new WKErroAPI { Descricao = exceptionHandlerPathFeature.Error.Message } });
                    break;
                case WKDadosErroAcumulado ex:
                    context.Response.StatusCode = 400;
                    // Each (index, error) pair becomes an entry carrying that index. A null list
                    // makes erros null, which the ignore rule leaves out, so the body is {}.
                    var listaErros = ex.GetErros()?.Select(erro => new WKErroAPI { Index = erro.Item1, Descricao = erro.Item2.GetMensagem() });
                    await WriteErrorResponse(context.Response, jsonOptions, listaErros);
                    break;
                default:
                    await WriteErrorResponse(context.Response, jsonOptions, new[] { new WKErroAPI { Descricao = "Ocorreu um erro inesperado: " + exceptionHandlerPathFeature.Error.Message } });
                    break;
            }
        }

        private static async Task WriteErrorResponse(HttpResponse response, JsonSerializerOptions jsonOptions, IEnumerable<WKErroAPI>? erros)
        {
            // Only 5xx responses label the APM transaction, and they use the first entry. A null
            // Codigo labels error_code with an empty string.
            if (response.StatusCode >= StatusCodes.Status500InternalServerError)
            {
                if (erros?.Any() == true)
                {
                    var firstErro = erros.First();
                    Agent.Tracer.CurrentTransaction?.SetLabel("error_code", firstErro.Codigo.ToString()!);
                    Agent.Tracer.CurrentTransaction?.SetLabel("error_message", firstErro.Descricao.ToString());
                }
            }
            await response.WriteAsJsonAsync(new { erros }, jsonOptions);
        }

        public static bool ShouldLogException(Exception exception)
        {
            if (exception is WKDadosErro || exception is InputParseErrorException || exception is ArgumentException)
            {
                return false;
            }
            return true;
        }
    }
}
