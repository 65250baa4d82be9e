/*
 * Returns a display label for a property group name. With an English interface the name is
 * returned unchanged; otherwise three known group names are looked up as localized strings.
 */
using System.Text;

namespace ValbeRa.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;
            }
            
            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }

            if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            // Any other name, including null, falls through unchanged, and matching is exact and
            // case-sensitive.
            return value;
        }
    }
}
