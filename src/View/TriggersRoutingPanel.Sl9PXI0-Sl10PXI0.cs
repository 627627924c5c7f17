/*
 * Copies a selection made in one PXI combo box into the same-numbered PXI box of every other slot
 * whose checkbox is ticked, so that one pick sets that line across a group of slots. Each handler
 * runs on a SelectionChanged event and reads the SelectedIndex of the box that raised it. It acts
 * only when both rdbEdit and rdbGroupEdit report IsChecked true. It then tests the slot checkboxes
 * one at a time and writes the index into the target box of each ticked slot, leaving unticked
 * slots as they were. The handlers keep no state of their own and read and write only controls of
 * the partial class: eight serve the slot 9 lines PXI0 to PXI7 and one serves slot 10 line PXI0.
 */
using log4net;
using System.Windows;
using System.Windows.Controls;
using Norridex.ChassisMonitoring.Model;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {
        #region Slot 9 PXI0 to the PXI0 box of each ticked slot
        /// <summary>
        /// Handles a selection change for the PXI0 line. The copy is positional: the sender's
        /// SelectedIndex is written as a number, so a target box shows whatever item sits at that
        /// position in its own list. It therefore means the same entry only while every PXI0 box
        /// lists its items in the same order. Slot 9 is not among the targets, so ticking chbSlot9
        /// changes nothing in this handler.
        /// </summary>
        private void ChangeSl9PXI0(object sender, SelectionChangedEventArgs e)
        {
            // The as cast yields null rather than throwing when sender is not a ComboBox. That
            // null is only dereferenced once a ticked slot is reached, so with no slot ticked the
            // method returns without effect whatever the sender is.
            ComboBox combo = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing it with true treats both false and the
            // indeterminate null state as off. Outside edit mode the change stays in the source
            // box alone.
            if (rdbEdit.IsChecked == true)
            {
                // Group editing is a second gate on top of edit mode: with rdbEdit on but
                // rdbGroupEdit off, nothing is copied and each slot keeps its own routing.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each slot has its own independent test, so any mix of slots can be updated
                    // by one event. Example: index 2 picked with chbSlot3 and chbSlot15 ticked
                    // sets Sl3PXI0 and Sl15PXI0 to 2 and leaves the other PXI0 boxes untouched.
                    if (chbSlot1.IsChecked == true)
                    {
                        // Assigning SelectedIndex raises the target box's own SelectionChanged
                        // when the value actually differs, so any handler attached to that box
                        // runs before the next slot is tested. Assigning an unchanged index raises
                        // nothing.
                        Sl1PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    // The sequence jumps from 8 to 10 because slot 9 is not a target here.
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Slot 21 is the last target. With every box from 1 to 8 and 10 to 21
                        // ticked, twenty combo boxes receive the index.
                        Sl21PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 9 PXI1 to the PXI1 box of each ticked slot
        /// <summary>
        /// Same propagation as the PXI0 handler, but it reads and writes only PXI1 boxes. A change
        /// here therefore never disturbs PXI0 or any other line of a ticked slot.
        /// </summary>
        private void ChangeSl9PXI1(object sender, SelectionChangedEventArgs e)
        {
            // If the raising box has nothing selected, SelectedIndex is -1. That -1 is what gets
            // copied, and it clears the selection in every ticked target.
            ComboBox combo = sender as ComboBox;
            // Both modes are read afresh on every event rather than cached, so toggling either
            // radio button takes effect from the very next selection change.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Example: with only chbSlot1 and chbSlot21 ticked and index 0 chosen, Sl1PXI1
                    // and Sl21PXI1 become 0, and the eighteen other targets keep their current
                    // index.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    // Slot 10 follows slot 8 directly, since the slot 9 handlers skip slot 9.
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Nothing is returned or stored; the only result is the SelectedIndex now
                        // held by each ticked target.
                        Sl21PXI1.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 9 PXI2 to the PXI2 box of each ticked slot
        /// <summary>
        /// Propagates a PXI2 pick in the same way. The checks run in ascending slot order, and the
        /// source index is read again for each write rather than stored once. Each ticked target
        /// therefore gets whatever the source shows when its turn comes, which matters only if a
        /// handler triggered by an earlier write alters the source.
        /// </summary>
        private void ChangeSl9PXI2(object sender, SelectionChangedEventArgs e)
        {
            // Only the sender's SelectedIndex is used. Its items and text are not consulted, and
            // the event argument e is ignored throughout.
            ComboBox combo = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Example: picking index 5 with chbSlot6, chbSlot7 and chbSlot8 ticked sets
                    // Sl6PXI2, Sl7PXI2 and Sl8PXI2 to 5, in that order.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    // chbSlot10 governs Sl10PXI2 here. The slot 10 boxes are ordinary targets of
                    // every slot 9 handler.
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI2.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 9 PXI3 to the PXI3 box of each ticked slot
        /// <summary>
        /// Copies the PXI3 selection to the PXI3 box of every ticked slot among 1 to 8 and 10 to
        /// 21. Checkboxes are read only at the moment of the event, so ticking a slot afterwards
        /// does not bring it into line with an earlier pick. Re-picking the same item raises no
        /// SelectionChanged, so a different item has to be chosen to trigger the copy again.
        /// </summary>
        private void ChangeSl9PXI3(object sender, SelectionChangedEventArgs e)
        {
            // The sender is held only in this local; nothing about the source survives in fields
            // between events.
            ComboBox combo = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Example: index 1 with no slot ticked at all passes both mode checks yet
                    // writes nothing, so group edit has no visible effect until at least one slot
                    // is ticked.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI3.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 9 PXI4 to the PXI4 box of each ticked slot
        /// <summary>
        /// Handles the PXI4 line with the same gates and targets. No range check is made before
        /// writing, so each target must hold at least as many items as the source for the index to
        /// land on a matching entry.
        /// </summary>
        private void ChangeSl9PXI4(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // Edit mode is the outer condition. When it is off, the group-edit radio button and
            // the slot checkboxes are not even read.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Example: with index 4 chosen and chbSlot11 through chbSlot14 ticked, the
                    // four boxes Sl11PXI4 to Sl14PXI4 are set to 4.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI4.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 9 PXI5 to the PXI5 box of each ticked slot
        /// <summary>
        /// Handles the PXI5 line. The targets are only written, never read, so their earlier
        /// selections play no part in the result.
        /// </summary>
        private void ChangeSl9PXI5(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Example: index 7 with chbSlot2 and chbSlot20 ticked overwrites whatever
                    // Sl2PXI5 and Sl20PXI5 showed before, even if they held different values from
                    // each other.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // After this last test every ticked slot's PXI5 box matches the source's
                        // index at the time it was written.
                        Sl21PXI5.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 9 PXI6 to the PXI6 box of each ticked slot
        /// <summary>
        /// Handles the PXI6 line. The slot checkboxes are shared by all lines: ticking chbSlot5
        /// makes slot 5 follow changes on each line that has a handler here, not just PXI6.
        /// </summary>
        private void ChangeSl9PXI6(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // Each handler repeats the same two mode checks itself, so a change to the gating rule
            // has to be made in all nine handlers.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        // Example: index 3 with chbSlot1 ticked sets Sl1PXI6 to 3. If Sl1PXI6
                        // already held 3, nothing changes and no further event is raised.
                        Sl1PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI6.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 9 PXI7 to the PXI7 box of each ticked slot
        /// <summary>
        /// Last of the slot 9 handlers, covering PXI7. Apart from the box names, it has the same
        /// gates, the same twenty targets and the same order as the other seven.
        /// </summary>
        private void ChangeSl9PXI7(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // Without edit mode on, a PXI7 pick stays local to the box that raised the event.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // With slot 21 written, control returns to the event source; the method
                        // has no other side effects.
                        Sl21PXI7.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region Slot 10 PXI0 to the PXI0 box of each ticked slot

        /// <summary>
        /// Propagates a PXI0 pick for slot 10 to the PXI0 boxes of the ticked slots, this time
        /// skipping slot 10 and including slot 9. Its targets overlap those of the slot 9 PXI0
        /// handler, so a ticked slot ends up with whichever of the two sources changed last. Slot 1
        /// is tested after slot 9 rather than first. That changes only the order of the writes, not
        /// which boxes are set.
        /// </summary>
        private void ChangeSl10PXI0(object sender, SelectionChangedEventArgs e)
        {
            // As in the other handlers, a non-ComboBox sender only causes a failure once a ticked
            // slot is reached.
            ComboBox combo = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                // The same pair of radio buttons gates this handler, so one group-edit setting
                // covers both slot 9 and slot 10 sources.
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    // Writing Sl9PXI0 raises that box's SelectionChanged when the index changes,
                    // so any handler attached to it runs inside this one before the remaining
                    // slots are tested.
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    // Slot 1 comes after slot 9 in this handler. Because each write depends only
                    // on its own checkbox, the set of boxes changed is the same as in ascending
                    // order.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    // The sequence goes from 9 and 1 straight to 11 because slot 10 is the source
                    // here.
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Slot 21 closes the list; example: index 6 with chbSlot9 and chbSlot21
                        // ticked leaves Sl9PXI0 and Sl21PXI0 both at 6.
                        Sl21PXI0.SelectedIndex = combo.SelectedIndex;
                    }
                }
            }

        }
        #endregion
    }
}
