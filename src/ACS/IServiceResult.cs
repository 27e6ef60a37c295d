using System.Collections.Generic;

namespace ACS
{
    /// <summary>
    /// A message of a failed service call in one language.
    /// </summary>
    public interface IServiceMessage
    {
        string Language { get; }
        string Message { get; }
    }

    /// <summary>
    /// The result every back-end service returns: the exception text, or the error message in
    /// each language.
    /// </summary>
    public interface IServiceResult
    {
        string Exceptionmessage { get; }
        IEnumerable<IServiceMessage> ErrorMessage { get; }
    }
}
