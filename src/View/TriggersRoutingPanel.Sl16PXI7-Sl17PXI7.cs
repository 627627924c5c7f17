/*
 * Copies one ComboBox selection to other boxes when both edit radio buttons are checked. When the
 * box wired to one of these nine SelectionChanged handlers changes, its SelectedIndex is written
 * into the boxes with the same PXI suffix (Sl1PXIn through Sl21PXIn) whose matching chbSlotN
 * checkbox is ticked. Each handler skips one number: ChangeSl16PXI7 skips Sl16PXI7, and the eight
 * ChangeSl17PXIn handlers skip Sl17PXIn. The handlers keep no state of their own; they read the
 * radio buttons, the checkboxes and the sender, and write only SelectedIndex. Copying is by
 * position, so boxes with the same suffix need their entries in the same order.
 */
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.View
{
	/// <summary>
	/// Interaction logic for TriggersRoutingPanel.xaml
	/// </summary>
	public partial class TriggersRoutingPanel : UserControl
	{
        /// <summary>
        /// Handler for the PXI7 row that leaves Sl16PXI7 out and writes to Sl17PXI7. ChangeSl17PXI7
        /// does the reverse, so the two handlers together cover the PXI7 row from either end. The
        /// targets are Sl1PXI7 to Sl21PXI7 minus Sl16PXI7, which is 20 boxes. Slot 6 is handled
        /// last here, not in numeric order.
        /// </summary>
        private void ChangeSl16PXI7(object sender, SelectionChangedEventArgs e)
        {
            // The sender is cast rather than using a fixed field, so the value comes from
            // whichever ComboBox raised the event. The handler expects to be attached only to a
            // ComboBox's SelectionChanged event.
            ComboBox cb = sender as ComboBox;
            // IsChecked is a bool?, so comparing with true treats both false and null
            // (indeterminate) as off. Both rdbEdit and rdbGroupEdit must be on, otherwise the
            // change stays local to the sender and no other box is touched.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Each copy is guarded by its own chbSlotN, so unticked slots keep their current
                // choice. For example, if the sender's third entry is picked, SelectedIndex is 2,
                // and each ticked Sl*PXI7 box moves to its own entry at position 2. If nothing is
                // selected, -1 is copied, which clears the selection in each ticked target.
                if (chbSlot1.IsChecked == true) Sl1PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI7.SelectedIndex = cb.SelectedIndex;
                // Slot 6 is placed after slot 15 rather than between 5 and 7. The order only
                // matters for when each target's own SelectionChanged fires, because each
                // assignment that changes a value raises that event on the target before the next
                // line runs.
                if (chbSlot6.IsChecked == true) Sl6PXI7.SelectedIndex = cb.SelectedIndex;
                // Sl17PXI7 is a target here but is skipped in ChangeSl17PXI7 below, and Sl16PXI7
                // is the reverse case.
                if (chbSlot17.IsChecked == true) Sl17PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI7.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI0 row that leaves Sl17PXI0 out. The other 20 boxes, Sl1PXI0 through
        /// Sl21PXI0, get the sender's index when their slot is ticked. All ChangeSl17PXIn handlers
        /// share this layout: slots 1 to 6, then 8 to 16, then 7, then 18 to 21.
        /// </summary>
        private void ChangeSl17PXI0(object sender, SelectionChangedEventArgs e)
        {
            // cb is read once per target line. If a target's own SelectionChanged handler changed
            // the sender during the run, later lines would copy the new value.
            ComboBox cb = sender as ComboBox;
            // This is the same two-radio-button gate as the other handlers. Group edit applies
            // only while both rdbEdit and rdbGroupEdit read true.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI0.SelectedIndex = cb.SelectedIndex;
                // Slot 16 is a target in every ChangeSl17PXIn handler. This is the counterpart of
                // ChangeSl16PXI7, which writes into slot 17.
                if (chbSlot16.IsChecked == true) Sl16PXI0.SelectedIndex = cb.SelectedIndex;
                // Slot 7 comes after slot 16 in these handlers. Because each write happens only
                // when its own checkbox is ticked, this order changes only the sequence in which
                // target events fire, not which boxes end up updated.
                if (chbSlot7.IsChecked == true) Sl7PXI0.SelectedIndex = cb.SelectedIndex;
                // The list jumps from 16 to 18: there is no chbSlot17 check, because Sl17PXI0 is
                // the box left out of this handler.
                if (chbSlot18.IsChecked == true) Sl18PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI0.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI0.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI1 row. It uses the same gate and the same 20 targets (every Sl*PXI1
        /// except Sl17PXI1), with each write guarded by the matching chbSlotN.
        /// </summary>
        private void ChangeSl17PXI1(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI1.SelectedIndex = cb.SelectedIndex;
                // Writes to Sl16PXI1 only when chbSlot16 is ticked. Its SelectionChanged fires
                // only if the index actually differs, because assigning an unchanged index raises
                // no event.
                if (chbSlot16.IsChecked == true) Sl16PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI1.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI1.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI2 row. It mirrors the PXI1 handler line for line, with only the
        /// suffix of the target boxes changed.
        /// </summary>
        private void ChangeSl17PXI2(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI2.SelectedIndex = cb.SelectedIndex;
                // As in the other rows, a selection made in this row's sender reaches Sl16PXI2
                // only when chbSlot16 is ticked.
                if (chbSlot16.IsChecked == true) Sl16PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI2.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI2.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI3 row. It leaves Sl17PXI3 out and copies the sender's SelectedIndex
        /// to each ticked slot's PXI3 box.
        /// </summary>
        private void ChangeSl17PXI3(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI3.SelectedIndex = cb.SelectedIndex;
                // Position is copied, not the item. If Sl16PXI3 listed its entries in a different
                // order, it would pick a different entry than the sender shows.
                if (chbSlot16.IsChecked == true) Sl16PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI3.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI3.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI4 row. The checkboxes are read fresh on every call, so ticking or
        /// unticking a slot affects only later changes and is never applied backwards.
        /// </summary>
        private void ChangeSl17PXI4(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI4.SelectedIndex = cb.SelectedIndex;
                // The target is Sl16PXI4, with the same chbSlot16 guard used by every
                // ChangeSl17PXIn handler.
                if (chbSlot16.IsChecked == true) Sl16PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI4.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI4.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI5 row. It is the same pattern; with no slots ticked it runs through
        /// all 20 checks and changes nothing.
        /// </summary>
        private void ChangeSl17PXI5(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI5.SelectedIndex = cb.SelectedIndex;
                // The target is Sl16PXI5; the slot-16 write comes before the slot-7 write here as
                // well.
                if (chbSlot16.IsChecked == true) Sl16PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI5.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI5.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI6 row. It leaves Sl17PXI6 out and propagates the sender's index to
        /// the ticked Sl*PXI6 boxes.
        /// </summary>
        private void ChangeSl17PXI6(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI6.SelectedIndex = cb.SelectedIndex;
                // The target is Sl16PXI6, placed in the same position as in the other
                // ChangeSl17PXIn handlers.
                if (chbSlot16.IsChecked == true) Sl16PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI6.SelectedIndex = cb.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI6.SelectedIndex = cb.SelectedIndex;
            }
        }
        /// <summary>
        /// Handler for the PXI7 row that leaves Sl17PXI7 out. Unlike ChangeSl16PXI7, it writes to
        /// Sl16PXI7 and lists slot 7 after slot 16 instead of slot 6 after slot 15. Both handlers
        /// update Sl1PXI7 to Sl15PXI7 and Sl18PXI7 to Sl21PXI7 the same way.
        /// </summary>
        private void ChangeSl17PXI7(object sender, SelectionChangedEventArgs e)
        {
            // The value comes from the sender, so attaching this handler to a different ComboBox
            // would copy that box's index instead.
            ComboBox cb = sender as ComboBox;
            // The gate is identical to ChangeSl16PXI7's, so both PXI7 handlers are active or
            // inactive together.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI7.SelectedIndex = cb.SelectedIndex;
                // Sl16PXI7 is written here but is the box skipped in ChangeSl16PXI7. If that
                // handler is attached to Sl16PXI7, the event raised by this write runs it, but it
                // then copies an index equal to the one just set and raises no further changes.
                if (chbSlot16.IsChecked == true) Sl16PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI7.SelectedIndex = cb.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI7.SelectedIndex = cb.SelectedIndex;
                // Last write in the handler. Once all ticked slots have been assigned, every
                // checked Sl*PXI7 box holds the same index as the sender.
                if (chbSlot21.IsChecked == true) Sl21PXI7.SelectedIndex = cb.SelectedIndex;
            }
        }
    }
}
