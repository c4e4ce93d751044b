/*
 * Sets up a window that hosts a DockingManager: the constructor builds the XAML tree, hooks the
 * manager's Loaded event and lets a left-button press drag the window, while the button handlers
 * close, minimize, or switch between maximized and normal.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Syncfusion.Windows.Tools.Controls;

namespace DockingDemo
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Any exception from building the tree or hooking events is shown in a message box
            // instead of propagating, so the window may open partly built.
            try
            {
                InitializeComponent();
                // Must follow InitializeComponent, because DockingManager is a XAML-named field
                // that is only set there.
                AttachEvents();
                this.MouseDown += new MouseButtonEventHandler(Window_MouseDown);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                // Only the left button drags.
                this.DragMove();
            }
        }
        public void AttachEvents()
        {
            DockingManager.Loaded += new RoutedEventHandler(DockingManager_Loaded);
        }
        void DockingManager_Loaded(object sender, RoutedEventArgs e)
        {
        }
        private void window1_Loaded(object sender, RoutedEventArgs e)
        {
        }
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void MinimizeButtonClick(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// Each toggle hides one of MinMaxButton and MaxButton and shows the other, so exactly one
        /// is visible: MinMaxButton while maximized, MaxButton while normal.
        /// </summary>
        private void MinMaxButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
                MinMaxButton.Visibility = Visibility.Hidden;
                MaxButton.Visibility = Visibility.Visible;
            }
            else
            {
                this.WindowState = WindowState.Maximized;
                MaxButton.Visibility = Visibility.Hidden;
                MinMaxButton.Visibility = Visibility.Visible;
            }
        }
    }

}
