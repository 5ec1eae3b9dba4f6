/*
 * Success or failure as a list of errors; ResultValue adds a payload that only its value
 * constructor sets.
 */
namespace TorveRo.Web.Domain.SharedModels;

/// <summary>
/// A result fails as soon as it holds one error.
/// </summary>
public class Result
{
    private readonly List<Error> _errors = new();

    protected Result()
    {
    }

    protected Result(IEnumerable<Error> errors)
    {
        _errors.AddRange(errors);
    }

    public IReadOnlyList<Error> Errors => _errors;
    public bool IsFailure => _errors.Count > 0;

    /// <summary>
    /// The error list stays mutable, so this turns an existing success into a failure.
    /// </summary>
    public void AddError(Error error) => _errors.Add(error);

    public static Result Success() => new();
    public static Result Failure(Error error) => new(new[] { error });
    public static ResultValue<T> Success<T>(T value) => new(value);
    public static ResultValue<T> Failure<T>(Error error) => new(error);
}

public class ResultValue<T> : Result
{
    public ResultValue()
    {
    }

    public ResultValue(T value)
    {
        Value = value;
    }

    public ResultValue(Error error) : base(new[] { error })
    {
    }

    public ResultValue(IEnumerable<Error> errors) : base(errors)
    {
    }

    /// <summary>
    /// Failure and parameterless constructors leave Value at default, so for reference types
    /// ValueIsNull is true.
    /// </summary>
    public T Value { get; } = default!;
    public bool ValueIsNull => Value is null;
}
