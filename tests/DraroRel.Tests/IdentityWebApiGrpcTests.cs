/*
 * One test for each gRPC call of IdentityWebApi. Each test makes the call through Api and checks
 * its effect through the fixture's own client (service.Service). Users come from the fixture's
 * RegisterAsync, which deconstructs to (user id, username), and from its LoginAsync, which
 * deconstructs to (user id, login response carrying the access and refresh tokens). The service is
 * shared by the whole collection, so the tests look for their own entries or compare counts
 * instead of expecting exact lists. Refusals arrive as RpcException; AssertRefusedAsync checks
 * their status code.
 */
namespace DraroRel.Tests;

using DraroRel.Proto.Identity;
using DraroRel.Shared.Exceptions;
using DraroRelWebApi.Core.WebApis;
using Grpc.Core;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// IdentityWebApi's gRPC calls (the overloads that take a CancellationToken) against the stand-in.
/// </summary>
[Collection(IdentityServiceCollection.Name)]
public class IdentityWebApiGrpcTests(IdentityServiceFixture service) : IDisposable
{
  private static readonly CancellationToken None = CancellationToken.None;

  private readonly ServiceProvider _host = service.CreateServices();

  private IdentityWebApi Api => _host.GetRequiredService<IdentityWebApi>();

  public void Dispose() => _host.Dispose();

  [Fact]
  public async Task RegisterAsyncCreatesTheUser()
  {
    // A random suffix keeps the name unique on the shared service, so StartsWith checks only the
    // fixed prefix.
    var response = await this.Api.RegisterAsync(new RegisterRequest { Username = "reg-" + Guid.NewGuid(), Password = "p" }, None);

    var user = await service.Service.GetUserAsync(new GetUserRequest { UserId = response.UserId });
    Assert.StartsWith("reg-", user.User.Username);
  }

  [Fact]
  public async Task LoginAsyncOpensASessionAndRefusesAWrongPassword()
  {
    var (_, username) = await service.RegisterAsync("right");
    // Sessions from other tests remain, so the count is taken first. The count then rises by
    // exactly one: only the successful login opens a session, and the refused one opens none.
    var before = (await service.Service.GetActiveSessionsAsync(new GetActiveSessionsRequest())).Sessions.Count;

    await this.Api.LoginAsync(new LoginRequest { Username = username, Password = "right" }, None);
    var error = await Assert.ThrowsAsync<RpcException>(() => this.Api.LoginAsync(new LoginRequest { Username = username, Password = "wrong" }, None));

    Assert.Equal(before + 1, (await service.Service.GetActiveSessionsAsync(new GetActiveSessionsRequest())).Sessions.Count);
    Assert.Equal(StatusCode.FailedPrecondition, error.StatusCode);
    // The refusal's status detail carries the error code, not a message.
    Assert.Equal(WebApiException.InvalidUsernameOrPasswordErrorCode, error.Status.Detail);
  }

  [Fact]
  public async Task LogoutAsyncClosesTheSession()
  {
    var (_, login) = await service.LoginAsync();

    await this.Api.LogoutAsync(new LogoutRequest { RefreshToken = login.RefreshToken }, None);

    // ResponseAsync is needed because the fixture client returns an AsyncUnaryCall, which is not a
    // Task.
    await AssertRefusedAsync(StatusCode.Unauthenticated, () => service.Service.RenewAuthTokenAsync(new RenewAuthTokenRequest { RefreshToken = login.RefreshToken }).ResponseAsync);
  }

  [Fact]
  public async Task VerifyTokenAsyncAcceptsAnOpenTokenOnly()
  {
    var (_, login) = await service.LoginAsync();

    await this.Api.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = login.AccessToken }, None);

    // The first verify passes simply by not throwing; an unknown token is refused with
    // Unauthenticated.
    await AssertRefusedAsync(StatusCode.Unauthenticated, () => this.Api.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = "unknown" }, None));
  }

  [Fact]
  public async Task RevokeTokenAsyncClosesTheSession()
  {
    var (_, login) = await service.LoginAsync();

    await this.Api.RevokeTokenAsync(new RevokeTokenRequest { RefreshToken = login.RefreshToken }, None);

    // Revoking by the refresh token also invalidates the access token from the same login.
    await AssertRefusedAsync(StatusCode.Unauthenticated, () => service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = login.AccessToken }).ResponseAsync);
  }

  [Fact]
  public async Task RenewAuthTokenAsyncIssuesAWorkingAccessToken()
  {
    var (userId, login) = await service.LoginAsync();

    var renewed = await this.Api.RenewAuthTokenAsync(new RenewAuthTokenRequest { RefreshToken = login.RefreshToken }, None);

    // Renewal must issue a different access token that still verifies to the same user.
    Assert.NotEqual(login.AccessToken, renewed.AccessToken);
    Assert.Equal(userId, (await service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = renewed.AccessToken })).UserId);
  }

  [Fact]
  public async Task UpdateUserAsyncSetsTheNames()
  {
    var (userId, _) = await service.RegisterAsync();

    await this.Api.UpdateUserAsync(new UpdateUserRequest { UserId = userId, FirstName = "Ada", LastName = "Lovelace" }, None);

    var user = (await service.Service.GetUserAsync(new GetUserRequest { UserId = userId })).User;
    Assert.Equal(("Ada", "Lovelace"), (user.FirstName, user.LastName));
  }

  [Fact]
  public async Task UpdateUserLogoAsyncSetsTheLogo()
  {
    var (userId, _) = await service.RegisterAsync();

    await this.Api.UpdateUserLogoAsync(new UpdateUserLogoRequest { UserId = userId, LogoUrl = "https://logo/1" }, None);

    Assert.Equal("https://logo/1", (await service.Service.GetUserAsync(new GetUserRequest { UserId = userId })).User.LogoUrl);
  }

  [Fact]
  public async Task ClearUserLogoAsyncClearsTheLogo()
  {
    var (userId, _) = await service.RegisterAsync();
    await service.Service.UpdateUserLogoAsync(new UpdateUserLogoRequest { UserId = userId, LogoUrl = "https://logo/2" });

    await this.Api.ClearUserLogoAsync(new ClearUserLogoRequest { UserId = userId }, None);

    // A cleared logo reads back as "", the default for a protobuf string field.
    Assert.Equal("", (await service.Service.GetUserAsync(new GetUserRequest { UserId = userId })).User.LogoUrl);
  }

  [Fact]
  public async Task GetUserAsyncReturnsTheUserOrRefusesAnUnknownOne()
  {
    var (userId, username) = await service.RegisterAsync();

    var response = await this.Api.GetUserAsync(new GetUserRequest { UserId = userId }, None);

    Assert.Equal(username, response.User.Username);
    // -1 is not an id of any registered user, so the read is refused with NotFound.
    await AssertRefusedAsync(StatusCode.NotFound, () => this.Api.GetUserAsync(new GetUserRequest { UserId = -1 }, None));
  }

  [Fact]
  public async Task GetUsersAsyncListsTheUsers()
  {
    var (userId, _) = await service.RegisterAsync();

    var response = await this.Api.GetUsersAsync(new GetUsersRequest(), None);

    // Contains is used instead of a count because the shared service holds users from other tests.
    Assert.Contains(response.Users, user => user.Id == userId);
  }

  [Fact]
  public async Task CreateNewInviteAsyncReturnsTheInvite()
  {
    var response = await this.Api.CreateNewInviteAsync(new CreateNewInviteRequest { Email = "new@example.org" }, None);

    Assert.Equal("new@example.org", response.Invite.Email);
    Assert.Contains((await service.Service.GetInvitesAsync(new GetInvitesRequest())).Invites, invite => invite.Id == response.Invite.Id);
  }

  [Fact]
  public async Task DeleteInviteAsyncRemovesTheInvite()
  {
    var invite = (await service.Service.CreateNewInviteAsync(new CreateNewInviteRequest { Email = "gone@example.org" })).Invite;

    await this.Api.DeleteInviteAsync(new DeleteInviteRequest { InviteId = invite.Id }, None);

    Assert.DoesNotContain((await service.Service.GetInvitesAsync(new GetInvitesRequest())).Invites, i => i.Id == invite.Id);
  }

  [Fact]
  public async Task ChangePasswordAsyncReplacesThePassword()
  {
    var (userId, username) = await service.RegisterAsync("old");

    await this.Api.ChangePasswordAsync(new ChangePasswordRequest { UserId = userId, OldPassword = "old", NewPassword = "new" }, None);

    await service.Service.LoginAsync(new LoginRequest { Username = username, Password = "new" });
    // The old password is refused with the same status code as any wrong password.
    await AssertRefusedAsync(StatusCode.FailedPrecondition, () => service.Service.LoginAsync(new LoginRequest { Username = username, Password = "old" }).ResponseAsync);
  }

  [Fact]
  public async Task GetInvitesAsyncListsTheInvites()
  {
    var invite = (await service.Service.CreateNewInviteAsync(new CreateNewInviteRequest { Email = "listed@example.org" })).Invite;

    var response = await this.Api.GetInvitesAsync(new GetInvitesRequest(), None);

    Assert.Contains(response.Invites, i => i.Id == invite.Id && i.Email == "listed@example.org");
  }

  [Fact]
  public async Task DeleteActiveSessionAsyncClosesTheSessionOfTheDevice()
  {
    var (_, login) = await service.LoginAsync();
    // This relies on the session just opened being last in the listing.
    var session = (await service.Service.GetActiveSessionsAsync(new GetActiveSessionsRequest())).Sessions.Last();

    await this.Api.DeleteActiveSessionAsync(new DeleteActiveSessionRequest { DeviceId = session.DeviceId }, None);

    Assert.DoesNotContain((await service.Service.GetActiveSessionsAsync(new GetActiveSessionsRequest())).Sessions, s => s.DeviceId == session.DeviceId);
    // Deleting the device's session also stops its refresh token from renewing.
    await AssertRefusedAsync(StatusCode.Unauthenticated, () => service.Service.RenewAuthTokenAsync(new RenewAuthTokenRequest { RefreshToken = login.RefreshToken }).ResponseAsync);
  }

  [Fact]
  public async Task GetActiveSessionsAsyncListsTheOpenSessions()
  {
    var (userId, _) = await service.LoginAsync();
    var username = (await service.Service.GetUserAsync(new GetUserRequest { UserId = userId })).User.Username;

    var response = await this.Api.GetActiveSessionsAsync(new GetActiveSessionsRequest(), None);

    // Assert.Single fails if no session, or more than one, carries this username; the login above
    // opened exactly one.
    var session = Assert.Single(response.Sessions, s => s.OriginalName == username);
    Assert.NotEmpty(session.DeviceId);
    Assert.True(session.ExpirationAt.ToDateTime() > session.CreatedAt.ToDateTime());
  }

  [Fact]
  public async Task GenerateTestTokenAsyncIssuesATokenOfTheUser()
  {
    var (userId, _) = await service.RegisterAsync();

    var response = await this.Api.GenerateTestTokenAsync(new GenerateTestTokenRequest { UserId = userId });

    // The issued token must verify back to the same user id.
    Assert.Equal(userId, (await service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = response.Token })).UserId);
  }

  /// <summary>
  /// ThrowsAsync requires exactly RpcException, so a subtype or a different exception fails the
  /// test.
  /// </summary>
  private static async Task AssertRefusedAsync(StatusCode status, Func<Task> call)
  {
    var error = await Assert.ThrowsAsync<RpcException>(call);
    Assert.Equal(status, error.StatusCode);
  }
}
