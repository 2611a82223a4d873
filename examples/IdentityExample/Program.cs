// The library's example: wires the real classes as a host would and runs a short flow against the
// identity service at the address given as the argument, e.g. http://127.0.0.1:5100 (the stand-in).
using System.Net;
using System.Resources;
using DraroRel.Proto.Identity;
using DraroRel.Shared.Exceptions;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using DraroRelWebApi.Core.WebApis;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MyNet.Caching;
using MyNet.Caching.Interfaces;
using MyNet.Utilities.Localizing;

var address = new Uri(args[0].TrimEnd('/') + "/");
var services = new ServiceCollection();
// Registered only under the key WebApiCacheUsage.LongTermDistributed, so a plain, unkeyed
// ICacheManager resolve does not find it. It is backed by a process-local MemoryCache, so cached
// answers live only as long as this provider.
services.AddKeyedSingleton<ICacheManager>(WebApiCacheUsage.LongTermDistributed, new MemoryCacheManager(new MemoryCache(new MemoryCacheOptions())));
services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
  .AddInMemoryCollection([new("IdentityApi:BaseAddress", address.ToString())])
  .Build());
// The base name must match the embedded resource in the assembly that defines WebApiException, or
// text lookups fail.
services.AddSingleton<ILocalizer>(new ResourceLocalizer(new ResourceManager("DraroRel.Shared.Exceptions.WebApiTexts", typeof(WebApiException).Assembly)));
services.AddSingleton<IUnboundIdentityWebApi, UnboundIdentityWebApi>();
services.AddSingleton(provider =>
{
  // ActivatorUtilities fills the constructor's parameters from the provider. The HttpClient is
  // then replaced before the factory returns, so no call ever goes through an earlier client.
  var api = ActivatorUtilities.CreateInstance<IdentityWebApi>(provider);
  // gRPC and JSON share this client; the stand-in speaks HTTP/2 only.
  api.HttpClient = new HttpClient { BaseAddress = address, DefaultRequestVersion = HttpVersion.Version20, DefaultVersionPolicy = HttpVersionPolicy.RequestVersionExact };
  return api;
});
// Disposing the provider at the end disposes the disposable singletons that the container itself
// created.
using var provider = services.BuildServiceProvider();
var identity = provider.GetRequiredService<IdentityWebApi>();
var ct = CancellationToken.None;

// The "N" format has 32 hex digits and no hyphens, so this gives names like "example-3f2a9c1b".
// That keeps repeated runs from registering a duplicate username.
var username = "example-" + Guid.NewGuid().ToString("N")[..8];
var registered = await identity.RegisterAsync(new RegisterRequest { Username = username, Email = username + "@example.org", Password = "secret" }, ct);
Console.WriteLine($"Registered {username} as user {registered.UserId}");

await identity.LoginAsync(new LoginRequest { Username = username, Password = "secret" }, ct);
Console.WriteLine("Logged in over gRPC");

// Two identical reads are made on purpose. A fresh fetch parses a new response object, so
// ReferenceEquals below is true only when the second answer came from the cache.
var user = await identity.GetUserAsync(new GetUserRequest { UserId = registered.UserId }, ct);
var again = await identity.GetUserAsync(new GetUserRequest { UserId = registered.UserId }, ct);
Console.WriteLine($"User: {user.User}");
Console.WriteLine($"Read again: {(ReferenceEquals(user, again) ? "answered from the cache" : "fetched again")}");

var sessions = await identity.GetActiveSessionsAsync(new GetActiveSessionsRequest(), ct);
// Last throws InvalidOperationException if no listed session carries this username.
var session = sessions.Sessions.Last(s => s.OriginalName == username);
Console.WriteLine($"Active sessions: {sessions.Sessions.Count}; {username}'s device {session.DeviceId}, created {session.CreatedAt}, expires {session.ExpirationAt}");

// ToList fixes the sequence, so the count printed below is the number of tasks that actually ran;
// they are awaited one after another, not concurrently.
var tasks = identity.PreparationTasks(identity.State).ToList();
foreach (var task in tasks)
{
  await task(ct);
}

Console.WriteLine($"Preparation tasks run: {tasks.Count}");

var unbound = provider.GetRequiredService<IUnboundIdentityWebApi>();
// The LoginRequest carries no password; the password is passed as the second argument instead.
var login = await unbound.LoginAsync(new LoginRequest { Username = username }, "secret");
Console.WriteLine($"Logged in over HTTP: access token {login.AccessToken}");
try
{
  await unbound.LoginAsync(new LoginRequest { Username = username }, "wrong");
}
catch (WebApiException error)
{
  Console.WriteLine($"Wrong password: {error.Message} ({error.ErrorCode})");
}

// Calling through the interface picks its VerifyTokenAsync, which returns the response together
// with an HTTP status, rather than the CancellationToken overload used for gRPC.
IIdentityWebApi http = identity;
var (verified, status) = await http.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = login.AccessToken });
Console.WriteLine($"Token verified over HTTP: {(int)status} {status}, user {verified.UserId}");
