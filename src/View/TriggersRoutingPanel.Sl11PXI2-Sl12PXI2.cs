/*
 * Fans one combo box's selection out to the matching combo boxes of other slots while the panel is
 * in group edit mode. Each handler reads the SelectedIndex of the ComboBox that raised the event.
 * Only when both rdbEdit and rdbGroupEdit are checked does it copy that index into the
 * same-numbered PXI combo box of every slot whose chbSlot check box is checked. The handlers keep
 * no state of their own; the radio buttons and check boxes are read on every event and decide
 * which targets change. Sl11 handlers never write slot 11's controls and Sl12 handlers never write
 * slot 12's, and the PXI number is the same for the source and its targets.
 */
using System.Windows;
using System.Windows.Controls;
using Norridex.ChassisMonitoring.ViewModel;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {
        /// <summary>
        /// Copies the sender's index into the PXI2 combo box of each checked slot other than slot
        /// 11. For example, with index 4 and only chbSlot3 and chbSlot20 checked, Sl3PXI2 and
        /// Sl20PXI2 become 4, and the other eighteen PXI2 targets keep their current indices.
        /// </summary>
        private void ChangeSl11PXI2(object sender, SelectionChangedEventArgs e)
        {
            // The as cast gives null for a sender that is not a ComboBox, but source is only read
            // inside the two mode tests. While edit mode is off, such an event passes without
            // touching source.
            var source = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing it with true treats both unchecked and
            // indeterminate as off. Outside edit mode the handler ends without writing any
            // control.
            if (rdbEdit.IsChecked == true)
            {
                // Group edit is the only mode that fans out here. With rdbEdit on but rdbGroupEdit
                // off, a change stays on the combo box that raised it.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each check box test stands alone, so any subset of the twenty slots,
                    // including none, can receive the value. With every box unchecked the handler
                    // writes nothing.
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    // Slot 1 is tested after slot 10, and slot 11 is skipped entirely. The order
                    // has no effect on the final indices because every target receives the same
                    // value from source.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    // Slot 21 is the highest slot written. There is no loop over slots, so a new
                    // slot needs its own check box test added to every handler of this kind.
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI2.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same fan-out as the PXI2 handler, but for PXI3: the sender's index goes into
        /// the PXI3 combo box of each checked slot, slot 11 excluded. The PXI0 to PXI2 and PXI4 to
        /// PXI7 combo boxes are left alone.
        /// </summary>
        private void ChangeSl11PXI3(object sender, SelectionChangedEventArgs e)
        {
            // A SelectedIndex of -1, meaning nothing is selected, is copied unchanged and clears
            // the selection of every checked target.
            var source = sender as ComboBox;
            // Both radio buttons are read when the event fires, so switching modes affects only
            // later selection changes. Targets written earlier keep the index they were given.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // In WPF, assigning SelectedIndex raises SelectionChanged on a target only
                    // when its selection actually changes. A target already holding the source's
                    // index sees no event.
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    // The chbSlot1 test guards Sl1PXI3; each check box is paired with the combo
                    // box that carries the same slot number, whatever position the test has in the
                    // list.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI3.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // A slot whose box is unchecked keeps its own PXI3 index even if it
                        // differs from every other slot's.
                        Sl21PXI3.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Handles PXI4 for slot 11 in the same way. For example, source index 0 with chbSlot1,
        /// chbSlot11 and chbSlot12 checked sets Sl1PXI4 and Sl12PXI4 to 0; chbSlot11 is never read
        /// in this handler.
        /// </summary>
        private void ChangeSl11PXI4(object sender, SelectionChangedEventArgs e)
        {
            // Only the index crosses over, not the selected item. A target therefore shows
            // whatever item sits at that position in its own list.
            var source = sender as ComboBox;
            // The outer test gates the whole handler, so the sender keeps the index the user
            // picked even when no copy is made.
            if (rdbEdit.IsChecked == true)
            {
                // Because the group test is nested inside the edit test, group edit has an effect
                // only while edit mode is also on.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Targets are written in slot order 2 to 10, then 1, then 12 to 21.
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI4.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // After the last test the handler returns with no summary or notification.
                        // Each target's own SelectionChanged is the only signal that it changed.
                        Sl21PXI4.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Copies into the PXI5 combo boxes of the checked slots, slot 11 excluded. One selection
        /// can change up to twenty targets at once.
        /// </summary>
        private void ChangeSl11PXI5(object sender, SelectionChangedEventArgs e)
        {
            // The sender's own index is read once here and reused for every target, so all targets
            // receive the same number within one call.
            var source = sender as ComboBox;
            // When edit mode is off, this handler leaves every PXI5 combo box as the user last set
            // it.
            if (rdbEdit.IsChecked == true)
            {
                // With edit mode on but group edit off, only the combo box the user touched
                // changes, which allows a single slot to differ from the rest.
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    // Slot 1 sits between slot 10 and slot 12 in the tests; moving it would not
                    // change which targets are written.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI5.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Checking chbSlot21 alone, with index 2 on the source, gives Sl21PXI5 the
                        // value 2 and leaves Sl1PXI5 to Sl20PXI5 untouched.
                        Sl21PXI5.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same for PXI6: each checked slot except slot 11 gets the sender's index in its
        /// PXI6 combo box.
        /// </summary>
        private void ChangeSl11PXI6(object sender, SelectionChangedEventArgs e)
        {
            // source is the control that raised the event, so this method serves whichever
            // ComboBox has it attached.
            var source = sender as ComboBox;
            // Reading IsChecked on each event means no mode flags are cached; the radio buttons'
            // current state is the only input besides the sender.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each slot's check box is evaluated once per event, and a box toggled during
                    // the handler would affect only later events.
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot1.IsChecked == true)
                    {
                        // Sl1PXI6 is written only when chbSlot1 is checked; slot 11's own PXI6
                        // combo box has no test here.
                        Sl1PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI6.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // When all twenty boxes are checked, index 6 on the source leaves Sl1PXI6
                        // to Sl10PXI6 and Sl12PXI6 to Sl21PXI6 all at 6.
                        Sl21PXI6.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Handles PXI7, the last line written by the slot 11 handlers: checked slots other than 11
        /// get the sender's index in their PXI7 combo box.
        /// </summary>
        private void ChangeSl11PXI7(object sender, SelectionChangedEventArgs e)
        {
            // A ComboBox sender with no selection yields -1, which the tests below pass to each
            // checked target as it is.
            var source = sender as ComboBox;
            // The same two-level mode test is used in every handler, so group fan-out behaves the
            // same for all PXI lines.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Unchecked slots are skipped without being read further, so their PXI7
                    // indices stay as they were.
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI7.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Slot 21 closes the list; PXI0 and PXI1 of slot 11 have no fan-out
                        // handler of this kind here.
                        Sl21PXI7.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Starts the slot 12 handlers: copies into PXI0 of each checked slot except slot 12.
        /// chbSlot11 is now among the tested boxes and chbSlot12 is never read.
        /// </summary>
        private void ChangeSl12PXI0(object sender, SelectionChangedEventArgs e)
        {
            // As in the slot 11 handlers, source is read only after both mode tests succeed.
            var source = sender as ComboBox;
            // Outside edit mode a PXI0 change on the sender stays local, exactly as in the slot 11
            // handlers.
            if (rdbEdit.IsChecked == true)
            {
                // Group edit must be selected in addition to edit mode before any PXI0 target is
                // written.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Here slot 1 comes first and slot 2 is tested after slot 11, so the written
                    // order is 1, 3 to 11, 2, 13 to 21. The values written are the same in any
                    // order.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        // Sl11PXI0 is a target of this handler; with chbSlot11 checked it takes
                        // the sender's PXI0 index.
                        Sl11PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI0.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI0.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Copies into PXI1 of each checked slot except slot 12. For example, index 7 with chbSlot2
        /// and chbSlot12 checked sets only Sl2PXI1 to 7.
        /// </summary>
        private void ChangeSl12PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The cast result is reused for every write below, so each target gets the index the
            // sender held when the event fired.
            var source = sender as ComboBox;
            // The mode tests come before any other work, so an event in view mode costs only these
            // two reads.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Every test compares with true, so a check box left indeterminate does not
                    // receive the value.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        // Slot 2 is tested here rather than in numeric order, but it is still
                        // written only when chbSlot2 is checked.
                        Sl2PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI1.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI1.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the same PXI2 combo boxes as ChangeSl11PXI2, except that it includes Sl11PXI2 and
        /// excludes Sl12PXI2. With chbSlot11 and chbSlot12 both checked, each handler updates the
        /// other's source.
        /// </summary>
        private void ChangeSl12PXI2(object sender, SelectionChangedEventArgs e)
        {
            // For example, index 5 here with chbSlot11 checked sets Sl11PXI2 to 5. If that
            // control's own SelectionChanged runs ChangeSl11PXI2, each checked target already
            // holds 5, so no further change follows.
            var source = sender as ComboBox;
            // This uses the same edit mode gate as the slot 11 handlers, so both sources behave
            // alike when only one slot is edited.
            if (rdbEdit.IsChecked == true)
            {
                // In group edit, a PXI2 selection made from slot 11 or slot 12 reaches the same
                // set of checked slots, apart from the source slot itself.
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        // This is the write that carries a slot 12 PXI2 change back to slot 11.
                        Sl11PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI2.SelectedIndex = source.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Slot 21 is the last target; the handler has no return value and reports
                        // nothing beyond the indices it sets.
                        Sl21PXI2.SelectedIndex = source.SelectedIndex;
                    }
                }
            }
        }
    }
}
