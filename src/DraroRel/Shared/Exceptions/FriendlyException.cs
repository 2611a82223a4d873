namespace DraroRel.Shared.Exceptions;

using System.Collections;

/// <summary>
/// An exception whose message can be shown to the user as it is. Its error details (the error code
/// and the message) read as a dictionary.
/// </summary>
public class FriendlyException : Exception, IReadOnlyDictionary<string, string>
{
  private readonly Dictionary<string, string> _errorDetails;

  /// <summary>
  /// Initializes a new instance of the <see cref="FriendlyException"/> class.
  /// </summary>
  /// <param name="message">Message.</param>
  /// <param name="errorCode">Error code.</param>
  public FriendlyException(string message, string errorCode)
    : base(message)
  {
    this.ErrorCode = errorCode;
    _errorDetails = new Dictionary<string, string> { ["errorCode"] = errorCode, ["errorMessage"] = message };
  }

  /// <summary> Error code. </summary>
  public string ErrorCode { get; }

  /// <summary> Number of error details. </summary>
  public int Count => _errorDetails.Count;

  /// <summary> Names of the error details. </summary>
  public IEnumerable<string> Keys => _errorDetails.Keys;

  /// <summary> Values of the error details. </summary>
  public IEnumerable<string> Values => _errorDetails.Values;

  /// <summary> The error detail of that name. </summary>
  public string this[string key] => _errorDetails[key];

  /// <summary> Whether an error detail of that name exists. </summary>
  public bool ContainsKey(string key) => _errorDetails.ContainsKey(key);

  /// <summary> Reads the error detail of that name. </summary>
  public bool TryGetValue(string key, out string value) => _errorDetails.TryGetValue(key, out value!);

  /// <summary> Enumerates the error details. </summary>
  public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => _errorDetails.GetEnumerator();

  IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
}
