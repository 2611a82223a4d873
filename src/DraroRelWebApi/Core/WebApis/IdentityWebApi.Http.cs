/*
 * HTTP and JSON forms of the identity calls. Each method turns the endpoint name into a URI with
 * GetLocalizedUri, replaces a missing cancellation token with CancellationToken.None and hands the
 * request to a WebApiBase helper. Calls that return data use PostJsonAsync or, for the four Get
 * methods, GetCachedJsonAsync, each given the JSON type context for its response. Calls that
 * return nothing use PostWithoutResponseAsync and yield only the status code. The two login calls
 * also pass a captcha factory built from the password.
 */
namespace DraroRelWebApi.Core.WebApis;

using System.Net;
using DraroRel.Shared.Auth;
using DraroRel.Shared.Auth.Web;
using DraroRel.Shared.Client.Sessions.Entities;
using DraroRel.Shared.Client.Users.Users.Entities;
using DraroRel.Shared.Exceptions;
using DraroRel.Proto.Identity;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using System.IO.Compression;

/// <summary>
/// Identity endpoints.
/// </summary>
public partial class IdentityWebApi : IIdentityWebApi
{
  /// <summary>
  /// Passes CreateCaptchaContext as a lambda rather than as its result, so the captcha context is
  /// made only when PostJsonAsync invokes the factory, and the password is not stored in this
  /// class.
  /// </summary>
  public async Task<(LoginResponse Response, HttpStatusCode StatusCode)> LoginAsync(LoginRequest request, string password, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.PostJsonAsync<LoginResponse>(LoginResponseContext.Default,
      this.GetLocalizedUri("Login"),
      ct ?? CancellationToken.None,
      request,
      createCaptchaContext: () => request.CreateCaptchaContext(password));
    // The ! only silences the nullable warning and checks nothing, so a caller must look at
    // StatusCode before trusting Response.
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<(LoginResponse Response, HttpStatusCode StatusCode)> ExternalLoginAsync(ExternalLoginRequest request, string password, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.PostJsonAsync<LoginResponse>(LoginResponseContext.Default,
      this.GetLocalizedUri("ExternalLogin"),
      ct ?? CancellationToken.None,
      request,
      createCaptchaContext: () => request.CreateCaptchaContext(password));
    // Returns body and status in the same form as LoginAsync; here too the ! adds no null check.
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<HttpStatusCode> LogoutAsync(LogoutRequest request, CancellationToken? ct = null)
  {
    // Gives back only the status code from PostWithoutResponseAsync; no body is read, so success
    // or failure is judged from that code.
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("Logout"), ct ?? CancellationToken.None, request);
  }

  /// <inheritdoc />
  public async Task<(VerifyTokenResponse Response, HttpStatusCode StatusCode)> VerifyTokenAsync(VerifyTokenRequest request, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.PostJsonAsync<VerifyTokenResponse>(VerifyTokenResponseContext.Default,
      this.GetLocalizedUri("VerifyToken"),
      ct ?? CancellationToken.None,
      request);
    // VerifyToken and RenewAuthToken post without a captcha factory, unlike the two login calls.
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<HttpStatusCode> RevokeTokenAsync(RevokeTokenRequest request, CancellationToken? ct = null)
  {
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("RevokeToken"), ct ?? CancellationToken.None, request);
  }

  /// <inheritdoc />
  public async Task<(RenewAuthTokenResponse Response, HttpStatusCode StatusCode)> RenewAuthTokenAsync(RenewAuthTokenRequest request, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.PostJsonAsync<RenewAuthTokenResponse>(RenewAuthTokenResponseContext.Default,
      this.GetLocalizedUri("RenewAuthToken"),
      ct ?? CancellationToken.None,
      request);
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<HttpStatusCode> UpdateUserAsync(UpdateUserRequest request, CancellationToken? ct = null)
  {
    // UpdateUser, UpdateUserLogo and ClearUserLogo each post to their own endpoint and report only
    // the status code.
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("UpdateUser"), ct ?? CancellationToken.None, request);
  }

  /// <inheritdoc />
  public async Task<HttpStatusCode> UpdateUserLogoAsync(UpdateUserLogoRequest request, CancellationToken? ct = null)
  {
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("UpdateUserLogo"), ct ?? CancellationToken.None, request);
  }

  /// <inheritdoc />
  public async Task<HttpStatusCode> ClearUserLogoAsync(ClearUserLogoRequest request, CancellationToken? ct = null)
  {
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("ClearUserLogo"), ct ?? CancellationToken.None, request);
  }

  /// <inheritdoc />
  public async Task<(GetUserResponse Response, HttpStatusCode StatusCode)> GetUserAsync(GetUserRequest request, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.GetCachedJsonAsync<GetUserResponse>(GetUserResponseContext.Default,
      this.GetLocalizedUri("GetUser"),
      ct ?? CancellationToken.None,
      request);
    // Reads go through GetCachedJsonAsync with the request, while the create, update and delete
    // calls always use one of the Post helpers.
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<(GetUsersResponse Response, HttpStatusCode StatusCode)> GetUsersAsync(GetUsersRequest request, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.GetCachedJsonAsync<GetUsersResponse>(GetUsersResponseContext.Default,
      this.GetLocalizedUri("GetUsers"),
      ct ?? CancellationToken.None,
      request);
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<(CreateNewInviteResponse Response, HttpStatusCode StatusCode)> CreateNewInviteAsync(CreateNewInviteRequest request, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.PostJsonAsync<CreateNewInviteResponse>(CreateNewInviteResponseContext.Default,
      this.GetLocalizedUri("CreateNewInvite"),
      ct ?? CancellationToken.None,
      request);
    // Creating an invite posts through PostJsonAsync and does not go through the cached read path.
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<HttpStatusCode> DeleteInviteAsync(DeleteInviteRequest request, CancellationToken? ct = null)
  {
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("DeleteInvite"), ct ?? CancellationToken.None, request);
  }
  
  /// <inheritdoc />
  public async Task<HttpStatusCode> ChangePasswordAsync(ChangePasswordRequest request, CancellationToken? ct = null)
  {
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("ChangePassword"), ct ?? CancellationToken.None, request);
  }

  /// <inheritdoc />
  public async Task<(GetInvitesResponse Response, HttpStatusCode StatusCode)> GetInvitesAsync(GetInvitesRequest request, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.GetCachedJsonAsync<GetInvitesResponse>(GetInvitesResponseContext.Default,
      this.GetLocalizedUri("GetInvites"),
      ct ?? CancellationToken.None,
      request);
    return (response!, statusCode);
  }

  /// <inheritdoc />
  public async Task<HttpStatusCode> DeleteActiveSessionAsync(DeleteActiveSessionRequest request, CancellationToken? ct = null)
  {
    return await this.PostWithoutResponseAsync(this.GetLocalizedUri("DeleteActiveSession"), ct ?? CancellationToken.None, request);
  }

  /// <inheritdoc />
  public async Task<(GetActiveSessionsResponse Response, HttpStatusCode StatusCode)> GetActiveSessionsAsync(GetActiveSessionsRequest request, CancellationToken? ct = null)
  {
    (var response, HttpStatusCode statusCode) = await this.GetCachedJsonAsync<GetActiveSessionsResponse>(GetActiveSessionsResponseContext.Default,
      this.GetLocalizedUri("GetActiveSessions"),
      ct ?? CancellationToken.None,
      request);
    // Decodes the same GetActiveSessionsResponse message that the gRPC path returns, here from
    // JSON through its type context.
    return (response!, statusCode);
  }
}
