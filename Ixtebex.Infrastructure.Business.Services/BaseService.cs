/*
 * Runs a caller's work on the thread pool and turns its outcome into a Result, so exceptions do
 * not escape. Both FailSafeCallAsync overloads end in one try block. A value becomes an Ok result
 * and a Refit ApiException becomes an HttpError through ParseApiException. Cancellation gets an
 * unavailable-server message and anything else a generic one.
 */
using MideTra.Core.FluentResult.Reasons;
using MideTra.Core.FluentResult.Results;
using MideTra.Core.FluentResult.Utils;
using Newtonsoft.Json;
using Refit;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Error = MideTra.Core.FluentResult.Reasons.Error;
using HttpError = MideTra.Core.FluentResult.Reasons.HttpError;

namespace Ixtebex.Infrastructure.Business.Services
{
    public class BaseService
    {
        protected async Task<Result<TDto>> FailSafeCallAsync<TDto>(Func<TDto> func,
            CancellationToken token = default(CancellationToken))
        {
            // func is invoked inside the lambda that Task.Run executes, so it also runs off the
            // calling thread and its exceptions reach the same catch blocks.
            return await FailSafeCallAsync(() => Task.FromResult(func()), token);
        }


        protected async Task<Result<TDto>> FailSafeCallAsync<TDto>(Func<Task<TDto>> asyncFunc,
            CancellationToken token = default(CancellationToken))
        {
            try
            {
                // The token only stops Task.Run from starting the work; once asyncFunc is running
                // it continues unless it watches the token itself.
                var asyncResult =
                    await Task.Run(asyncFunc, token)
                        .ConfigureAwait(false);
                return Results.Ok(asyncResult);
            }
            catch (ApiException apiException)
            {
                return ParseApiException<TDto>(apiException);
            }
            catch (TaskCanceledException canceledException)
            {
                // Reached when the token was cancelled before the work started, or when the work
                // throws TaskCanceledException, as an HttpClient timeout does.
                return Results.Fail<TDto>(
                    new Error("Our server is unavailable at the moment.\nPlease try again later.")
                        .CausedBy(canceledException));
            }
            catch (Exception exception)
            {
                return Results.Fail<TDto>(new Error("Something went wrong.").CausedBy(exception));
            }
        }

        protected Result<TDto> ParseApiException<TDto>(ApiException apiException)
        {
            // A 401 calls the OnUnauthorized hook before the body is parsed, so it runs whatever
            // the body holds. The hook does nothing unless a subclass overrides it.
            if (apiException.StatusCode == HttpStatusCode.Unauthorized)
            {
                OnUnauthorized();
            }

            try
            {
                // Shape for Json.NET to fill: only the error property is read, so a body of
                // {"error":"Expired"} yields the reason Expired.
                var errorBody = new
                {
                    error = string.Empty
                };
                var errorMessage = JsonConvert
                    .DeserializeAnonymousType(apiException.Content, errorBody)
                    .error;
                var errorReason =
                    string.IsNullOrWhiteSpace(errorMessage) ? apiException.Content : errorMessage;

                return Results.Fail<TDto>(new HttpError(errorReason, apiException.StatusCode)
                    .CausedBy(apiException));
            }
            catch
            {
                // Reached when parsing throws, for example on a plain-text or HTML body, which is
                // then used verbatim; a null body gets the fixed message instead.
                return Results.Fail<TDto>(
                    new HttpError(apiException.Content ?? "Server returned an error.",
                            apiException.StatusCode)
                        .CausedBy(apiException));
            }
        }

        protected virtual void OnUnauthorized()
        {
            
        }
    }
}
