/*
 * Holds one common resource set and a map from theme type to its resource set, which the
 * constructor fills with a light and a dark entry.
 */
using System.Collections.Generic;

namespace ValbeRa.Wpf.Styles;

/// <summary>
///   Contains the resources of the available themes...
/// </summary>
internal class AvailableThemeResources
{
   public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

   public IThemeResources CommonResources { get; set; }

   public AvailableThemeResources()
   {
      CommonResources = new CommonTheme();
      // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered only once
      // here.
      ThemesResources.Add(ThemeType.Light, new LightTheme());
      ThemesResources.Add(ThemeType.Dark, new DarkTheme());
   }
}
