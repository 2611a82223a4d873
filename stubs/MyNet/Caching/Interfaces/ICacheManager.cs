// Stand-in for MyNet, which no package registry serves: only the cache members this project calls.
namespace MyNet.Caching.Interfaces;

/// <summary>
/// A cache of values by key, each kept for a given lifetime.
/// </summary>
public interface ICacheManager
{
  /// <summary> Reads the value under the key, if it is still cached. </summary>
  bool TryGetValue<T>(string key, out T? value);

  /// <summary> Caches the value under the key for the given lifetime. </summary>
  void Set<T>(string key, T value, TimeSpan lifetime);
}
