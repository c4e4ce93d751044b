// A stand-in for Syncfusion's WPF controls, which no registry here serves: a panel that lays
// its panes out under their headers, Dock panes at their side in XAML order and Document panes
// in what is left. No floating, dragging, auto-hide, tabs or MDI child windows.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Tools.Controls
{
    /// <summary>
    /// Only Dock and Document exist in this stub, while Syncfusion's DockState also has Float,
    /// AutoHidden and Hidden; an unset State reads as Dock, so such a pane is docked at the Left
    /// side.
    /// </summary>
    public enum DockState
    {
        Dock,
        Document
    }

    /// <summary>
    /// This stub has no Top side, unlike Syncfusion's DockSide, which has one.
    /// </summary>
    public enum DockSide
    {
        Left,
        Right,
        Bottom
    }

    /// <summary>
    /// This stub offers only MDI, while Syncfusion's DocumentContainerMode also has TDI.
    /// </summary>
    public enum DocumentContainerMode
    {
        MDI
    }

    public class DockingManager : Panel
    {
        private const double DockedSize = 150;

        private const double CaptionHeight = 20;

        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.RegisterAttached("Header", typeof(object), typeof(DockingManager));

        public static readonly DependencyProperty StateProperty =
            DependencyProperty.RegisterAttached("State", typeof(DockState), typeof(DockingManager));

        public static readonly DependencyProperty SideInDockedModeProperty =
            DependencyProperty.RegisterAttached("SideInDockedMode", typeof(DockSide), typeof(DockingManager));

        /// <summary>
        /// This stub stores UseDocumentContainer and ContainerMode but never reads them, so
        /// Document panes are laid out in the same way whatever is set here.
        /// </summary>
        public bool UseDocumentContainer { get; set; }

        public DocumentContainerMode ContainerMode { get; set; }

        public static object GetHeader(DependencyObject element)
        {
            return element.GetValue(HeaderProperty);
        }

        public static void SetHeader(DependencyObject element, object value)
        {
            element.SetValue(HeaderProperty, value);
        }

        public static DockState GetState(DependencyObject element)
        {
            return (DockState)element.GetValue(StateProperty);
        }

        public static void SetState(DependencyObject element, DockState value)
        {
            element.SetValue(StateProperty, value);
        }

        public static DockSide GetSideInDockedMode(DependencyObject element)
        {
            return (DockSide)element.GetValue(SideInDockedModeProperty);
        }

        public static void SetSideInDockedMode(DependencyObject element, DockSide value)
        {
            element.SetValue(SideInDockedModeProperty, value);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            Size size = new Size(
                double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
            this.Place(size, (pane, caption, body) => pane.Measure(body.Size));
            return size;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            this.Place(finalSize, (pane, caption, body) => pane.Arrange(body));
            return finalSize;
        }

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            double pixelsPerDip = VisualTreeHelper.GetDpi(this).PixelsPerDip;
            this.Place(this.RenderSize, (pane, caption, body) =>
            {
                dc.DrawRectangle(SystemColors.ActiveCaptionBrush, null, caption);
                FormattedText text = new FormattedText(Convert.ToString(GetHeader(pane), CultureInfo.CurrentCulture),
                    CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), 12,
                    SystemColors.ActiveCaptionTextBrush, pixelsPerDip);
                text.MaxTextWidth = Math.Max(caption.Width - 8, 1);
                text.MaxTextHeight = Math.Max(caption.Height, 1);
                dc.DrawText(text, new Point(caption.X + 4, caption.Y + 2));
            });
        }

        // Hands each pane its caption strip and body: Dock panes first, each taking DockedSize
        // from the named edge of what is left, then Document panes filling the rest.
        private void Place(Size size, Action<UIElement, Rect, Rect> place)
        {
            Rect rest = new Rect(size);
            foreach (UIElement pane in this.InternalChildren)
            {
                if (GetState(pane) != DockState.Dock)
                {
                    continue;
                }

                Rect slot = rest;
                switch (GetSideInDockedMode(pane))
                {
                    case DockSide.Left:
                        slot.Width = Math.Min(DockedSize, rest.Width);
                        rest.X += slot.Width;
                        rest.Width -= slot.Width;
                        break;
                    case DockSide.Right:
                        slot.Width = Math.Min(DockedSize, rest.Width);
                        slot.X = rest.Right - slot.Width;
                        rest.Width -= slot.Width;
                        break;
                    case DockSide.Bottom:
                        slot.Height = Math.Min(DockedSize, rest.Height);
                        slot.Y = rest.Bottom - slot.Height;
                        rest.Height -= slot.Height;
                        break;
                }

                Split(pane, slot, place);
            }

            foreach (UIElement pane in this.InternalChildren)
            {
                if (GetState(pane) == DockState.Document)
                {
                    Split(pane, rest, place);
                }
            }
        }

        private static void Split(UIElement pane, Rect slot, Action<UIElement, Rect, Rect> place)
        {
            double captionHeight = Math.Min(CaptionHeight, slot.Height);
            place(pane, new Rect(slot.X, slot.Y, slot.Width, captionHeight),
                new Rect(slot.X, slot.Y + captionHeight, slot.Width, slot.Height - captionHeight));
        }
    }
}
