namespace DockingDemo
{
    using System.Windows;
    using System.Windows.Controls;
    using Syncfusion.Windows.Shared;
    using Syncfusion.Windows.Tools.Controls;

    /// <summary>
    /// Interaction logic for SkinCombo.xaml
    /// </summary>
    public partial class SkinCombo : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SkinCombo" /> class.
        /// </summary>
        public SkinCombo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ComboBoxAdv control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void ComboBoxAdv_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Windows[0] is the first window still open, which here is the main window since no
            // other is created; skins go there.
            if (Application.Current.Windows.Count > 0)
            {
                Window window = Application.Current.Windows[0];

                ComboBoxAdv combo = sender as ComboBoxAdv;
                if (combo != null)
                {
                    if (combo.SelectedItem != null)
                    {
                        ComboBoxItemAdv selected = combo.SelectedItem as ComboBoxItemAdv;

                        // Content is the skin name listed in SkinCombo.xaml, so each new item's
                        // text must match a Syncfusion visual style name.
                        SkinStorage.SetVisualStyle(window, selected.Content.ToString());
                    }
                }
            }
        }
    }
}
