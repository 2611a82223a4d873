/*
 * gRPC forms of the identity calls, each sent through the lazily built Client, which wraps the
 * base address and HttpClient of WebApiBase. Write and token calls go straight to the client. The
 * four reads (GetUser, GetUsers, GetInvites, GetActiveSessions) go through RetrieveOrCreateAsync
 * with a selector into GrpcWebApiClientState, a name string and the value 30 * 60 = 1800.
 * PopulateState records an incoming read request in that state by exact type, and PreparationTasks
 * turns the requests that CacheHelper.IsInCache reports back into calls, so the two must list the
 * same request types.
 */
namespace DraroRelWebApi.Core.WebApis;
using System.Net.Http.Headers;
using System.Text.Json;
using DraroRel.Shared.Auth;
using DraroRel.Shared.Auth.Web;
using DraroRel.Shared.Client.Sessions.Entities;
using DraroRel.Shared.Exceptions;
using DraroRel.Versions.v1;
using DraroRel.Proto.Identity;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using Grpc.Core;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using MyNet.Utilities.Localizing;

/// <summary>
/// Server-side implementation of the V1 Identity Endpoints.
/// </summary>
public partial class IdentityWebApi : WebApiBase, IIdentityWebApi
{
  private readonly IUnboundIdentityWebApi _unbound;

  // ====================
  
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
  public IdentityWebApi(
    [FromKeyedServices(WebApiCacheUsage.LongTermDistributed)] MyNet.Caching.Interfaces.ICacheManager cache,
    IUnboundIdentityWebApi unbound)
    : base(cache)
  {
    // Keeps the unbound identity API supplied by the container; the keyed cache goes to
    // WebApiBase.
    _unbound = unbound;
  }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

  // ====================

  public async Task<RegisterResponse> RegisterAsync(RegisterRequest request, CancellationToken ct)
  {
    // Awaiting the unary call yields its response message; Grpc.Core raises a non-OK gRPC status
    // as an RpcException.
    return await this.Client.RegisterAsync(request, cancellationToken: ct);
  }

  public Task LoginAsync(LoginRequest request, CancellationToken ct = default)
  {
    // Returns ResponseAsync without awaiting it, so the task finishes when the reply arrives and
    // the LoginResponse value is hidden behind the plain Task type.
    return this.Client.LoginAsync(request, cancellationToken: ct).ResponseAsync;
  }

  public async Task LogoutAsync(LogoutRequest request, CancellationToken ct = default)
  {
    // The reply is awaited and then discarded; only completion or an exception reaches the caller.
    await this.Client.LogoutAsync(request, cancellationToken: ct);
  }

  public async Task VerifyTokenAsync(VerifyTokenRequest request, CancellationToken ct = default)
  {
    await this.Client.VerifyTokenAsync(request, cancellationToken: ct);
  }

  public async Task RevokeTokenAsync(RevokeTokenRequest request, CancellationToken ct = default)
  {
    await this.Client.RevokeTokenAsync(request, cancellationToken: ct);
  }

  public async Task<RenewAuthTokenResponse> RenewAuthTokenAsync(RenewAuthTokenRequest request, CancellationToken ct = default)
  {
    return await this.Client.RenewAuthTokenAsync(request, cancellationToken: ct);
  }

  public async Task UpdateUserAsync(UpdateUserRequest request, CancellationToken ct = default)
  {
    await this.Client.UpdateUserAsync(request, cancellationToken: ct);
  }

  public async Task UpdateUserLogoAsync(UpdateUserLogoRequest request, CancellationToken ct = default)
  {
    await this.Client.UpdateUserLogoAsync(request, cancellationToken: ct);
  }

  public async Task ClearUserLogoAsync(ClearUserLogoRequest request, CancellationToken ct = default)
  {
    await this.Client.ClearUserLogoAsync(request, cancellationToken: ct);
  }

  public async Task<GetUserResponse> GetUserAsync(GetUserRequest request, CancellationToken ct = default)
  {
    // The factory lambda captures request and ct and runs the gRPC call only when
    // RetrieveOrCreateAsync invokes it; the selector names the GrpcWebApiClientState member that
    // this request belongs to.
    return await this.RetrieveOrCreateAsync(
      request,
      state => state.GetUserRequest,
      () => this.Client.GetUserAsync(request, cancellationToken: ct),
      "GetUserAsync", 30 * 60);
  }

  public async Task<GetUsersResponse> GetUsersAsync(GetUsersRequest request, CancellationToken ct = default)
  {
    return await this.RetrieveOrCreateAsync(
      request,
      state => state.GetUsersRequest,
      () => this.Client.GetUsersAsync(request, cancellationToken: ct),
      "GetUsersAsync", 30 * 60);
  }

  public async Task<CreateNewInviteResponse> CreateNewInviteAsync(CreateNewInviteRequest request, CancellationToken ct = default)
  {
    return await this.Client.CreateNewInviteAsync(request, cancellationToken: ct);
  }

  public async Task DeleteInviteAsync(DeleteInviteRequest request, CancellationToken ct = default)
  {
    await this.Client.DeleteInviteAsync(request, cancellationToken: ct);
  }
  
  public async Task ChangePasswordAsync(ChangePasswordRequest request, CancellationToken ct = default)
  {
    await this.Client.ChangePasswordAsync(request, cancellationToken: ct);
  }

  public async Task<GetInvitesResponse> GetInvitesAsync(GetInvitesRequest request, CancellationToken ct = default)
  {
    return await this.RetrieveOrCreateAsync(
      request,
      state => state.GetInvitesRequest,
      () => this.Client.GetInvitesAsync(request, cancellationToken: ct),
      "GetInvitesAsync", 30 * 60);
  }

  public async Task DeleteActiveSessionAsync(DeleteActiveSessionRequest request, CancellationToken ct = default)
  {
    await this.Client.DeleteActiveSessionAsync(request, cancellationToken: ct);
  }

  public async Task<GetActiveSessionsResponse> GetActiveSessionsAsync(GetActiveSessionsRequest request, CancellationToken ct = default)
  {
    // Takes "GetActiveSessionRequest" as its name string, unlike the method-name strings of the
    // other three reads, so keep that exact text when matching this call.
    return await this.RetrieveOrCreateAsync(
      request,
      state => state.GetActiveSessionsRequest,
      () => this.Client.GetActiveSessionsAsync(request, cancellationToken: ct),
      "GetActiveSessionRequest", 30 * 60);
  }

  public async Task<GenerateTestTokenResponse> GenerateTestTokenAsync(GenerateTestTokenRequest request, CancellationToken? ct = null)
  {
    // The only call here that takes a nullable token, which becomes CancellationToken.None when
    // missing; it does not go through RetrieveOrCreateAsync.
    return await this.Client.GenerateTestTokenAsync(request, cancellationToken: ct ?? CancellationToken.None);
  }
  #region Cache stuff

  /// <summary>
  /// Compares exact runtime types, so only these four request types are recorded and any other
  /// object leaves state unchanged. Because state is passed by ref, the caller sees the assignment;
  /// for example, a GetUsersRequest sets only state.GetUsersRequest.
  /// </summary>
  public override void PopulateState(object source, ref GrpcWebApiClientState state)
  {
    if (source.GetType() == typeof(GetUserRequest))
    {
      state.GetUserRequest = (GetUserRequest)source;
    }
    else if (source.GetType() == typeof(GetUsersRequest))
    {
      state.GetUsersRequest = (GetUsersRequest)source;
    }
    else if (source.GetType() == typeof(GetInvitesRequest))
    {
      state.GetInvitesRequest = (GetInvitesRequest)source;
    }
    else if (source.GetType() == typeof(GetActiveSessionsRequest))
    {
      state.GetActiveSessionsRequest = (GetActiveSessionsRequest)source;
    }
  }

  /// <summary>
  /// An iterator, so nothing runs until it is enumerated, and each IsInCache check happens as the
  /// sequence is walked. It yields at most four delegates, in the order user, users, invites,
  /// sessions, and each calls the matching Get method with the token it receives when run.
  /// </summary>
  public override IEnumerable<Func<CancellationToken, Task>> PreparationTasks(GrpcWebApiClientState state)
  {
    if (this.CacheHelper.IsInCache(state, state => state.GetUserRequest))
    {
      yield return ct => this.GetUserAsync(state.GetUserRequest, ct);
    }

    if (this.CacheHelper.IsInCache(state, state => state.GetUsersRequest))
    {
      yield return ct => this.GetUsersAsync(state.GetUsersRequest, ct);
    }

    if (this.CacheHelper.IsInCache(state, state => state.GetInvitesRequest))
    {
      yield return ct => this.GetInvitesAsync(state.GetInvitesRequest, ct);
    }

    if (this.CacheHelper.IsInCache(state, state => state.GetActiveSessionsRequest))
    {
      yield return ct => this.GetActiveSessionsAsync(state.GetActiveSessionsRequest, ct);
    }
  }
#endregion

}
