/*
 * Forces several assemblies to load up front by constructing one instance of each listed type in
 * Load and discarding it. Nothing is kept, so the only effect is that the runtime loads each
 * defining assembly and runs any type initializer.
 */
using MeldeNor.HelpWindow.ToolTipModlessWindow;
using MeldeNor.Microsoft.Xaml.Behaviors.Media;
using MeldeNor.TreeListViewControl.TreeListViewCustom;
using MeldeNor.Wpf.Controls;
using MeldeNor.Wpf.Extensions;
using MeldeNor.Wpf.Styles;
using Ac.WpfControls;

namespace MeldeNor.Wpf.Preload
{
    /// <summary>
    /// Nur für <see cref="Preload"/>     
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Lädt <see cref="Preload"/> vor
        /// </summary>
        public static void Load()
        {
            // The full names are needed because both imported namespaces define a type called
            // WpfStylesPreload.
            _ = new global::MeldeNor.Wpf.Extensions.WpfStylesPreload();
            _ = new global::MeldeNor.Wpf.Styles.WpfStylesPreload();
            _ = new global::MeldeNor.Wpf.Controls.Preload();
            _ = new global::MeldeNor.Wpf.Common.Preload();
            _ = new IntegerUpDown();
            _ = new TextChangedBehavior();
            _ = new HelpItem();
            _ = new PlaySoundAction();
        }
    }
}
