/*
 * Grouping variant of the organizer window with the same lifecycle wiring: handlers are attached
 * before InitializeComponent, the first Loaded places the window at the mouse, and a ViewModelBase
 * DataContext decides closing.
 */
using System.ComponentModel;
using System.Windows;
using MeldeNor.Common.UI;
using MeldeNor.Wpf.Extensions.Base;
using MeldeNor.Wpf.Preload;

namespace MeldeNor.BimTreeCore.UI.TreeOrganizerViews;

public partial class TreeOrganizerMainViewWithGrouping
{
    public TreeOrganizerMainViewWithGrouping()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        WindowStateSettingsHelper.SetFormLocationByMouse(this);
        ((ViewModelBase)DataContext).ViewLoaded();
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        // Assumes the DataContext is a ViewModelBase; the cast throws otherwise.
        var vm = (ViewModelBase)DataContext;
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        vm.Close -= CloseView;
        vm.CloseView(true);
    }

    public void CloseView(bool dialogResult)
    {
        // The value assigned here is what ShowDialog returns to the caller.
        DialogResult = dialogResult;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
