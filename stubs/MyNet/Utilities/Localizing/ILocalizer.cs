// Stand-in for MyNet, which no package registry serves: only the localizer member this project calls.
namespace MyNet.Utilities.Localizing;

/// <summary>
/// Gives the text of a key in the current UI culture.
/// </summary>
public interface ILocalizer
{
  /// <summary> The localized text of the key, or the key itself where no text exists. </summary>
  string Localize(string key);
}
