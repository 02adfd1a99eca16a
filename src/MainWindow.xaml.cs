/*
 * Shows a window whose background follows settings picked in a property dialog. The fields hold
 * the current background choice, cluster choice and solid brush. ApplyBackground turns them into
 * the window's Background, and the menu handler copies the dialog's values back before reapplying.
 */
using System.Windows;
using System.Windows.Media;

namespace SVX_Gadget
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private int bgColorIndex = PropertyDialog.BG_LIGHT_METAL;
        private int clusterIndex = PropertyDialog.CLUSTER_NORMAL;
        /// <summary>
        /// Only shown when the background choice is the solid one; otherwise the brush is kept but
        /// ignored.
        /// </summary>
        private Brush backgroundBrush = Brushes.Black;

        public MainWindow()
        {
            InitializeComponent();
            // Runs at construction so the default light-metal choice shows before any dialog
            // opens.
            ApplyBackground();
        }

        /// <summary>
        /// The two greys stand in for the metal art, which the project does not have.
        /// </summary>
        private void ApplyBackground()
        {
            if (bgColorIndex == PropertyDialog.BG_SOLID)
            {
                Background = backgroundBrush;
            }
            else if (bgColorIndex == PropertyDialog.BG_DARK_METAL)
            {
                Background = Brushes.DimGray;
            }
            else
            {
                // Any index that is neither solid nor dark metal, light metal included, ends up
                // here.
                Background = Brushes.Silver;
            }
        }

        private void mi_properties_Click(object sender, RoutedEventArgs e)
        {
            PropertyDialog dlg = new PropertyDialog(bgColorIndex, clusterIndex, backgroundBrush);
            dlg.Owner = this;
            dlg.ShowDialog();
            // A canceled dialog leaves all three fields and the background unchanged.
            if (!dlg.bCanceled)
            {
                bgColorIndex = dlg.bgColorIndex;
                clusterIndex = dlg.clusterIndex;
                backgroundBrush = dlg.backgroundBrush;
                ApplyBackground();
            }
        }
    }
}
