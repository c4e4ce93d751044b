// A stand-in for Syncfusion's WPF controls, which no registry here serves: it records the
// chosen visual style, which the elements inside inherit, and draws no theme.
using System.Windows;

namespace Syncfusion.Windows.Shared
{
    public static class SkinStorage
    {
        public static readonly DependencyProperty VisualStyleProperty =
            DependencyProperty.RegisterAttached("VisualStyle", typeof(string), typeof(SkinStorage),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static void SetVisualStyle(DependencyObject element, string value)
        {
            element.SetValue(VisualStyleProperty, value);
        }
    }
}
