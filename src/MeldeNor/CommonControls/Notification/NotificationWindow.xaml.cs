using System.Windows;

namespace MeldeNor.CommonControls.Notification;

/// <summary>
///     Notification window.<br/>
///     Thông báo.
/// </summary>
public partial class NotificationWindow : Window
{
    /// <summary>
    ///     ctor
    /// </summary>
    public NotificationWindow()
    {
        // Loads this window's markup; without it, nothing declared in XAML applies.
        InitializeComponent();
    }
}
