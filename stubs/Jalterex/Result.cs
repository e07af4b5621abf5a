// Stand-in for the Jalterex library, which no package registry serves: only the members this project calls.
namespace Jalterex.Functional
{
    /// <summary>
    /// Outcome of an operation: a success, or a failure with its error message.
    /// </summary>
    public class Result
    {
        #region Constructors
        private Result(bool isSuccess, string error)
        {
            IsSuccess = isSuccess;
            Error = error;
        }
        #endregion

        #region Properties
        public bool IsSuccess { get; }

        public string Error { get; }
        #endregion

        #region Public functions
        public static Result Ok() => new Result(true, null);

        public static Result Fail(string message) => new Result(false, message);
        #endregion
    }
}
