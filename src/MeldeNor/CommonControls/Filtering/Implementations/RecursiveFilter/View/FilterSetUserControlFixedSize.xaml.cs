using System.Windows.Controls;

namespace MeldeNor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Loads the XAML, whose only content is an empty Grid, as content.
            InitializeComponent();
        }
    }
}
