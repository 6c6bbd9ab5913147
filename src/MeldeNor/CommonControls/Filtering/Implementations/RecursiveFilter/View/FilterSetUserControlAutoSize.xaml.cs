using System.Windows.Controls;

namespace MeldeNor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Loads the XAML, whose only content is an empty Grid, as content.
            InitializeComponent();
        }
    }
}
