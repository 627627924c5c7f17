/*
 * Spreads a trigger-line choice made in one slot's combo box to the same trigger line of other
 * slots, so that one edit can set a whole group of slots at once. Each handler reads the sending
 * combo's SelectedIndex and writes it into the matching SlNPXIk combo of every slot whose chbSlotN
 * box is ticked. It does this only while both the edit radio button and the group-edit radio
 * button are checked. The handlers keep no state of their own; they read the radio buttons and
 * checkboxes as they stand when the selection changes. Each handler leaves its own slot out of its
 * target list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {     
        /// <summary>
        /// Copies the sender's SelectedIndex into the PXI1 combo of each ticked slot from 1 to 9
        /// and 11 to 21. Slot 10 is not in the list, so the source slot is never written back to,
        /// even if chbSlot10 is ticked.
        /// </summary>
        private void ChangeSl10PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox. With the as cast, any other sender leaves cmb null,
            // and the first copy that runs then throws NullReferenceException. If no slot is
            // ticked, nothing reads cmb and the handler returns without error.
            ComboBox cmb = sender as ComboBox;
            // IsChecked is a bool?, so GetValueOrDefault treats an unset (null) state as false.
            // Outside edit mode the change stays local to the sending combo.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Group edit is a second gate inside edit mode. With edit checked but group edit
                // unchecked, the handler still does nothing, and only the sender's own selection
                // changes.
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Each check stands alone, so any subset of slots can receive the copy. For
                    // example, picking index 3 with chbSlot2 and chbSlot15 ticked sets Sl2PXI1 and
                    // Sl15PXI1 to 3 and leaves every other slot as it was.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI1.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 1 is handled after slot 9 rather than first. Every copy writes the same
                    // index, so this order only affects the order in which the targets raise their
                    // own SelectionChanged events.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI1.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Same pattern for trigger line PXI2. The sender's index goes only to Sl*PXI2 combos, so a
        /// PXI2 choice never touches another trigger line's combos, even for the same slots.
        /// </summary>
        private void ChangeSl10PXI2(object sender, SelectionChangedEventArgs e)
        {
            // The copy carries the index, not the selected item. The targets therefore show the
            // same setting only while every PXI2 combo lists its items in the same order as the
            // sender.
            ComboBox cmb = sender as ComboBox;
            // When edit mode is off, a selection made here is not spread, even if slot checkboxes
            // are still ticked from an earlier group edit.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // An index of -1 (sender has no selection) is copied like any other value, and
                    // clears the selection of each ticked target.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI2.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 1 is written after slot 9 here too, and slot 10 is skipped because it
                    // is the source of this handler.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI2.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI2.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handler for trigger line PXI3. It uses the same two radio-button gates and the same
        /// twenty target slots, and writes into the Sl*PXI3 combos.
        /// </summary>
        private void ChangeSl10PXI3(object sender, SelectionChangedEventArgs e)
        {
            // Only the sender's current SelectedIndex is used. The previous value and the added or
            // removed items in the event arguments are not read.
            ComboBox cmb = sender as ComboBox;
            // The radio buttons are read on every change. Switching modes takes effect on the next
            // selection, with no setup call needed.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Setting SelectedIndex on a target raises that target's SelectionChanged only
                    // when the index actually differs. A target that already holds the value sees
                    // no new event.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI3.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 1 is handled after slot 9 and before slot 11, the same order as in the
                    // PXI1 and PXI2 handlers.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI3.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI3.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 21 is the highest slot any handler here writes to. A slot outside 1 to
                    // 21 has no checkbox in these lists and cannot receive a group copy.
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI3.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handler for trigger line PXI4. It writes the sender's index into the Sl*PXI4 combos of
        /// each ticked slot except slot 10.
        /// </summary>
        private void ChangeSl10PXI4(object sender, SelectionChangedEventArgs e)
        {
            // cmb is read once per copy rather than cached as an int. Each target gets the
            // sender's index as it stands at that moment.
            ComboBox cmb = sender as ComboBox;
            // With edit mode unchecked, the sender keeps its new value and no other slot is
            // changed.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Example: index 0 chosen with only chbSlot2 ticked sets Sl2PXI4 to 0. Slots 3
                    // to 21 and slot 1 keep their current PXI4 choice.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI4.SelectedIndex = cmb.SelectedIndex; }
                    // A ticked slot 1 receives the copy like any other slot. It has no special
                    // role in these lists apart from its place after slot 9.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI4.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI4.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handler for trigger line PXI5. The logic is the same as for the other lines, writing
        /// into the Sl*PXI5 combos.
        /// </summary>
        private void ChangeSl10PXI5(object sender, SelectionChangedEventArgs e)
        {
            // This gives the sending combo typed access. No other field of the event is needed.
            ComboBox cmb = sender as ComboBox;
            // Both gates must pass: edit checked and group edit checked. If either is off, the
            // PXI5 combos of other slots are left alone.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Ticking a slot's checkbox after this change has no effect on it. Only slots
                    // ticked at the moment of a selection change receive the value.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI5.SelectedIndex = cmb.SelectedIndex; }
                    // Slots 11 to 21 follow slot 1 in order. Each gets the same index, so the
                    // sequence never changes the final values.
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI5.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI5.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handler for trigger line PXI6. Ticked slots other than 10 get the sender's index in
        /// their Sl*PXI6 combos.
        /// </summary>
        private void ChangeSl10PXI6(object sender, SelectionChangedEventArgs e)
        {
            // If the sender is not a ComboBox, cmb is null. That only matters once a ticked slot
            // reaches a copy.
            ComboBox cmb = sender as ComboBox;
            // A null IsChecked on the edit button counts as off, so the handler exits without
            // copying.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Unticked slots are skipped one by one, not as a block. With chbSlot2
                    // unticked and chbSlot3 ticked, only Sl3PXI6 changes.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI6.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 1 is handled after slot 9 here as well.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI6.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI6.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handler for trigger line PXI7, the last of the slot-10 handlers. It writes into the
        /// Sl*PXI7 combos of each ticked slot except slot 10.
        /// </summary>
        private void ChangeSl10PXI7(object sender, SelectionChangedEventArgs e)
        {
            // Same typed access to the sending combo as in the other handlers. The value copied
            // below is its SelectedIndex.
            ComboBox cmb = sender as ComboBox;
            // Outside edit mode this handler does nothing, the same as for PXI1 to PXI6.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Each ticked target ends up with the sender's index. For example, index 5
                    // with chbSlot2, chbSlot7 and chbSlot21 ticked sets Sl2PXI7, Sl7PXI7 and
                    // Sl21PXI7 to 5.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI7.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI7.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 21 is the last target, after which the handler returns without any
                    // further step.
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI7.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handler for trigger line PXI0 of slot 11. Its target list includes slot 10 and leaves
        /// out slot 11, the reverse of the slot-10 handlers above.
        /// </summary>
        private void ChangeSl11PXI0(object sender, SelectionChangedEventArgs e)
        {
            // The sender is taken as the source combo. Its index is read once per ticked target
            // below.
            ComboBox cmb = sender as ComboBox;
            // The same edit gate applies as in the slot-10 handlers, so outside edit mode PXI0
            // changes stay local.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                // With group edit off, only the sender's PXI0 selection changes.
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Copies go into the Sl*PXI0 combos only. PXI0 of slot 11 is spread without
                    // touching PXI1 to PXI7.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI0.SelectedIndex = cmb.SelectedIndex; }
                    // In this handler chbSlot10 gates a copy into Sl10PXI0. A ticked slot 10
                    // therefore receives values from slot 11.
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI0.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 1 follows slot 10 here, and the list then jumps to slot 12, skipping
                    // slot 11 as the source.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI0.SelectedIndex = cmb.SelectedIndex; }                   
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI0.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI0.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 21 ends the list, the same upper bound as in every handler here.
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI0.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }
        /// <summary>
        /// Handler for trigger line PXI1 of slot 11. It overlaps ChangeSl10PXI1: each handler
        /// writes into the other's combo. With chbSlot10 and chbSlot11 both ticked, a change in
        /// Sl10PXI1 sets Sl11PXI1, and a change in Sl11PXI1 sets Sl10PXI1.
        /// </summary>
        private void ChangeSl11PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The sender is the source combo. Its SelectedIndex is what every ticked slot
            // receives.
            ComboBox cmb = sender as ComboBox;
            // A null or false edit state leaves all other PXI1 combos untouched.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Group edit must also be checked before any slot is written.
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Example: index 2 chosen with chbSlot4 and chbSlot10 ticked sets Sl4PXI1 and
                    // Sl10PXI1 to 2. Sl11PXI1 keeps the value the user just picked.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI1.SelectedIndex = cmb.SelectedIndex; }
                    // This is the copy into slot 10, which ChangeSl10PXI1 does not make because
                    // there slot 10 is the source.
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI1.SelectedIndex = cmb.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI1.SelectedIndex = cmb.SelectedIndex; }
                    // Slot 21 is the final target. After it the handler returns, having changed
                    // only the ticked slots' PXI1 combos.
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI1.SelectedIndex = cmb.SelectedIndex; }
                }

            }
        }
    }
}
