namespace DraroRel.Tests;

using System.Net;
using System.Resources;
using DraroRel.Proto.Identity;
using DraroRel.Shared.Exceptions;
using DraroRel.Versions.v1;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using DraroRelWebApi.Core.WebApis;
using Grpc.Net.Client;
using IdentityServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MyNet.Caching;
using MyNet.Caching.Interfaces;
using MyNet.Utilities.Localizing;

/// <summary>
/// The stand-in identity service, started in process on loopback once for all tests, and the
/// library wired to it the way a host does.
/// </summary>
public sealed class IdentityServiceFixture : IAsyncLifetime
{
  private WebApplication _server = null!;

  /// <summary> Base address of the stand-in. </summary>
  public Uri Address { get; private set; } = null!;

  /// <summary> The v1 client, straight to the stand-in, for arranging and checking. </summary>
  public IdentityApi.IdentityApiClient Service { get; private set; } = null!;

  /// <inheritdoc />
  public async Task InitializeAsync()
  {
    _server = IdentityServerApp.Build(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
    await _server.StartAsync();
    this.Address = new Uri(_server.Urls.First() + "/");
    this.Service = new IdentityApi.IdentityApiClient(GrpcChannel.ForAddress(this.Address));
  }

  /// <inheritdoc />
  public async Task DisposeAsync() => await _server.DisposeAsync();

  /// <summary> A host's services, each call with a new cache. </summary>
  public ServiceProvider CreateServices()
  {
    var services = new ServiceCollection();
    services.AddKeyedSingleton<ICacheManager>(WebApiCacheUsage.LongTermDistributed, new MemoryCacheManager(new MemoryCache(new MemoryCacheOptions())));
    services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
      .AddInMemoryCollection([new("IdentityApi:BaseAddress", this.Address.ToString())])
      .Build());
    services.AddSingleton<ILocalizer>(new ResourceLocalizer(new ResourceManager("DraroRel.Shared.Exceptions.WebApiTexts", typeof(WebApiException).Assembly)));
    services.AddSingleton<IUnboundIdentityWebApi, UnboundIdentityWebApi>();
    services.AddSingleton(provider =>
    {
      var api = ActivatorUtilities.CreateInstance<IdentityWebApi>(provider);
      api.HttpClient = new HttpClient
      {
        BaseAddress = this.Address,
        DefaultRequestVersion = HttpVersion.Version20,
        DefaultVersionPolicy = HttpVersionPolicy.RequestVersionExact,
      };
      return api;
    });
    services.AddSingleton<IIdentityWebApi>(provider => provider.GetRequiredService<IdentityWebApi>());
    return services.BuildServiceProvider();
  }

  /// <summary> A new user, straight at the stand-in. </summary>
  public async Task<(long UserId, string Username)> RegisterAsync(string password = "secret")
  {
    var username = "user-" + Guid.NewGuid().ToString("N");
    var response = await this.Service.RegisterAsync(new RegisterRequest { Username = username, Email = username + "@example.org", Password = password });
    return (response.UserId, username);
  }

  /// <summary> A new user and an open session of it, straight at the stand-in. </summary>
  public async Task<(long UserId, LoginResponse Login)> LoginAsync()
  {
    var (userId, username) = await this.RegisterAsync();
    return (userId, await this.Service.LoginAsync(new LoginRequest { Username = username, Password = "secret" }));
  }
}

/// <summary> The tests that share the stand-in. </summary>
[CollectionDefinition(Name)]
public class IdentityServiceCollection : ICollectionFixture<IdentityServiceFixture>
{
  /// <summary> Collection name. </summary>
  public const string Name = "identity service";
}
