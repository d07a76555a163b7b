using System.Collections.Generic;
using System.Linq;
using MideTra.Core.FluentResult.Reasons;

namespace MideTra.Core.FluentResult.Results
{
    /// <summary>
    /// The outcome of an operation: a value on success, the errors that stopped it otherwise.
    /// </summary>
    public class Result<TValue>
    {
        public List<Error> Errors { get; } = new List<Error>();

        public bool IsFailed => Errors.Any();

        public bool IsSuccess => !IsFailed;

        public TValue Value { get; internal set; }

        /// <summary>
        /// The messages of all errors, one a line, as they may be shown to the user.
        /// </summary>
        public string UserErrorMessage => string.Join("\n", Errors.Select(e => e.Message));

        public override string ToString()
        {
            return IsSuccess
                ? $"Result: IsSuccess='True', Value='{Value}'"
                : $"Result: IsSuccess='False', Errors='{string.Join("; ", Errors)}'";
        }
    }
}
