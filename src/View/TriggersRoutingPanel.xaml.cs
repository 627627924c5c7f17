/*
 * Mirrors a selection change in the Sl1PXI0 combo box onto the matching PXI0 combo boxes of slots
 * 2 to 21, but only while both the rdbEdit and rdbGroupEdit radio buttons are checked. Each target
 * slot is gated by its own chbSlot check box, so the user picks which slots follow slot 1.
 * Unticked slots and any change made outside group editing are left alone.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.View {
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl {
        public TriggersRoutingPanel() {
            // Builds the elements declared in the XAML and assigns the named fields such as
            // rdbEdit and the Sl*PXI0 combo boxes, which the handler below reads.
            InitializeComponent();
        }
        /// <summary>
        /// Handles a selection change by copying the sender's SelectedIndex into the target combo
        /// boxes, so all of them share the same option list order.
        /// </summary>
        private void ChangeSl1PXI0(object sender, SelectionChangedEventArgs e) {
            ComboBox comboBox = sender as ComboBox;
            // IsChecked is a nullable bool; GetValueOrDefault turns an indeterminate (null) state
            // into false, so only an explicit tick counts.
            if (rdbEdit.IsChecked.GetValueOrDefault()) {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault()) {
                    if (chbSlot2.IsChecked.GetValueOrDefault()) {
                        // If the sender moves to index 3, Sl2PXI0 moves to index 3 too; if the
                        // sender has no selection (-1), the target's selection is cleared.
                        Sl2PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) {
                        Sl3PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) {
                        Sl4PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) {
                        Sl5PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) {
                        Sl6PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) {
                        Sl7PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) {
                        Sl8PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) {
                        Sl9PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) {
                        Sl10PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) {
                        Sl11PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) {
                        Sl12PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) {
                        Sl13PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) {
                        Sl14PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) {
                        Sl15PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) {
                        Sl16PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) {
                        Sl17PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) {
                        Sl18PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) {
                        Sl19PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) {
                        Sl20PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 21 is the last target, and slot 1 itself is never assigned, since it is
                    // the source of the copied index.
                    if (chbSlot21.IsChecked.GetValueOrDefault()) {
                        Sl21PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }

            }
            }
        }

    }
}
