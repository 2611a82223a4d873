// Stand-in identity service: not the real sign-in service, an in-memory replacement for trying the
// library against.
namespace IdentityServer;

using System.Net;
using DraroRel.Proto.Identity;
using DraroRel.Versions.v1;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

/// <summary>
/// The 18 v1 gRPC calls, bound through the same Method objects as the client and answered by the
/// store. A refused call ends in an RpcException whose detail is the error code.
/// </summary>
[BindServiceMethod(typeof(IdentityGrpcService), nameof(BindService))]
public class IdentityGrpcService(IdentityStore store)
{
  /// <summary> Binds the calls; ASP.NET Core finds each handler by the method's name. </summary>
  public static void BindService(ServiceBinderBase binder, IdentityGrpcService? service)
  {
    binder.AddMethod(IdentityApi.Register, service == null ? null : service.Register);
    binder.AddMethod(IdentityApi.Login, service == null ? null : service.Login);
    binder.AddMethod(IdentityApi.Logout, service == null ? null : service.Logout);
    binder.AddMethod(IdentityApi.VerifyToken, service == null ? null : service.VerifyToken);
    binder.AddMethod(IdentityApi.RevokeToken, service == null ? null : service.RevokeToken);
    binder.AddMethod(IdentityApi.RenewAuthToken, service == null ? null : service.RenewAuthToken);
    binder.AddMethod(IdentityApi.UpdateUser, service == null ? null : service.UpdateUser);
    binder.AddMethod(IdentityApi.UpdateUserLogo, service == null ? null : service.UpdateUserLogo);
    binder.AddMethod(IdentityApi.ClearUserLogo, service == null ? null : service.ClearUserLogo);
    binder.AddMethod(IdentityApi.GetUser, service == null ? null : service.GetUser);
    binder.AddMethod(IdentityApi.GetUsers, service == null ? null : service.GetUsers);
    binder.AddMethod(IdentityApi.CreateNewInvite, service == null ? null : service.CreateNewInvite);
    binder.AddMethod(IdentityApi.DeleteInvite, service == null ? null : service.DeleteInvite);
    binder.AddMethod(IdentityApi.ChangePassword, service == null ? null : service.ChangePassword);
    binder.AddMethod(IdentityApi.GetInvites, service == null ? null : service.GetInvites);
    binder.AddMethod(IdentityApi.DeleteActiveSession, service == null ? null : service.DeleteActiveSession);
    binder.AddMethod(IdentityApi.GetActiveSessions, service == null ? null : service.GetActiveSessions);
    binder.AddMethod(IdentityApi.GenerateTestToken, service == null ? null : service.GenerateTestToken);
  }

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
  public virtual Task<RegisterResponse> Register(RegisterRequest request, ServerCallContext context) => Answer(() => store.Register(request));

  public virtual Task<LoginResponse> Login(LoginRequest request, ServerCallContext context) => Answer(() => store.Login(request));

  public virtual Task<Empty> Logout(LogoutRequest request, ServerCallContext context) => Answer(() => store.Logout(request));

  public virtual Task<VerifyTokenResponse> VerifyToken(VerifyTokenRequest request, ServerCallContext context) => Answer(() => store.VerifyToken(request));

  public virtual Task<Empty> RevokeToken(RevokeTokenRequest request, ServerCallContext context) => Answer(() => store.RevokeToken(request));

  public virtual Task<RenewAuthTokenResponse> RenewAuthToken(RenewAuthTokenRequest request, ServerCallContext context) => Answer(() => store.RenewAuthToken(request));

  public virtual Task<Empty> UpdateUser(UpdateUserRequest request, ServerCallContext context) => Answer(() => store.UpdateUser(request));

  public virtual Task<Empty> UpdateUserLogo(UpdateUserLogoRequest request, ServerCallContext context) => Answer(() => store.UpdateUserLogo(request));

  public virtual Task<Empty> ClearUserLogo(ClearUserLogoRequest request, ServerCallContext context) => Answer(() => store.ClearUserLogo(request));

  public virtual Task<GetUserResponse> GetUser(GetUserRequest request, ServerCallContext context) => Answer(() => store.GetUser(request));

  public virtual Task<GetUsersResponse> GetUsers(GetUsersRequest request, ServerCallContext context) => Answer(() => store.GetUsers(request));

  public virtual Task<CreateNewInviteResponse> CreateNewInvite(CreateNewInviteRequest request, ServerCallContext context) => Answer(() => store.CreateNewInvite(request));

  public virtual Task<Empty> DeleteInvite(DeleteInviteRequest request, ServerCallContext context) => Answer(() => store.DeleteInvite(request));

  public virtual Task<Empty> ChangePassword(ChangePasswordRequest request, ServerCallContext context) => Answer(() => store.ChangePassword(request));

  public virtual Task<GetInvitesResponse> GetInvites(GetInvitesRequest request, ServerCallContext context) => Answer(() => store.GetInvites(request));

  public virtual Task<Empty> DeleteActiveSession(DeleteActiveSessionRequest request, ServerCallContext context) => Answer(() => store.DeleteActiveSession(request));

  public virtual Task<GetActiveSessionsResponse> GetActiveSessions(GetActiveSessionsRequest request, ServerCallContext context) => Answer(() => store.GetActiveSessions(request));

  public virtual Task<GenerateTestTokenResponse> GenerateTestToken(GenerateTestTokenRequest request, ServerCallContext context) => Answer(() => store.GenerateTestToken(request));

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

  private static Task<TResponse> Answer<TResponse>(Func<TResponse> call)
  {
    try
    {
      return Task.FromResult(call());
    }
    catch (IdentityError error)
    {
      var code = error.Status == HttpStatusCode.Unauthorized ? StatusCode.Unauthenticated
        : error.ErrorCode == DraroRel.Shared.Exceptions.WebApiException.DuplicateUserErrorCode ? StatusCode.AlreadyExists
        : error.ErrorCode == DraroRel.Shared.Exceptions.WebApiException.UserNotFoundErrorCode ? StatusCode.NotFound
        : StatusCode.FailedPrecondition;
      throw new RpcException(new Status(code, error.ErrorCode), error.Message);
    }
  }
}
