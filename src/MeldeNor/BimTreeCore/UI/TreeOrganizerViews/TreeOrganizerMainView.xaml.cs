/*
 * Main tree organizer window whose code-behind forwards its lifecycle to a ViewModelBase
 * DataContext: the first Loaded positions the window and notifies the view model, and closing is
 * gated by CanClose.
 */
using System.ComponentModel;
using System.Windows;
using MeldeNor.Common.UI;
using MeldeNor.Wpf.Extensions.Base;
using MeldeNor.Wpf.Preload;

namespace MeldeNor.BimTreeCore.UI.TreeOrganizerViews;

public partial class TreeOrganizerMainView
{
    public TreeOrganizerMainView()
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
        // Unsubscribing makes this run once, since WPF can raise Loaded again.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        var vm = (ViewModelBase)DataContext;
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        // Detached first so that, if the view model's close raises Close, it does not re-enter
        // this window.
        vm.Close -= CloseView;
        vm.CloseView(true);
    }

    public void CloseView(bool dialogResult)
    {
        DialogResult = dialogResult;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
