/*
 * Lets a change in one slot's selection box be copied to the matching box of every other ticked
 * slot at once. Each handler takes the changed ComboBox from the event sender and first checks
 * that both the rdbEdit and rdbGroupEdit radio buttons are checked. It then walks slots 1 to 21 in
 * order, skipping its own slot, and copies the index into each target box whose chbSlotN checkbox
 * is ticked. The slot checkboxes are the shared state that picks the targets. The SlNPXIk boxes
 * act both as sources and as targets. Outside that combined radio-button mode nothing is copied,
 * so a change stays in the one box the user touched.
 */
using log4net;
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
        /// Handles a selection change on the box it is attached to and copies that index into the
        /// PXI2 box of every other ticked slot. Slot 2 is not in the target list, so its own box is
        /// never written by this handler. For example, with chbSlot5 and chbSlot9 ticked and index
        /// 4 picked, Sl5PXI2 and Sl9PXI2 become 4 and every other slot keeps its selection.
        /// </summary>
        private void ChangeSl2PXI2(object sender, SelectionChangedEventArgs e)
        {
            // The source index is read from sender, not from a named field. So this handler must
            // only be attached to ComboBox SelectionChanged events, because the as-cast gives null
            // for any other sender type.
            ComboBox changedBox = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing it with true treats both unchecked and
            // indeterminate as off. Both radio buttons must be on for the copy to happen. If
            // either is off, the method returns without touching any other box.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Each assignment runs synchronously. Setting SelectedIndex to a different value
                // raises the target's own SelectionChanged before the next line runs, and setting
                // it to the value it already has raises nothing. An index of -1 (no selection) is
                // copied like any other value and clears the selection in each ticked target.
                if (chbSlot1.IsChecked == true) Sl1PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI2.SelectedIndex = changedBox.SelectedIndex;
                // Slot 21 is the last target. A new slot would need its own checkbox, its own PXI2
                // box and its own line in this list. The same holds for every sibling handler in
                // this class.
                if (chbSlot21.IsChecked == true) Sl21PXI2.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Same group copy as the PXI2 handler above, but for the PXI3 boxes: the changed index
        /// goes to SlNPXI3 for every ticked slot N other than 2. Unticked slots and slot 2 are left
        /// alone.
        /// </summary>
        private void ChangeSl2PXI3(object sender, SelectionChangedEventArgs e)
        {
            // The index comes only from the sender, so attaching this handler to a box in a
            // different set would push that box's value into the PXI3 boxes.
            ComboBox changedBox = sender as ComboBox;
            // Group copying needs both radio buttons checked. A null or false IsChecked on either
            // one ends the handler, so the change stays local.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Targets are visited in ascending slot order. If a target's own handler
                // propagates further, that nested work finishes before the next slot here is
                // written.
                if (chbSlot1.IsChecked == true) Sl1PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI3.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI3.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Copies the changed index into the PXI4 box of each ticked slot except slot 2. It follows
        /// the same checks and slot order as the other handlers here.
        /// </summary>
        private void ChangeSl2PXI4(object sender, SelectionChangedEventArgs e)
        {
            ComboBox changedBox = sender as ComboBox;
            // Both rdbEdit and rdbGroupEdit must read true. A single checked radio button is not
            // enough to trigger the copy.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Each target is written only when its slot checkbox is exactly true. Unticking a
                // slot protects its PXI4 box from group edits.
                if (chbSlot1.IsChecked == true) Sl1PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI4.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI4.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Copies the changed index into the PXI5 box of each ticked slot other than slot 2. When
        /// no slot checkbox is ticked, the guard can pass and still nothing changes.
        /// </summary>
        private void ChangeSl2PXI5(object sender, SelectionChangedEventArgs e)
        {
            ComboBox changedBox = sender as ComboBox;
            // This guard is shared by every handler in this class. Changing which radio buttons
            // enable group editing means changing it in each method.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // The index is copied as a plain number, not as an item. Target boxes are assumed
                // to list their items in the same order as the source box, so the same position
                // means the same choice.
                if (chbSlot1.IsChecked == true) Sl1PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI5.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI5.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Copies the changed index into the PXI6 box of each ticked slot except slot 2. The source
        /// box is not in the target list.
        /// </summary>
        private void ChangeSl2PXI6(object sender, SelectionChangedEventArgs e)
        {
            ComboBox changedBox = sender as ComboBox;
            // When the guard fails, the change stays only in the box the user edited. That box is
            // updated by WPF itself, not by this code.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Ticking chbSlot2 has no effect here, since slot 2 is the source. Every other
                // slot from 1 to 21 is checked once.
                if (chbSlot1.IsChecked == true) Sl1PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI6.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI6.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Copies the changed index into the PXI7 box of each ticked slot other than slot 2. This
        /// is the last of the slot-2 handlers in this file.
        /// </summary>
        private void ChangeSl2PXI7(object sender, SelectionChangedEventArgs e)
        {
            ComboBox changedBox = sender as ComboBox;
            // Both radio buttons are read at the moment of the change. Ticking them later does not
            // copy changes that were made earlier.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Writes happen one slot at a time. With chbSlot1 and chbSlot21 ticked and index 2
                // chosen, Sl1PXI7 is set first and Sl21PXI7 last, each to 2.
                if (chbSlot1.IsChecked == true) Sl1PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot3.IsChecked == true) Sl3PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI7.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI7.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Handles the slot-3 box for PXI0 and copies its index into the PXI0 box of each other
        /// ticked slot. Unlike the slot-2 handlers, slot 2 is a target here and slot 3 is the slot
        /// left out.
        /// </summary>
        private void ChangeSl3PXI0(object sender, SelectionChangedEventArgs e)
        {
            // The sender is taken as the source. The handler needs no field reference to the
            // slot-3 box itself.
            ComboBox changedBox = sender as ComboBox;
            // The same two-radio-button gate as the slot-2 handlers decides whether any copy
            // happens.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI0.SelectedIndex = changedBox.SelectedIndex;
                // Slot 2 appears in this list because the source is slot 3. With chbSlot2 ticked,
                // Sl2PXI0 follows the slot-3 box.
                if (chbSlot2.IsChecked == true) Sl2PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI0.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI0.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Copies the changed index into the PXI1 box of every ticked slot except slot 3. It covers
        /// slots 1, 2 and 4 through 21.
        /// </summary>
        private void ChangeSl3PXI1(object sender, SelectionChangedEventArgs e)
        {
            ComboBox changedBox = sender as ComboBox;
            // With group editing off, the slot-3 box changes on its own and the other PXI1 boxes
            // keep their values.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Only checkboxes whose IsChecked is exactly true select a target. A ticked
                // chbSlot3 is ignored, since slot 3 is the source.
                if (chbSlot1.IsChecked == true) Sl1PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot2.IsChecked == true) Sl2PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI1.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot21.IsChecked == true) Sl21PXI1.SelectedIndex = changedBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Copies the changed index into the PXI2 box of every ticked slot except slot 3. It
        /// mirrors ChangeSl2PXI2, which covers the same set with slot 2 as the source.
        /// </summary>
        private void ChangeSl3PXI2(object sender, SelectionChangedEventArgs e)
        {
            ComboBox changedBox = sender as ComboBox;
            // Both radio buttons must be true here as well, so one state enables group editing
            // across all these handlers.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true) Sl1PXI2.SelectedIndex = changedBox.SelectedIndex;
                // This line writes Sl2PXI2, the source box of ChangeSl2PXI2. If that box is wired
                // to that handler, the write raises it, and it copies the same index back to
                // Sl3PXI2. Because Sl3PXI2 already holds that index, the echo raises no further
                // SelectionChanged and the chain stops. The other ticked boxes are only rewritten
                // with their current value.
                if (chbSlot2.IsChecked == true) Sl2PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot4.IsChecked == true) Sl4PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot5.IsChecked == true) Sl5PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot6.IsChecked == true) Sl6PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot7.IsChecked == true) Sl7PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot8.IsChecked == true) Sl8PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot9.IsChecked == true) Sl9PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot10.IsChecked == true) Sl10PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot11.IsChecked == true) Sl11PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot12.IsChecked == true) Sl12PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot13.IsChecked == true) Sl13PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot14.IsChecked == true) Sl14PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot15.IsChecked == true) Sl15PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot16.IsChecked == true) Sl16PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot17.IsChecked == true) Sl17PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot18.IsChecked == true) Sl18PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot19.IsChecked == true) Sl19PXI2.SelectedIndex = changedBox.SelectedIndex;
                if (chbSlot20.IsChecked == true) Sl20PXI2.SelectedIndex = changedBox.SelectedIndex;
                // Slot 21 closes the list. After this line, every ticked PXI2 box other than slot
                // 3 holds the same index as the source box.
                if (chbSlot21.IsChecked == true) Sl21PXI2.SelectedIndex = changedBox.SelectedIndex;
            }
        }

    }


 }
