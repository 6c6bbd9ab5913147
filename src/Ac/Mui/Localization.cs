using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts in the current language, read from the "Strings" resource that an assembly ships.
    /// </summary>
    public static class Localization
    {
        private const string ResourceSuffix = ".Strings.resources";
        private static readonly Dictionary<Assembly, ResourceManager> Managers = new();

        /// <summary>
        /// The two-letter code of the language to show, the user interface's language at first.
        /// </summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.Name.Split('-')[0];

        public static string GetString(string key, string defaultValue)
        {
            return GetString(typeof(Localization).Assembly, key, defaultValue);
        }

        /// <summary>
        /// The assembly's text for the key in the current language, the default where it has none.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            return GetManager(assembly)?.GetString(key, new CultureInfo(Language)) ?? defaultValue;
        }

        /// <summary>
        /// The assembly's text for the name, or the name itself, formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments)
        {
            return string.Format(GetString(assembly, name, name), arguments);
        }

        /// <summary>
        /// Gives the container and every control in it the text found under its name.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Name, container.Text);
            foreach (Control control in container.Controls)
                SetControlsText(control);
        }

        private static ResourceManager GetManager(Assembly assembly)
        {
            lock (Managers)
            {
                if (!Managers.TryGetValue(assembly, out var manager))
                {
                    var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(ResourceSuffix));
                    manager = name == null ? null : new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly);
                    Managers[assembly] = manager;
                }

                return manager;
            }
        }
    }
}
