// Stand-in identity service: not the real sign-in service, an in-memory replacement for trying the
// library against.
namespace IdentityServer;

using System.Net;

/// <summary>
/// A refused call: the HTTP status and the WebApiException error code the service answers with.
/// </summary>
public class IdentityError(HttpStatusCode status, string errorCode, string message) : Exception(message)
{
  /// <summary> HTTP status. </summary>
  public HttpStatusCode Status { get; } = status;

  /// <summary> Error code. </summary>
  public string ErrorCode { get; } = errorCode;
}
