namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Auth;
using DraroRel.Shared.Auth.Web;
using DraroRel.Shared.Client.Users.Users.Entities;
using DraroRel.Proto.Identity;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using Google.Protobuf.Collections;

public partial interface IUnboundIdentityWebGrpcApi
{
  /// <summary> Login. </summary>
  Task LoginAsync(LoginRequest request, CancellationToken? ct = null);

  /// <summary>  External Login. </summary>
  Task ExternalLoginAsync(ExternalLoginRequest request, CancellationToken? ct = null);

  /// <summary> Logout. </summary>
  Task LogoutAsync(LogoutRequest request, CancellationToken? ct = null);

  /// <summary> VerifyToken. </summary>
  Task VerifyTokenAsync(VerifyTokenRequest request, CancellationToken? ct = null);

  /// <summary> RevokeToken. </summary>
  Task RevokeTokenAsync(RevokeTokenRequest request, CancellationToken? ct = null);

  /// <summary> RenewAuthToken. </summary>
  Task RenewAuthTokenAsync(RenewAuthTokenRequest request, CancellationToken? ct = null);

  /// <summary> Update User. </summary>
  Task UpdateUserAsync(UpdateUserRequest request, CancellationToken? ct = null);

  /// <summary> Update User Logo. </summary>
  Task UpdateUserLogoAsync(UpdateUserLogoRequest request, CancellationToken? ct = null);

  /// <summary> Clear User Logo. </summary>
  Task ClearUserLogoAsync(ClearUserLogoRequest request, CancellationToken? ct = null);

  /// <summary> Get User. </summary>
  Task<GetUserResponse> GetUserAsync(GetUserRequest request, CancellationToken? ct = null);

  /// <summary>Get Users. </summary>
  Task<GetUsersResponse> GetUsersAsync(GetUsersRequest request, CancellationToken? ct = null);

  /// <summary> Create a new Invite. </summary>
  Task<CreateNewInviteResponse> CreateNewInviteAsync(CreateNewInviteRequest request, CancellationToken? ct = null);

  /// <summary> Delete an Invite. </summary>
  Task DeleteInviteAsync(DeleteInviteRequest request, CancellationToken? ct = null);
  
  /// <summary> Change Password. </summary>
  Task ChangePasswordAsync(ChangePasswordRequest request, CancellationToken? ct = null);

  /// <summary> Get Invites </summary>
  Task<GetInvitesResponse> GetInvitesAsync(GetInvitesRequest request, CancellationToken? ct = null);

  /// <summary>Delete Active Session</summary>
  Task DeleteActiveSessionAsync(DeleteActiveSessionRequest request, CancellationToken? ct = null);

  /// <summary>Get Active Sessions. </summary>
  Task<GetActiveSessionsResponse> GetActiveSessionsAsync(GetActiveSessionsRequest request, CancellationToken? ct = null);

  /// <summary>Generate Test Token. </summary>
  Task<GenerateTestTokenResponse> GenerateTestTokenAsync(GenerateTestTokenRequest request, CancellationToken? ct = null);
}
