using System.Windows.Controls;

namespace MeldeNor.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsControlListView.xaml
    /// </summary>
    public partial class MultiSelectItemsControlListView : UserControl
    {
        public MultiSelectItemsControlListView()
        {
            // Creates lvProvidedLibraries from the XAML; before this call the field is null.
            InitializeComponent();
        }
    }
}
