// Stand-in identity service: not the real sign-in service, an in-memory replacement for trying the
// library against.
namespace IdentityServer;

using Microsoft.AspNetCore.Server.Kestrel.Core;

/// <summary>
/// Builds the stand-in: gRPC and the HTTP JSON routes on one HTTP/2-only endpoint (Kestrel speaks gRPC over
/// cleartext only there), at the address --urls gives, which is meant to be loopback.
/// </summary>
public static class IdentityServerApp
{
  /// <summary> Builds the app from the command line. </summary>
  public static WebApplication Build(string[] args)
  {
    var builder = WebApplication.CreateBuilder(args);
    builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(endpoint => endpoint.Protocols = HttpProtocols.Http2));
    builder.Services.AddGrpc();
    builder.Services.AddSingleton<IdentityStore>();

    var app = builder.Build();
    app.MapGrpcService<IdentityGrpcService>();
    app.MapIdentityRoutes();
    return app;
  }
}
