// Stand-in for MyNet, which no package registry serves: a working memory cache that hands on to
// Microsoft.Extensions.Caching.Memory.
namespace MyNet.Caching;

using Microsoft.Extensions.Caching.Memory;
using MyNet.Caching.Interfaces;

/// <summary>
/// <see cref="ICacheManager"/> over an <see cref="IMemoryCache"/>.
/// </summary>
public class MemoryCacheManager(IMemoryCache cache) : ICacheManager
{
  /// <inheritdoc />
  public bool TryGetValue<T>(string key, out T? value) => cache.TryGetValue(key, out value);

  /// <inheritdoc />
  public void Set<T>(string key, T value, TimeSpan lifetime) => cache.Set(key, value, lifetime);
}
