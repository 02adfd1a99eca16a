/*
 * A settings window that fills its combo boxes from fixed string tables, most of them replaced by
 * localized resource texts first, and preselects each one. It then disables the external-meter and
 * update-rate combos so they only show preset values. Selection handlers copy the chosen
 * background and cluster indices into public fields. The user-colour button opens a brush editor
 * that updates backgroundBrush. After the window closes, the caller reads bCanceled, bgColorIndex,
 * clusterIndex and backgroundBrush, and bCanceled is cleared only by the OK button.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using SVX_Gadget.Properties;
using emanual.Wpf.Controls;

namespace SVX_Gadget
{
    /// <summary>
    /// PropertyDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PropertyDialog : Window
    {
        /// <summary>
        /// Indices into bgColorStr and so into cb_bg_color's item order; bgColorIndex holds the
        /// selected one, copied by cb_bg_color_SelectionChanged.
        /// </summary>
        public const int BG_LIGHT_METAL = 0;
        public const int BG_DARK_METAL = 1;
        public const int BG_SOLID = 2;
        public int bgColorIndex;
        private string[] bgColorStr = new string[] { "Light Metal", "Dark Metal", "Solid" };

        /// <summary>
        /// CLUSTER_NIGHT (1) has no entry in clusterStr, so the dialog can only show or return
        /// index 0.
        /// </summary>
        public const int CLUSTER_NORMAL = 0;
        public const int CLUSTER_NIGHT = 1;
        public int clusterIndex;
        private string[] clusterStr = new string[] { "Normal" };

        public Brush backgroundBrush;
        /// <summary>
        /// Starts true and is cleared only by btn_ok_Click, so closing through Cancel or the window
        /// frame reports a cancel.
        /// </summary>
        public bool bCanceled = true;

        /// <summary>
        /// Placeholder texts: the constructor replaces every entry with a resource string before
        /// the combos are filled. Entry order follows the EXT_ constants, and updateStr follows the
        /// UPDATE_ constants.
        /// </summary>
        private string[] extStr = new string[] { "冷却水温", "ATF温度", "インジェクタ", "スロットル開度", "O2センサ電圧", "バッテリ電圧" };
        private string[] updateStr = new string[] { "随時", "中速", "低速" };

        public const int UPDATE_FAST = 0;
        public const int UPDATE_MID = 1;
        public const int UPDATE_SLOW = 2;

        public const int EXT_WTEMP120 = 0;
        public const int EXT_ATFTEMP = 1;
        public const int EXT_INJECTOR = 2;
        public const int EXT_THROTTLE = 3;
        public const int EXT_O2 = 4;
        public const int EXT_BAT = 5;

        /// <summary>
        /// Per-slot defaults for the six external meter rows. extMeterKind holds an index into
        /// extStr for each slot, so slot i shows kind i, and extMeterUpdate holds an index into
        /// updateStr.
        /// </summary>
        public int[] extMeterKind = new int[] { EXT_WTEMP120, EXT_ATFTEMP, EXT_INJECTOR, EXT_THROTTLE, EXT_O2, EXT_BAT };
        public int[] extMeterUpdate = new int[] { UPDATE_SLOW, UPDATE_SLOW, UPDATE_MID, UPDATE_MID, UPDATE_SLOW, UPDATE_SLOW };

        /// <summary>
        /// The parameters share names with the fields but are not stored into them here;
        /// bgColorIndex and clusterIndex receive values from the selection handlers, while br is
        /// kept in backgroundBrush.
        /// </summary>
        public PropertyDialog(int bgColorIndex, int clusterIndex, Brush br)
        {
            InitializeComponent();

            // Runs before the fill loops because Items.Add takes the string present at that
            // moment; localizing afterwards would leave the combos showing the placeholder texts.
            extStr[EXT_WTEMP120] = Properties.Resources.tb_water_temp;
            extStr[EXT_ATFTEMP] = Properties.Resources.tb_atf_temp;
            extStr[EXT_INJECTOR] = Properties.Resources.tb_injector;
            extStr[EXT_THROTTLE] = Properties.Resources.tb_throttle;
            extStr[EXT_O2] = Properties.Resources.tb_o2sensor;
            extStr[EXT_BAT] = Properties.Resources.tb_battery;

            updateStr[UPDATE_FAST] = Properties.Resources.tb_asap;
            updateStr[UPDATE_MID] = Properties.Resources.tb_mid;
            updateStr[UPDATE_SLOW] = Properties.Resources.tb_slow;

            // Clearing first keeps the list equal to the table, so item positions match the BG_
            // constants.
            cb_bg_color.Items.Clear();
            for (int i = 0; i < bgColorStr.Length; i++)
            {
                cb_bg_color.Items.Add(bgColorStr[i]);
            }
            cb_bg_color.SelectedIndex = bgColorIndex;

            cb_cluster.Items.Clear();
            for (int i = 0; i < clusterStr.Length; i++)
            {
                cb_cluster.Items.Add(clusterStr[i]);
            }
            // Clamped to the last entry because only one cluster style is listed. For example,
            // CLUSTER_NIGHT (1) becomes 0 (Normal). The assignment also sets clusterIndex through
            // cb_cluster_SelectionChanged.
            cb_cluster.SelectedIndex = Math.Min(clusterIndex, clusterStr.Length-1);

            cb_ext_meter1.Items.Clear();
            cb_ext_meter2.Items.Clear();
            cb_ext_meter3.Items.Clear();
            cb_ext_meter4.Items.Clear();
            cb_ext_meter5.Items.Clear();
            cb_ext_meter6.Items.Clear();
            for (int i = 0; i < extStr.Length; i++)
            {
                cb_ext_meter1.Items.Add(extStr[i]);
                cb_ext_meter2.Items.Add(extStr[i]);
                cb_ext_meter3.Items.Add(extStr[i]);
                cb_ext_meter4.Items.Add(extStr[i]);
                cb_ext_meter5.Items.Add(extStr[i]);
                cb_ext_meter6.Items.Add(extStr[i]);
            }
            // Preselects the slot kinds from extMeterKind, then disables the combos, so these rows
            // display fixed settings the user can't change.
            cb_ext_meter1.SelectedIndex = extMeterKind[0];
            cb_ext_meter2.SelectedIndex = extMeterKind[1];
            cb_ext_meter3.SelectedIndex = extMeterKind[2];
            cb_ext_meter4.SelectedIndex = extMeterKind[3];
            cb_ext_meter5.SelectedIndex = extMeterKind[4];
            cb_ext_meter6.SelectedIndex = extMeterKind[5];
            cb_ext_meter1.IsEnabled = false;
            cb_ext_meter2.IsEnabled = false;
            cb_ext_meter3.IsEnabled = false;
            cb_ext_meter4.IsEnabled = false;
            cb_ext_meter5.IsEnabled = false;
            cb_ext_meter6.IsEnabled = false;

            cb_wtemp_update.Items.Clear();
            cb_tacho_update.Items.Clear();
            cb_shift_update.Items.Clear();
            cb_gear_update.Items.Clear();
            cb_speed_update.Items.Clear();
            cb_fuel_update.Items.Clear();
            cb_ext_update1.Items.Clear();
            cb_ext_update2.Items.Clear();
            cb_ext_update3.Items.Clear();
            cb_ext_update4.Items.Clear();
            cb_ext_update5.Items.Clear();
            cb_ext_update6.Items.Clear();
            for (int i = 0; i < updateStr.Length; i++)
            {
                cb_wtemp_update.Items.Add(updateStr[i]);
                cb_tacho_update.Items.Add(updateStr[i]);
                cb_shift_update.Items.Add(updateStr[i]);
                cb_gear_update.Items.Add(updateStr[i]);
                cb_speed_update.Items.Add(updateStr[i]);
                cb_fuel_update.Items.Add(updateStr[i]);
                cb_ext_update1.Items.Add(updateStr[i]);
                cb_ext_update2.Items.Add(updateStr[i]);
                cb_ext_update3.Items.Add(updateStr[i]);
                cb_ext_update4.Items.Add(updateStr[i]);
                cb_ext_update5.Items.Add(updateStr[i]);
                cb_ext_update6.Items.Add(updateStr[i]);
            }
            // Fixed rates for the built-in gauges, for example UPDATE_FAST for tacho and speed and
            // UPDATE_MID for gear; all update combos are then disabled as well.
            cb_wtemp_update.SelectedIndex = UPDATE_SLOW;
            cb_tacho_update.SelectedIndex = UPDATE_FAST;
            cb_shift_update.SelectedIndex = UPDATE_SLOW;
            cb_gear_update.SelectedIndex = UPDATE_MID;
            cb_speed_update.SelectedIndex = UPDATE_FAST;
            cb_fuel_update.SelectedIndex = UPDATE_SLOW;
            cb_ext_update1.SelectedIndex = extMeterUpdate[0];
            cb_ext_update2.SelectedIndex = extMeterUpdate[1];
            cb_ext_update3.SelectedIndex = extMeterUpdate[2];
            cb_ext_update4.SelectedIndex = extMeterUpdate[3];
            cb_ext_update5.SelectedIndex = extMeterUpdate[4];
            cb_ext_update6.SelectedIndex = extMeterUpdate[5];
            cb_wtemp_update.IsEnabled = false;
            cb_tacho_update.IsEnabled = false;
            cb_shift_update.IsEnabled = false;
            cb_gear_update.IsEnabled = false;
            cb_speed_update.IsEnabled = false;
            cb_fuel_update.IsEnabled = false;
            cb_ext_update1.IsEnabled = false;
            cb_ext_update2.IsEnabled = false;
            cb_ext_update3.IsEnabled = false;
            cb_ext_update4.IsEnabled = false;
            cb_ext_update5.IsEnabled = false;
            cb_ext_update6.IsEnabled = false;

            // The same brush is shown on btn_user_color as a preview, and it is returned unchanged
            // if the user never opens the editor.
            backgroundBrush = br;
            btn_user_color.Background = br;
        }

        private void btn_ok_Click(object sender, RoutedEventArgs e)
        {
            // Must be set before Close so the caller, reading bCanceled after the dialog closes,
            // sees the result as accepted.
            bCanceled = false;
            this.Close();
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void cb_bg_color_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that value is copied as is.
            bgColorIndex = cb_bg_color.SelectedIndex;
        }

        private void cb_cluster_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            clusterIndex = cb_cluster.SelectedIndex;
        }

        private void btn_user_color_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The editor starts from the current brush. The preview and backgroundBrush change
                // only when ShowDialog returns true, so any other result keeps the previous brush.
                // Exceptions are caught and leave the dialog open.
                WpfBrushEditor be = new WpfBrushEditor();
                be.SelectedBrush = backgroundBrush;
                be.OwnerWindow = this;

                if(be.ShowDialog() == true)
                {
                    btn_user_color.Background = be.SelectedBrush;
                    backgroundBrush = be.SelectedBrush;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
