/*
 * Declares an empty public class; it holds no members or state.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace MeldeNor.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
    }
}
