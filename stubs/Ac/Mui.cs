// Stand-in for the maker's Ac.Mui library: looks strings up in the AcLangRes resources that an
// assembly embeds (the neutral English ones in the assembly, others in its satellite assemblies).
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager?> Resources =
            new ConcurrentDictionary<Assembly, ResourceManager?>();

        /// <summary>The two-letter language in use.</summary>
        public static string Language { get; set; } = "en";

        /// <summary>Looks the key up in the resources of the assembly that calls this method.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = "") =>
            GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        /// <summary>
        /// The string stored under mlCode in the assembly's AcLangRes for the current language,
        /// else in its neutral AcLangRes, else defaultValue.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue) =>
            Find(assembly, mlCode) ?? defaultValue;

        public static string GetString(Assembly assembly, string name, object[] arguments) =>
            string.Format(GetString(assembly, name, ""), arguments);

        /// <summary>
        /// Gives the container and every control inside it whose Name has a string in the AcLangRes
        /// of the assembly that defines the container's class that string as its Text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            Assembly assembly = container.GetType().Assembly;
            SetText(container);

            void SetText(Control control)
            {
                string? text = string.IsNullOrEmpty(control.Name) ? null : Find(assembly, control.Name);
                if (text != null)
                {
                    control.Text = text;
                }
                foreach (Control child in control.Controls)
                {
                    SetText(child);
                }
            }
        }

        private static string? Find(Assembly assembly, string mlCode) =>
            Resources.GetOrAdd(assembly, OpenAcLangRes)?.GetString(mlCode, CultureInfo.GetCultureInfo(Language));

        private static ResourceManager? OpenAcLangRes(Assembly assembly)
        {
            const string suffix = ".resources";
            string? name = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n == "AcLangRes" + suffix || n.EndsWith(".AcLangRes" + suffix));
            return name == null ? null : new ResourceManager(name.Substring(0, name.Length - suffix.Length), assembly);
        }
    }
}

namespace Ac.Mui.Utils
{
    public static class Culture
    {
        private static readonly CultureInfo OriginalCulture = Thread.CurrentThread.CurrentCulture;
        private static readonly CultureInfo OriginalUICulture = Thread.CurrentThread.CurrentUICulture;

        /// <summary>Gives the thread back the cultures it had when Ac.Mui was first used.</summary>
        public static void ResetCurrentCultureToOriginal()
        {
            Thread.CurrentThread.CurrentCulture = OriginalCulture;
            Thread.CurrentThread.CurrentUICulture = OriginalUICulture;
        }

        /// <summary>Keeps the current culture, with "." as its decimal separator.</summary>
        public static void SetEnglishDecimalNumberFormat()
        {
            var culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
