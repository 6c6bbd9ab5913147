/*
 * Code-behind that defers load and close decisions to its ViewModelBase DataContext, placing the
 * window by the mouse on first load and letting the view model veto closing.
 */
using System.ComponentModel;
using System.Windows;
using MeldeNor.Common.UI;
using MeldeNor.Wpf.Extensions.Base;
using MeldeNor.Wpf.Preload;

namespace MeldeNor.BimTreeCore.UI.TreeOrganizerViews;

public partial class ItemsSelectionWindow
{
    public ItemsSelectionWindow()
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
        var vm = (ViewModelBase)DataContext;
        // A false answer cancels the close and keeps the window open.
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
        // Only valid for a window opened with ShowDialog; WPF throws otherwise.
        DialogResult = dialogResult;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
