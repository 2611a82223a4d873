/*
 * Checks IdentityWebApi's read cache by changing data behind its back. Each test reads through
 * Api, then writes through the fixture's own client (service.Service), which does not touch this
 * cache. It then checks whether a later read still sees the old data. xUnit makes a new instance
 * of the class for each test, so every test gets its own provider from CreateServices, and Dispose
 * releases it. The collection attribute makes these tests share the fixture and keeps them from
 * running in parallel with other tests in the same collection.
 */
namespace DraroRel.Tests;

using DraroRel.Proto.Identity;
using DraroRelWebApi.Core.WebApis;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// The cached gRPC reads, the cache state they record and the preparation tasks over it.
/// </summary>
[Collection(IdentityServiceCollection.Name)]
public class IdentityWebApiCacheTests(IdentityServiceFixture service) : IDisposable
{
  private static readonly CancellationToken None = CancellationToken.None;

  private readonly ServiceProvider _host = service.CreateServices();

  private IdentityWebApi Api => _host.GetRequiredService<IdentityWebApi>();

  public void Dispose() => _host.Dispose();

  [Fact]
  public async Task AnEqualReadComesFromTheCacheAndAnotherRequestDoesNot()
  {
    var (first, _) = await service.RegisterAsync();
    var (second, _) = await service.RegisterAsync();
    await this.Api.GetUserAsync(new GetUserRequest { UserId = first }, None);
    await service.Service.UpdateUserAsync(new UpdateUserRequest { UserId = first, FirstName = "Changed" });
    await service.Service.UpdateUserAsync(new UpdateUserRequest { UserId = second, FirstName = "Fresh" });

    var cached = await this.Api.GetUserAsync(new GetUserRequest { UserId = first }, None);
    var other = await this.Api.GetUserAsync(new GetUserRequest { UserId = second }, None);

    // The first user was read before the update, so an equal but separate request object still
    // gets the old, empty first name. The second user was never read, so that read reaches the
    // service and sees "Fresh".
    Assert.Equal("", cached.User.FirstName);
    Assert.Equal("Fresh", other.User.FirstName);
  }

  [Fact]
  public async Task EachReadRecordsItsRequestInTheState()
  {
    var (userId, _) = await service.RegisterAsync();
    // Before any read nothing is recorded, so no preparation tasks are produced.
    Assert.Empty(this.Api.PreparationTasks(this.Api.State));

    var getUser = new GetUserRequest { UserId = userId };
    await this.Api.GetUserAsync(getUser, None);
    await this.Api.GetUsersAsync(new GetUsersRequest(), None);
    await this.Api.GetInvitesAsync(new GetInvitesRequest(), None);
    await this.Api.GetActiveSessionsAsync(new GetActiveSessionsRequest(), None);
    // Writes are not recorded.
    await this.Api.UpdateUserAsync(new UpdateUserRequest { UserId = userId }, None);

    var state = this.Api.State;
    // Assert.Same shows that the state keeps the very request object that was passed in, not a
    // copy of it.
    Assert.Same(getUser, state.GetUserRequest);
    Assert.NotNull(state.GetUsersRequest);
    Assert.NotNull(state.GetInvitesRequest);
    Assert.NotNull(state.GetActiveSessionsRequest);
    // Four reads are recorded, giving one task each; the UpdateUser write adds none.
    Assert.Equal(4, this.Api.PreparationTasks(state).Count());
  }

  [Fact]
  public async Task PreparationTasksFetchTheRecordedReadsAgain()
  {
    var (userId, _) = await service.RegisterAsync();
    await this.Api.GetUserAsync(new GetUserRequest { UserId = userId }, None);
    await this.Api.GetInvitesAsync(new GetInvitesRequest(), None);
    using var other = service.CreateServices();
    var prepared = other.GetRequiredService<IdentityWebApi>();

    // One task per recorded read; running them on another instance fills its cache.
    var tasks = prepared.PreparationTasks(this.Api.State).ToList();
    foreach (var task in tasks)
    {
      await task(None);
    }

    // The update happens after the tasks ran, so the empty first name read next proves that the
    // prepared instance answers from the cache the tasks filled.
    await service.Service.UpdateUserAsync(new UpdateUserRequest { UserId = userId, FirstName = "Later" });
    Assert.Equal(2, tasks.Count);
    Assert.Equal("", (await prepared.GetUserAsync(new GetUserRequest { UserId = userId }, None)).User.FirstName);
    // Running the tasks also records the same request objects in the prepared instance's own
    // state.
    Assert.Same(prepared.State.GetInvitesRequest, this.Api.State.GetInvitesRequest);
  }
}
