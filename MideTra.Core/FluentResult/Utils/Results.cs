using MideTra.Core.FluentResult.Reasons;
using MideTra.Core.FluentResult.Results;

namespace MideTra.Core.FluentResult.Utils
{
    /// <summary>
    /// Factory methods for results.
    /// </summary>
    public static class Results
    {
        public static Result<TValue> Ok<TValue>(TValue value)
        {
            // The value may be null; with no errors the result still succeeds.
            return new Result<TValue> { Value = value };
        }

        public static Result<TValue> Fail<TValue>(Error error)
        {
            var result = new Result<TValue>();
            result.Errors.Add(error);
            return result;
        }

        public static Result<TValue> Fail<TValue>(string errorMessage)
        {
            // This error carries no exception.
            return Fail<TValue>(new Error(errorMessage));
        }
    }
}
