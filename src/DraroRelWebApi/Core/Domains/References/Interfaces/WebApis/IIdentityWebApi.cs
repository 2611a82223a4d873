namespace DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using System.Net;
using DraroRel.Shared.Auth;
using DraroRel.Shared.Auth.Web;
using DraroRel.Shared.Client.Sessions.Entities;
using DraroRel.Shared.Client.Users.Users.Entities;
using DraroRel.Shared.Exceptions;
using DraroRel.Proto.Identity;
using System.IO.Compression;

/// <summary>
/// HTTP-style identity contract. Each call pairs its response with the HttpStatusCode so callers
/// can branch on the status, and calls without a body return the status alone.
/// GenerateTestTokenAsync is the only member that returns a bare response, and in IdentityWebApi it
/// is served over gRPC. A null CancellationToken is allowed everywhere. IdentityWebApi also has
/// gRPC overloads of the same names that take a non-nullable CancellationToken, so overload
/// resolution decides which transport runs.
/// </summary>
public interface IIdentityWebApi
{
  /// <summary> Login </summary>
  Task<(LoginResponse Response, HttpStatusCode StatusCode)> LoginAsync(LoginRequest request, string password, CancellationToken? ct = null);

  /// <summary>  External Login. </summary>
  Task<(LoginResponse Response, HttpStatusCode StatusCode)> ExternalLoginAsync(ExternalLoginRequest request, string password, CancellationToken? ct = null);

  /// <summary> Logout. </summary>
  Task<HttpStatusCode> LogoutAsync(LogoutRequest request, CancellationToken? ct = null);

  /// <summary> VerifyToken. </summary>
  Task<(VerifyTokenResponse Response, HttpStatusCode StatusCode)> VerifyTokenAsync(VerifyTokenRequest request, CancellationToken? ct = null);

  /// <summary> RevokeToken. </summary>
  Task<HttpStatusCode> RevokeTokenAsync(RevokeTokenRequest request, CancellationToken? ct = null);

  /// <summary> RenewAuthToken. </summary>
  Task<(RenewAuthTokenResponse Response, HttpStatusCode StatusCode)> RenewAuthTokenAsync(RenewAuthTokenRequest request, CancellationToken? ct = null);

  /// <summary> Update User. </summary>
  Task<HttpStatusCode> UpdateUserAsync(UpdateUserRequest request, CancellationToken? ct = null);

  /// <summary> Update User Logo. </summary>
  Task<HttpStatusCode> UpdateUserLogoAsync(UpdateUserLogoRequest request, CancellationToken? ct = null);

  /// <summary> Clear User Logo. </summary>
  Task<HttpStatusCode> ClearUserLogoAsync(ClearUserLogoRequest request, CancellationToken? ct = null);

  /// <summary> Get User. </summary>
  Task<(GetUserResponse Response, HttpStatusCode StatusCode)> GetUserAsync(GetUserRequest request, CancellationToken? ct = null);
  /// <summary>Get Users. </summary>
  Task<(GetUsersResponse Response, HttpStatusCode StatusCode)> GetUsersAsync(GetUsersRequest request, CancellationToken? ct = null);

  /// <summary> Create a new Invite. </summary>
  Task<(CreateNewInviteResponse Response, HttpStatusCode StatusCode)> CreateNewInviteAsync(CreateNewInviteRequest request, CancellationToken? ct = null);

  /// <summary> Delete an Invite. </summary>
  Task<HttpStatusCode> DeleteInviteAsync(DeleteInviteRequest request, CancellationToken? ct = null);
  
  /// <summary> Change Password  </summary>
  Task<HttpStatusCode> ChangePasswordAsync(ChangePasswordRequest request, CancellationToken? ct = null);

  /// <summary> Get Invites </summary>
  Task<(GetInvitesResponse Response, HttpStatusCode StatusCode)> GetInvitesAsync(GetInvitesRequest request, CancellationToken? ct = null);

  /// <summary>Delete Active Session</summary>
  Task<HttpStatusCode> DeleteActiveSessionAsync(DeleteActiveSessionRequest request, CancellationToken? ct = null);

  /// <summary>Get Active Sessions. </summary>
  Task<(GetActiveSessionsResponse Response, HttpStatusCode StatusCode)> GetActiveSessionsAsync(GetActiveSessionsRequest request, CancellationToken? ct = null);

  /// <summary> Generate Test Token. </summary>
  Task<GenerateTestTokenResponse> GenerateTestTokenAsync(GenerateTestTokenRequest request, CancellationToken? ct = null);
}
