namespace DraroRel.Shared.Exceptions;
using System.Net;
using MyNet.Utilities.Localizing;

/// <summary>
/// Specific web api exception to distinguish platform code (bugs) from webapi errors.
/// </summary>
public class WebApiException : FriendlyException, IReadOnlyDictionary<string, string>
{
  #region Constants

  /// <summary>
  ///  Duplicate user error code for the the IWebApi endpoints.
  /// </summary>
  public const string DuplicateUserErrorCode = "WebApi_DuplicateUserAccountFound";

  /// <summary>
  /// Invalid username or password error code for the the IWebApi endpoints.
  /// </summary>
  public const string InvalidUsernameOrPasswordErrorCode = "WebApi_InvalidUsernameOrPasswordWasIncluded";

  /// <summary>
  /// Invalid Reset Password Token error code for the the IWebApi endpoints.
  /// </summary>
  public const string InvalidResetPasswordTokenErrorCode = "WebApi_InvalidResetPasswordTokenWasIncluded";

  /// <summary>
  /// User Not Linked or missing error code for the the IWebApi endpoints.
  /// </summary>
  public const string UserNotLinkedErrorCode = "WebApi_YourUserAccountWasNotLinkedWithExternalLogin";

  /// <summary>
  /// User Not Found error code for the the IWebApi endpoints.
  /// </summary>
  public const string UserNotFoundErrorCode = "WebApi_YourUserAccountWasNotFound";

  /// <summary>
  /// External Provider Transient Error error code.
  /// </summary>
  public const string ExternalProviderTransientErrorErrorCode = "WebApi_ExternalProviderTransientError";
  #endregion

  #region Construction

  /// <summary>
  /// Initializes a new instance of the <see cref="WebApiException"/> class.
  /// </summary>
  /// <param name="message">Message.</param>
  /// <param name="errorCode">Error code.</param>
  public WebApiException(string message, string errorCode)
    : base(message, errorCode)
  {
  }

  /// <summary>
  /// Throws a friendly exception if the client cannot access the identity server.
  /// </summary>
  /// <param name="statusCode">Http Status code.</param>
  /// <param name="errorCode"> Error Code</param>
  /// <param name="localizer">Localizer.</param>
  /// <param name="errorMessage">Error message.</param>
  /// <returns>No retry required.</returns>
  public static Task<bool> ThrowFriendlyExceptionAsync(HttpStatusCode statusCode, string errorCode, ILocalizer localizer, string errorMessage)
  {
    // Stays null unless a rule below matches. A later match overwrites an earlier one.
    WebApiException? friendlyEx = null;
    if (statusCode == HttpStatusCode.Conflict)
    {
      // Only these two licensing codes get their own 409 message. They are plain strings, not
      // constants of this class.
      var numCodes = new[]
        { "LicensingMaxNumUsersReachedErrorCode", "LicensingFeatureNotSupportedErrorCode" };
      if (numCodes.Contains(errorCode))
      {
        friendlyEx = new WebApiException(localizer.Localize(errorCode), errorCode);
      }
    }

    // Every 401 maps to the expired-token message, whatever errorCode the server sent.
    if (statusCode == HttpStatusCode.Unauthorized)
    {
      // 401. 
      friendlyEx = new WebApiException(localizer.Localize("WebApi_YourAuthenticationTokenHasBeenExpired"), "WebApi_YourAuthenticationTokenHasBeenExpired");
    }

    if (statusCode == HttpStatusCode.Conflict)
    {
      if (errorCode == InvalidUsernameOrPasswordErrorCode)
      {
        friendlyEx = new WebApiException(localizer.Localize(InvalidUsernameOrPasswordErrorCode), InvalidUsernameOrPasswordErrorCode);
      }

      if (errorCode == InvalidResetPasswordTokenErrorCode)
      {
        friendlyEx = new WebApiException(localizer.Localize(InvalidResetPasswordTokenErrorCode), InvalidResetPasswordTokenErrorCode);
      }

      if (errorCode == UserNotLinkedErrorCode)
      {
        friendlyEx = new WebApiException(localizer.Localize(UserNotLinkedErrorCode), UserNotLinkedErrorCode);
      }

      if (errorCode == UserNotFoundErrorCode)
      {
        friendlyEx = new WebApiException(localizer.Localize(UserNotFoundErrorCode), UserNotFoundErrorCode);
      }

      if (errorCode == ExternalProviderTransientErrorErrorCode)
      {
        // Uses the server's errorMessage as it is, not a localized text.
        friendlyEx = new WebApiException(errorMessage, ExternalProviderTransientErrorErrorCode);
      }
    }

    // fallback is duplicate login.
    if (friendlyEx == null && statusCode == HttpStatusCode.Conflict)
    {
      // Any other 409 ends here, reported as a duplicate account.
      friendlyEx = new WebApiException(localizer.Localize(DuplicateUserErrorCode), DuplicateUserErrorCode);
    }

    // 100 Continue is the only status that returns true, and it never builds an exception.
    if (statusCode == HttpStatusCode.Continue)
    {
      return Task.FromResult(true);
    }

    if (friendlyEx != null)
    {
      // The method is not async, so this throws synchronously at the call rather than through the
      // returned task.
      throw friendlyEx;
    }

    // Any other status, including 5xx, returns false without throwing.
    return Task.FromResult(false);
  }
  #endregion
}
