/*
 * Static wrappers forward localization calls to Localization, passing an assembly with each string
 * lookup to pick its resources.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Markup;
using Ac.Mui;
using System.Xaml;
using System.Reflection;

namespace MeldeNor.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Lookups here resolve against this wrapper's own assembly, whoever the caller is.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // NoInlining keeps this frame so GetCallingAssembly returns the caller's assembly, not
            // this one.
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }

        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }
}
