/*
 * Tests UnboundIdentityWebApi, whose login calls throw WebApiException with a localized message
 * instead of returning a status. It also tests WebApiException.ThrowFriendlyExceptionAsync, which
 * turns an HTTP status and a server error code into that exception. A per-test service provider
 * from the shared fixture supplies the client, and the friendly texts come from a resource
 * localizer. The theory table pins each status and code pair to the error code and text it must
 * produce, or to the boolean returned when nothing is thrown.
 */
namespace DraroRel.Tests;

using System.Net;
using System.Resources;
using DraroRel.Proto.Identity;
using DraroRel.Shared.Exceptions;
using DraroRelWebApi.Core.WebApis;
using Microsoft.Extensions.DependencyInjection;
using MyNet.Utilities.Localizing;

/// <summary>
/// The HTTP login of UnboundIdentityWebApi against the stand-in, and the friendly error rules.
/// </summary>
[Collection(IdentityServiceCollection.Name)]
public class UnboundIdentityWebApiTests(IdentityServiceFixture service) : IDisposable
{
  /// <summary>
  /// The texts load from the WebApiTexts resources in the assembly that holds WebApiException and
  /// are looked up for the current UI culture, so the English expectations assume those resources
  /// resolve.
  /// </summary>
  private static readonly ILocalizer Texts = new ResourceLocalizer(new ResourceManager("DraroRel.Shared.Exceptions.WebApiTexts", typeof(WebApiException).Assembly));

  private readonly ServiceProvider _host = service.CreateServices();

  private IUnboundIdentityWebApi Api => _host.GetRequiredService<IUnboundIdentityWebApi>();

  public void Dispose() => _host.Dispose();

  [Fact]
  public async Task LoginAsyncReturnsTheTokensOrAFriendlyError()
  {
    var (userId, username) = await service.RegisterAsync("pw");

    // The password travels as the second argument, with the request's Password left empty.
    var response = await this.Api.LoginAsync(new LoginRequest { Username = username }, "pw");
    var error = await Assert.ThrowsAsync<WebApiException>(() => this.Api.LoginAsync(new LoginRequest { Username = username }, "wrong"));

    Assert.Equal(userId, (await service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = response.AccessToken })).UserId);
    Assert.Equal("The user name or password is incorrect.", error.Message);
    // The code is kept alongside the text, so callers can branch on it without parsing the
    // message.
    Assert.Equal(WebApiException.InvalidUsernameOrPasswordErrorCode, error.ErrorCode);
  }

  [Fact]
  public async Task ExternalLoginAsyncReturnsTheTokensOrAFriendlyError()
  {
    var (userId, username) = await service.RegisterAsync();

    var response = await this.Api.ExternalLoginAsync(new ExternalLoginRequest { Provider = "oidc", Email = username + "@example.org" }, "");
    var error = await Assert.ThrowsAsync<WebApiException>(() => this.Api.ExternalLoginAsync(new ExternalLoginRequest { Provider = "oidc", Email = "nobody@example.org" }, ""));

    Assert.Equal(userId, (await service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = response.AccessToken })).UserId);
    Assert.Equal("Your user account is not linked with this external login.", error.Message);
  }

  /// <summary>
  /// With Conflict, a known code keeps its code and text. The transient provider error passes the
  /// server text through, and any unknown code becomes the duplicate-user error. Unauthorized maps
  /// to the expired-session code even when the server sent UserNotFound. A null expected code marks
  /// statuses that return instead of throwing: true for Continue and false for InternalServerError.
  /// </summary>
  [Theory]
  [InlineData(HttpStatusCode.Conflict, "LicensingMaxNumUsersReachedErrorCode", "LicensingMaxNumUsersReachedErrorCode", "The licence allows no more users.")]
  [InlineData(HttpStatusCode.Conflict, "LicensingFeatureNotSupportedErrorCode", "LicensingFeatureNotSupportedErrorCode", "The licence does not include this feature.")]
  [InlineData(HttpStatusCode.Conflict, WebApiException.InvalidUsernameOrPasswordErrorCode, WebApiException.InvalidUsernameOrPasswordErrorCode, "The user name or password is incorrect.")]
  [InlineData(HttpStatusCode.Conflict, WebApiException.InvalidResetPasswordTokenErrorCode, WebApiException.InvalidResetPasswordTokenErrorCode, "The password reset link is invalid or has expired.")]
  [InlineData(HttpStatusCode.Conflict, WebApiException.UserNotLinkedErrorCode, WebApiException.UserNotLinkedErrorCode, "Your user account is not linked with this external login.")]
  [InlineData(HttpStatusCode.Conflict, WebApiException.UserNotFoundErrorCode, WebApiException.UserNotFoundErrorCode, "Your user account was not found.")]
  [InlineData(HttpStatusCode.Conflict, WebApiException.ExternalProviderTransientErrorErrorCode, WebApiException.ExternalProviderTransientErrorErrorCode, "server text")]
  [InlineData(HttpStatusCode.Conflict, "AnyOtherCode", WebApiException.DuplicateUserErrorCode, "An account with this user name or email already exists.")]
  [InlineData(HttpStatusCode.Unauthorized, WebApiException.UserNotFoundErrorCode, "WebApi_YourAuthenticationTokenHasBeenExpired", "Your session has expired. Please sign in again.")]
  [InlineData(HttpStatusCode.Continue, WebApiException.UserNotFoundErrorCode, null, "True")]
  [InlineData(HttpStatusCode.InternalServerError, WebApiException.UserNotFoundErrorCode, null, "False")]
  public async Task ThrowFriendlyExceptionAsyncMapsEachStatusAndCode(HttpStatusCode status, string errorCode, string? expectedCode, string expected)
  {
    // For rows that do not throw, the expected column holds the returned boolean as text.
    if (expectedCode == null)
    {
      Assert.Equal(bool.Parse(expected), await WebApiException.ThrowFriendlyExceptionAsync(status, errorCode, Texts, "server text"));
      return;
    }

    var error = await Assert.ThrowsAsync<WebApiException>(() => WebApiException.ThrowFriendlyExceptionAsync(status, errorCode, Texts, "server text"));
    // Code and message are compared together, so a failing row reports both at once.
    Assert.Equal((expectedCode, expected), (error.ErrorCode, error.Message));
  }
}
