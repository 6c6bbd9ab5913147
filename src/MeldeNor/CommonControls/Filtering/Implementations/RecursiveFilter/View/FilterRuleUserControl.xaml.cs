using System.Windows.Controls;

namespace MeldeNor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // Creates cbSearchBy, cbFilterCriterias and tbSearch; each stays null before this
            // call.
            InitializeComponent();
        }
    }
}
