namespace DraroRelWebApi.Core.WebApis;

using System.Globalization;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using DraroRel.Shared.Auth.Web;
using Google.Protobuf;
using Grpc.Core;
using MyNet.Caching.Interfaces;

/// <summary>
/// Base of the web api accessors: JSON posts to the service at the HttpClient's base address, reads
/// cached in the given cache, and the cache state that records the requests of the gRPC reads.
/// </summary>
public abstract class WebApiBase
{
  /// <summary>
  /// How long a read through GetCachedJsonAsync stays cached.
  /// </summary>
  private static readonly TimeSpan CachedJsonLifetime = TimeSpan.FromMinutes(30);

  private readonly ICacheManager _cache;

  private GrpcWebApiClientState _state;

  /// <summary>
  /// Initializes a new instance of the <see cref="WebApiBase"/> class.
  /// </summary>
  /// <param name="cache">Cache of the reads.</param>
  protected WebApiBase(ICacheManager cache)
  {
    _cache = cache;
  }

  /// <summary>
  /// The client that every call goes through, at the service's base address; the host sets it. gRPC
  /// calls run over it too, so it must speak HTTP/2 to a service that serves them.
  /// </summary>
  public HttpClient HttpClient { get; set; } = null!;

  /// <summary>
  /// The requests of the cached reads so far, as PopulateState records them.
  /// </summary>
  public GrpcWebApiClientState State => _state;

  /// <summary> Reads the cache state. </summary>
  protected WebApiCacheHelper CacheHelper { get; } = new();

  /// <summary>
  /// Records the request of a cached read in the cache state. Records nothing by default.
  /// </summary>
  public virtual void PopulateState(object source, ref GrpcWebApiClientState state)
  {
  }

  /// <summary>
  /// One delegate per read recorded in the state, each fetching that read again. None by default.
  /// </summary>
  public virtual IEnumerable<Func<CancellationToken, Task>> PreparationTasks(GrpcWebApiClientState state)
  {
    return [];
  }

  /// <summary>
  /// A cached gRPC read: records the request with PopulateState, then answers from the cache under
  /// the key string and the request's bytes, or makes the call and caches its answer for the
  /// lifetime in seconds.
  /// </summary>
  /// <param name="request">Request.</param>
  /// <param name="stateSelector">The state slot that PopulateState fills for this read.</param>
  /// <param name="factory">Makes the call.</param>
  /// <param name="key">Key string of the read.</param>
  /// <param name="lifetimeSeconds">Lifetime in seconds.</param>
  protected async Task<TResponse> RetrieveOrCreateAsync<TRequest, TResponse>(
    TRequest request,
    Func<GrpcWebApiClientState, TRequest?> stateSelector,
    Func<AsyncUnaryCall<TResponse>> factory,
    string key,
    int lifetimeSeconds)
    where TRequest : class, IMessage
  {
    this.PopulateState(request, ref _state);
    var cacheKey = $"{key}:{request.ToByteString().ToBase64()}";
    if (_cache.TryGetValue<TResponse>(cacheKey, out var cached))
    {
      return cached!;
    }

    var response = await factory();
    _cache.Set(cacheKey, response, TimeSpan.FromSeconds(lifetimeSeconds));
    return response;
  }

  /// <summary>
  /// The route of a call, relative to the HttpClient's base address, in the current UI culture.
  /// </summary>
  protected Uri GetLocalizedUri(string action)
  {
    return new Uri($"api/v1/{action}?culture={CultureInfo.CurrentUICulture.Name}", UriKind.Relative);
  }

  /// <summary>
  /// Posts the request as JSON. The captcha context is built only where a factory is given, and sent
  /// as its header.
  /// </summary>
  protected Task<HttpResponseMessage> PostAsync(Uri uri, object request, CancellationToken ct, Func<CaptchaContext>? createCaptchaContext = null)
  {
    var content = JsonContent.Create(request, request.GetType(), options: JsonSerializerOptions.Web);
    if (createCaptchaContext != null)
    {
      content.Headers.Add(CaptchaContext.HeaderName, createCaptchaContext().ToHeaderValue());
    }

    return this.HttpClient.PostAsync(uri, content, ct);
  }

  /// <summary>
  /// Posts the request and reads the answer with the JSON context. On a failed status the body is
  /// null and the status comes back.
  /// </summary>
  protected async Task<(T? Response, HttpStatusCode StatusCode)> PostJsonAsync<T>(
    JsonSerializerContext context,
    Uri uri,
    CancellationToken ct,
    object request,
    Func<CaptchaContext>? createCaptchaContext = null)
  {
    using var response = await this.PostAsync(uri, request, ct, createCaptchaContext);
    if (!response.IsSuccessStatusCode)
    {
      return (default, response.StatusCode);
    }

    return (await response.Content.ReadFromJsonAsync((JsonTypeInfo<T>)context.GetTypeInfo(typeof(T))!, ct), response.StatusCode);
  }

  /// <summary>
  /// Posts the request; only the status comes back.
  /// </summary>
  protected async Task<HttpStatusCode> PostWithoutResponseAsync(Uri uri, CancellationToken ct, object request)
  {
    using var response = await this.PostAsync(uri, request, ct);
    return response.StatusCode;
  }

  /// <summary>
  /// A cached read: an equal request to the same route is answered from the cache with status OK;
  /// otherwise it is posted, and a successful answer is cached.
  /// </summary>
  protected async Task<(T? Response, HttpStatusCode StatusCode)> GetCachedJsonAsync<T>(JsonSerializerContext context, Uri uri, CancellationToken ct, object request)
  {
    var cacheKey = $"{uri}:{JsonSerializer.Serialize(request, request.GetType(), JsonSerializerOptions.Web)}";
    if (_cache.TryGetValue<T>(cacheKey, out var cached))
    {
      return (cached, HttpStatusCode.OK);
    }

    var (response, statusCode) = await this.PostJsonAsync<T>(context, uri, ct, request);
    if (response is not null)
    {
      _cache.Set(cacheKey, response, CachedJsonLifetime);
    }

    return (response, statusCode);
  }
}
