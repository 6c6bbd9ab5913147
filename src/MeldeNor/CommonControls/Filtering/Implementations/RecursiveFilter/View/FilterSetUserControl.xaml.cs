using System.Windows.Controls;

namespace MeldeNor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Loads the XAML, whose only content is an empty Grid.
            InitializeComponent();
        }
    }
}
