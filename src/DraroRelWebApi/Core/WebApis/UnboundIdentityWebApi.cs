/*
 * Login and external login over HTTP against the identity service, using an HttpClient this class
 * builds from configuration. Both calls funnel into PostLoginAsync, which posts the request with a
 * deferred captcha factory. A failed reply becomes a WebApiException or an HttpRequestException;
 * otherwise the LoginResponse is read from the JSON body.
 */
namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Exceptions;
using Microsoft.Extensions.Configuration;
using DraroRel.Proto.Identity;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Http;
using MyNet.Utilities.Localizing;
using DraroRel.Shared.Auth;
using System.Text.Json;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using MyNet.Caching.Interfaces;
using DraroRel.Versions.v1;
using DraroRel.Shared.Auth.Web;
using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// HTTP login against the identity service at the configured address (IdentityApi:BaseAddress).
/// A failed answer goes through <see cref="WebApiException.ThrowFriendlyExceptionAsync"/> with its
/// status, error code and message, so the caller gets a <see cref="WebApiException"/> with a
/// localized message.
/// </summary>
public class UnboundIdentityWebApi : WebApiBase, IUnboundIdentityWebApi
{
  private readonly ILocalizer _localizer;

  // ====================

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
  public UnboundIdentityWebApi(
    [FromKeyedServices(WebApiCacheUsage.LongTermDistributed)] ICacheManager cache,
    ILocalizer localizer,
    IConfiguration configuration)
    : base(cache)
  {
    _localizer = localizer;
    // Replaces the base HttpClient with one aimed at IdentityApi:BaseAddress; a missing key gives
    // null, and the Uri constructor then throws ArgumentNullException during construction.
    // Requests ask for HTTP/2 and accept only that version or a higher one.
    this.HttpClient = new HttpClient
    {
      BaseAddress = new Uri(configuration["IdentityApi:BaseAddress"]!),
      DefaultRequestVersion = System.Net.HttpVersion.Version20,
      DefaultVersionPolicy = HttpVersionPolicy.RequestVersionOrHigher,
    };
  }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

  // ====================

  /// <inheritdoc />
  public Task<LoginResponse> LoginAsync(LoginRequest request, string password, CancellationToken? ct = null)
  {
    return this.PostLoginAsync(this.GetLocalizedUri("Login"), request, () => request.CreateCaptchaContext(password), ct ?? CancellationToken.None);
  }

  /// <inheritdoc />
  public Task<LoginResponse> ExternalLoginAsync(ExternalLoginRequest request, string password, CancellationToken? ct = null)
  {
    return this.PostLoginAsync(this.GetLocalizedUri("ExternalLogin"), request, () => request.CreateCaptchaContext(password), ct ?? CancellationToken.None);
  }

  private async Task<LoginResponse> PostLoginAsync(Uri uri, object request, Func<CaptchaContext> createCaptchaContext, CancellationToken ct)
  {
    // using disposes the reply when the method returns, after the body has been read.
    using var response = await this.PostAsync(uri, request, ct, createCaptchaContext);
    if (!response.IsSuccessStatusCode)
    {
      // The service answers a failure with {"errorCode": …, "errorMessage": …}; any other status
      // that ThrowFriendlyExceptionAsync leaves alone ends in an HttpRequestException.
      var error = response.Content.Headers.ContentType?.MediaType == "application/json"
        ? await response.Content.ReadFromJsonAsync<ErrorBody>(JsonSerializerOptions.Web, ct)
        : null;
      // Without a JSON error body, both the code and the message are empty strings. For example,
      // 401 throws the token-expired WebApiException, a 409 carrying
      // WebApi_YourUserAccountWasNotFound throws the not-found one, and a 409 with no known code
      // is reported as a duplicate account.
      await WebApiException.ThrowFriendlyExceptionAsync(response.StatusCode, error?.ErrorCode ?? "", _localizer, error?.ErrorMessage ?? "");
      // Reached when ThrowFriendlyExceptionAsync returns without throwing, as for a 500 or a 100;
      // neither is a success code, so this throws HttpRequestException.
      response.EnsureSuccessStatusCode();
    }

    // The ! only silences the nullable warning; a JSON body of null would come back as null.
    return (await response.Content.ReadFromJsonAsync(LoginResponseContext.Default.LoginResponse, ct))!;
  }

  /// <summary>
  /// Bound through JsonSerializerOptions.Web, which matches camelCase names case-insensitively, so
  /// errorCode and errorMessage fill these properties.
  /// </summary>
  private sealed record ErrorBody(string? ErrorCode, string? ErrorMessage);
}
