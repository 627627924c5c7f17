/*
 * Copies a choice made in one slot's routing combo box to the matching combo box of other slots
 * while the panel is in group-edit mode. Each handler serves one source combo, named by a slot (4
 * or 5) and a line such as PXI4, and is driven by that combo's SelectionChanged event. It reads
 * the sender's SelectedIndex and writes it into the same line's combo of each slot from 1 to 21
 * whose slot checkbox is ticked, passing over the source slot. Nothing is copied unless both
 * rdbEdit and rdbGroupEdit are checked. All handlers share the partial class's radio buttons,
 * checkboxes and combo boxes, so the checkboxes' state at the moment of the change decides which
 * slots follow.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Controls;
using Norridex.ChassisMonitoring.ViewModel;
using Norridex.ChassisMonitoring.Model;
namespace Norridex.ChassisMonitoring.View
{
    public partial class TriggersRoutingPanel : UserControl
    {
        /// <summary>
        /// Handles a change on slot 4's PXI4 combo and reads only sender, not e. With edit and
        /// group edit both on, it gives SlNPXI4 the sender's SelectedIndex for each checked slot N
        /// from 1 to 21 except 4. Example: chbSlot2 and chbSlot17 are checked and the user picks
        /// index 3, so Sl2PXI4 and Sl17PXI4 both become 3. Every other slot's PXI4 combo keeps its
        /// value.
        /// </summary>
        private void ChangeSl4PXI4(object sender, SelectionChangedEventArgs e)
        {
            // The as cast yields null instead of throwing when sender is not a ComboBox. cmb is
            // only read inside the checked-slot branches below.
            ComboBox cmb = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing it with true treats unchecked and
            // indeterminate (null) alike as off. Outside edit mode the new selection stays on this
            // combo alone.
            if (rdbEdit.IsChecked == true)
            {
                // Edit mode alone does not spread the value; the group-edit radio button must also
                // be checked.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each slot test is its own if rather than else-if. Any number of slots can
                    // take the value in one call, and they are written in ascending slot order.
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI4.SelectedIndex = cmb.SelectedIndex;
                    // Assigning SelectedIndex raises the target's own SelectionChanged when the
                    // index actually changes. Any handler attached to that target runs before the
                    // next slot is tested.
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI4.SelectedIndex = cmb.SelectedIndex;
                    // Slot 4 is skipped because the sender is slot 4's own PXI4 combo. The
                    // sequence jumps from slot 3 to slot 5, and chbSlot4 is ignored whatever its
                    // state.
                    if (chbSlot5.IsChecked == true)
                        Sl5PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI4.SelectedIndex = cmb.SelectedIndex;
                    // An unchecked slot is neither read nor reset here; its combo keeps whatever
                    // it showed before.
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI4.SelectedIndex = cmb.SelectedIndex;
                    // Slot 21 is the last slot this handler reaches. A ticked checkbox for a slot
                    // outside 1 to 21 would have no effect here.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI4.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Follows ChangeSl4PXI4 but for the PXI5 line of slot 4. The sender's SelectedIndex goes
        /// to SlNPXI5 for each checked slot N except 4. Example: index 0 with only chbSlot9 checked
        /// sets Sl9PXI5 to 0 and leaves the other nineteen PXI5 combos untouched.
        /// </summary>
        private void ChangeSl4PXI5(object sender, SelectionChangedEventArgs e)
        {
            // A null cmb from a non-ComboBox sender is harmless as long as no slot checkbox is
            // ticked, because the property is only read in those branches.
            ComboBox cmb = sender as ComboBox;
            // The value only spreads while the edit radio button is explicitly checked (true);
            // false and null both leave the other slots alone.
            if (rdbEdit.IsChecked == true)
            {
                // Group edit must also be on. In single edit only the sender changes.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // The slot checks run from 1 upward. When the assignment at one slot triggers
                    // further handlers, they finish before slot 2 is tested.
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI5.SelectedIndex = cmb.SelectedIndex;
                    // Slot 4 is again absent: the source row is never written back to itself, so
                    // chbSlot4 plays no part in this handler.
                    if (chbSlot5.IsChecked == true)
                        Sl5PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI5.SelectedIndex = cmb.SelectedIndex;
                    // Slot 21 ends the PXI5 fan-out. Copying by index assumes every PXI5 combo
                    // offers the same list in the same order.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI5.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Handles slot 4's PXI6 combo. It copies the sender's index to the PXI6 combo of each
        /// checked slot from 1 to 21 other than 4, and only when both edit radio buttons are
        /// checked. Example: index 5 with chbSlot1, chbSlot3 and chbSlot21 checked sets Sl1PXI6,
        /// Sl3PXI6 and Sl21PXI6 to 5.
        /// </summary>
        private void ChangeSl4PXI6(object sender, SelectionChangedEventArgs e)
        {
            // Only SelectedIndex is taken from the sender; its items and text are never read.
            ComboBox cmb = sender as ComboBox;
            // This gate and the group-edit gate below must both pass before any PXI6 combo is
            // touched.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI6.SelectedIndex = cmb.SelectedIndex;
                    // The jump from slot 3 to slot 5 skips the sender's own slot.
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true)
                        Sl5PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI6.SelectedIndex = cmb.SelectedIndex;
                    // A target already at the same index gets an assignment that changes nothing
                    // and raises no new selection event.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI6.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Handles slot 4's PXI7 combo in the same way, for the PXI7 line. Each checked slot other
        /// than 4 receives the sender's SelectedIndex, and unchecked slots keep theirs.
        /// </summary>
        private void ChangeSl4PXI7(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // Outside edit mode the handler returns without reading any checkbox.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI7.SelectedIndex = cmb.SelectedIndex;
                    // Slot 4 is left out here as in the other slot 4 handlers; this handler never
                    // reads chbSlot4.
                    if (chbSlot5.IsChecked == true)
                        Sl5PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI7.SelectedIndex = cmb.SelectedIndex;
                    // The last PXI7 target. Like the lines above, it copies the position, so it
                    // relies on matching item order.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI7.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// First of the slot 5 handlers, for the PXI0 line. The rules are the same as in the slot 4
        /// handlers, but now slot 5 is the one skipped and slot 4 becomes a possible target.
        /// Example: index 1 with chbSlot4 and chbSlot6 checked sets Sl4PXI0 and Sl6PXI0 to 1.
        /// </summary>
        private void ChangeSl5PXI0(object sender, SelectionChangedEventArgs e)
        {
            // As in the other handlers, cmb is null if the event comes from something other than a
            // ComboBox.
            ComboBox cmb = sender as ComboBox;
            // Single edit and non-edit modes both end here without spreading the value.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI0.SelectedIndex = cmb.SelectedIndex;
                    // In the slot 5 handlers slot 4 is an ordinary target, ticked or not like the
                    // others.
                    if (chbSlot4.IsChecked == true)
                        Sl4PXI0.SelectedIndex = cmb.SelectedIndex;
                    // The sequence jumps from slot 4 to slot 6, because slot 5 is the sender's own
                    // slot and chbSlot5 is ignored here.
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI0.SelectedIndex = cmb.SelectedIndex;
                    // Slot 21 closes the PXI0 fan-out; no slot beyond it is handled.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI0.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Slot 5's PXI1 combo: copies its SelectedIndex to each checked slot's PXI1 combo,
        /// skipping slot 5, under the same two radio-button gates.
        /// </summary>
        private void ChangeSl5PXI1(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // The explicit comparison with true keeps an indeterminate radio button from enabling
            // edit mode.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true)
                        Sl4PXI1.SelectedIndex = cmb.SelectedIndex;
                    // Slot 5 is skipped here, as in every slot 5 handler.
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI1.SelectedIndex = cmb.SelectedIndex;
                    // The last PXI1 target. Any slot left unchecked above keeps its earlier
                    // routing choice.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI1.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Slot 5's PXI2 combo: same fan-out over slots 1 to 21 except 5. Example: index 2 with all
        /// twenty other checkboxes ticked sets all twenty PXI2 combos to 2, one after another in
        /// slot order.
        /// </summary>
        private void ChangeSl5PXI2(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                // Both gates pass only when edit and group edit are selected together.
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true)
                        Sl4PXI2.SelectedIndex = cmb.SelectedIndex;
                    // The jump from slot 4 to slot 6 leaves out the source slot.
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI2.SelectedIndex = cmb.SelectedIndex;
                    // Slot 21 ends the PXI2 list.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI2.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Slot 5's PXI3 combo: copies its index to the PXI3 combo of each checked slot other than
        /// 5, and leaves everything unchanged outside group edit.
        /// </summary>
        private void ChangeSl5PXI3(object sender, SelectionChangedEventArgs e)
        {
            // Only the sender's SelectedIndex is used; e is not read.
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true)
                        Sl4PXI3.SelectedIndex = cmb.SelectedIndex;
                    // Slot 5 is absent because it is the source of the change.
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI3.SelectedIndex = cmb.SelectedIndex;
                    // Last PXI3 target. A -1 from an empty source selection is passed on here too.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI3.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Handles slot 5's PXI4 combo and covers the same PXI4 line as ChangeSl4PXI4 with the two
        /// slots' roles swapped. This one writes Sl4PXI4 when chbSlot4 is checked, while
        /// ChangeSl4PXI4 writes Sl5PXI4 when chbSlot5 is checked. Example: index 6 with chbSlot4
        /// and chbSlot12 checked sets Sl4PXI4 and Sl12PXI4 to 6.
        /// </summary>
        private void ChangeSl5PXI4(object sender, SelectionChangedEventArgs e)
        {
            // cmb refers to slot 5's PXI4 combo whenever this handler is attached to that combo.
            ComboBox cmb = sender as ComboBox;
            // Nothing crosses to other slots unless edit mode is explicitly on.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                        Sl1PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true)
                        Sl2PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true)
                        Sl3PXI4.SelectedIndex = cmb.SelectedIndex;
                    // Slot 4 is a target here. This assignment raises Sl4PXI4's SelectionChanged
                    // whenever the index changes, and any handler attached to it runs at this
                    // point.
                    if (chbSlot4.IsChecked == true)
                        Sl4PXI4.SelectedIndex = cmb.SelectedIndex;
                    // Slot 5, the sender's own slot, is skipped between slots 4 and 6.
                    if (chbSlot6.IsChecked == true)
                        Sl6PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true)
                        Sl7PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true)
                        Sl8PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true)
                        Sl9PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true)
                        Sl10PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true)
                        Sl11PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true)
                        Sl12PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true)
                        Sl13PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true)
                        Sl14PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true)
                        Sl15PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true)
                        Sl16PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true)
                        Sl17PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true)
                        Sl18PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot19.IsChecked == true)
                        Sl19PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true)
                        Sl20PXI4.SelectedIndex = cmb.SelectedIndex;
                    // Slot 21 is the final PXI4 target for a change made in slot 5.
                    if (chbSlot21.IsChecked == true)
                        Sl21PXI4.SelectedIndex = cmb.SelectedIndex;
                }
            }
        }
    }
}
