// Stand-in for MyNet, which no package registry serves: a localizer that reads its texts through a
// ResourceManager.
namespace MyNet.Utilities.Localizing;

using System.Globalization;
using System.Resources;

/// <summary>
/// <see cref="ILocalizer"/> over the texts of one resource.
/// </summary>
public class ResourceLocalizer(ResourceManager resources) : ILocalizer
{
  /// <inheritdoc />
  public string Localize(string key) => resources.GetString(key, CultureInfo.CurrentUICulture) ?? key;
}
