// A small stand-in for the brush editor of the emanual.Wpf.Controls library: the brush is
// typed as text ("#336699", "Red", ...) and read through WPF's BrushConverter.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace emanual.Wpf.Controls
{
    /// <summary>
    /// Shows an owned dialog holding the brush as text; OK parses that text with WPF's
    /// BrushConverter into SelectedBrush and returns true, and any other close returns false.
    /// </summary>
    public class WpfBrushEditor
    {
        public Brush SelectedBrush { get; set; }
        public Window OwnerWindow { get; set; }

        public bool? ShowDialog()
        {
            TextBox tb_brush = new TextBox { Text = SelectedBrush == null ? "" : SelectedBrush.ToString(), Width = 160 };
            Button btn_ok = new Button { Content = "OK", Width = 75, IsDefault = true, Margin = new Thickness(8, 0, 0, 0) };
            Button btn_cancel = new Button { Content = "Cancel", Width = 75, IsCancel = true, Margin = new Thickness(8, 0, 0, 0) };
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(8) };
            panel.Children.Add(tb_brush);
            panel.Children.Add(btn_ok);
            panel.Children.Add(btn_cancel);

            Window window = new Window
            {
                Title = "Brush",
                Content = panel,
                Owner = OwnerWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize
            };
            btn_ok.Click += (sender, e) => window.DialogResult = true;

            if (window.ShowDialog() != true)
            {
                return false;
            }
            SelectedBrush = (Brush)new BrushConverter().ConvertFromString(tb_brush.Text);
            return true;
        }
    }
}
