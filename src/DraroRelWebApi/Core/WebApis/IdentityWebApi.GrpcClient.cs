namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Versions.v1;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Grpc.Net.Client;

public partial class IdentityWebApi : IIdentityWebApi
{
  private IdentityApi.IdentityApiClient? _client;

  /// <summary>
  /// The v1 identity client, made on first use over WebApiBase's HttpClient and its base address.
  /// </summary>
  private IdentityApi.IdentityApiClient Client => _client ??= new IdentityApi.IdentityApiClient(
    GrpcChannel.ForAddress(this.HttpClient.BaseAddress!, new GrpcChannelOptions { HttpClient = this.HttpClient }));
}
