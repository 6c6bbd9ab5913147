/*
 * Code-behind for a WPF user control that only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace MeldeNor.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Builds the element tree from the XAML; named elements stay null until this call runs.
        InitializeComponent();
    }
}
