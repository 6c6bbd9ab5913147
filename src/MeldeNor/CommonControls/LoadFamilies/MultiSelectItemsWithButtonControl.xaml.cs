using System.Windows.Controls;

namespace MeldeNor.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // Creates dgPersonalLibrary from the XAML; before this call the field is null.
            InitializeComponent();
        }
    }
}
