// A stand-in for Syncfusion's WPF controls, which no registry here serves: the plain WPF
// ComboBox and ComboBoxItem under the names that src/ uses.
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls
{
    public class ComboBoxAdv : ComboBox
    {
    }

    public class ComboBoxItemAdv : ComboBoxItem
    {
    }
}
