namespace TemApp.Core.Utilities.Tasks
{
    /// <summary>
    /// The outcome of an operation that may fail without throwing: whether it succeeded and, when it
    /// did not, why.
    /// </summary>
    public class Result
    {
        public Result(bool succeeded, string message)
        {
            Succeeded = succeeded;
            Message = message ?? string.Empty;
        }

        public bool Succeeded { get; }

        public string Message { get; }

        public static Result Ok() => new Result(true, string.Empty);

        public static Result Failed(string message) => new Result(false, message);

        public static Result<T> Ok<T>(T value) => new Result<T>(true, value, string.Empty);

        public static Result<T> Failed<T>(string message) => new Result<T>(false, default(T), message);

        public override string ToString() => Succeeded ? "Ok" : "Failed: " + Message;
    }

    /// <summary>
    /// A <see cref="Result"/> that carries the value of a successful operation.
    /// </summary>
    public class Result<T> : Result
    {
        public Result(bool succeeded, T value, string message) : base(succeeded, message)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
