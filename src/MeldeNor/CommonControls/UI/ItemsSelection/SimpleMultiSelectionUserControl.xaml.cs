/*
 * WPF user control whose content is declared in its XAML; this code-behind only loads that markup.
 */
using System.Windows.Controls;

namespace MeldeNor.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
	#region Constructor

	public SimpleMultiSelectionUserControl()
	{
		// Builds the XAML-declared elements; without this call the control shows nothing.
		InitializeComponent();
	}

	#endregion
}
