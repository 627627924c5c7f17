/*
 * Spreads a selection made in one slot's PXI combo box to the same-numbered PXI combo box of other
 * slots, so several slots can be edited as a group. Each handler takes a SelectionChanged event
 * and reads the sender's SelectedIndex. Only while both rdbEdit and rdbGroupEdit are checked, it
 * writes that index into the matching PXI box of every slot whose chbSlotN check box is checked.
 * The handlers for slot 19 lines PXI1 to PXI7 have no slot 19 entry in their target lists, and the
 * two slot 20 handlers have no slot 20 entry. The handlers keep no state of their own and read and
 * write only named controls of the panel.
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
        /// Handles a PXI1 change from slot 19 by copying the sender's index into the PXI1 box of
        /// each checked slot among 1 to 18, 20 and 21. Example: the sender is at index 3, both
        /// radio buttons are checked, and only chbSlot2 and chbSlot5 are checked. Sl2PXI1 and
        /// Sl5PXI1 become 3, and every other PXI1 box keeps its selection. If either radio button
        /// is unchecked, the method returns without touching any control.
        /// </summary>
        private void ChangeSl19PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The as cast gives null when the sender is not a ComboBox. cmb is only read once a
            // checked slot is reached, and that read then throws a NullReferenceException. If no
            // slot is checked, the value is never read.
            ComboBox cmb = sender as ComboBox;

            // IsChecked is a bool?, so comparing it with true treats both false and the
            // indeterminate null as off. rdbEdit gates the whole copy: outside edit mode, a
            // selection change in one slot stays in that slot.
            if (rdbEdit.IsChecked == true)
            {
                // Second gate: the other slots follow only in group edit. Otherwise the change
                // stays on the sender alone, even in edit mode.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each line stands alone: it tests one slot's check box and, if it is checked,
                    // assigns the index. Only the position is copied, not the item, so the target
                    // shows whatever entry sits at that position in its own list. An index of -1
                    // clears the target's selection. Assigning a different index raises the
                    // target's own SelectionChanged event, so any handler attached to it runs
                    // before the next line here.
                    if (chbSlot1.IsChecked == true) Sl1PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true) Sl2PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI1.SelectedIndex = cmb.SelectedIndex;
                    // Slot 9 is tested after slot 18 rather than in numeric order. Each line
                    // writes a different control, so the order changes no final value, only the
                    // order in which targets raise their own events.
                    if (chbSlot9.IsChecked == true) Sl9PXI1.SelectedIndex = cmb.SelectedIndex;
                    // The list has no line for slot 19, so the sender's slot is skipped; slots 20
                    // and 21 come last.
                    if (chbSlot20.IsChecked == true) Sl20PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI1.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Applies the same two gates and the same copy as the PXI1 handler to the PXI2 controls,
        /// reaching every checked slot except 19. The method only writes. Unchecking a slot box
        /// after a copy does not restore that slot's earlier selection.
        /// </summary>
        private void ChangeSl19PXI2(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true) Sl1PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true) Sl2PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true) Sl20PXI2.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI2.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Works like the other slot 19 handlers but on the PXI3 controls. If a target already
        /// holds the sender's index, the assignment leaves it unchanged, and WPF raises no
        /// SelectionChanged for it.
        /// </summary>
        private void ChangeSl19PXI3(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true) Sl1PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true) Sl2PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true) Sl20PXI3.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI3.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Handles the PXI4 line. Targets are addressed by control name, not computed from a slot
        /// number. Adding a slot therefore means adding a line here and in each sibling handler.
        /// </summary>
        private void ChangeSl19PXI4(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true) Sl1PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true) Sl2PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true) Sl20PXI4.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI4.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Handles the PXI5 line. The event arguments are not read. The new index comes from the
        /// sender, which already holds it when SelectionChanged fires.
        /// </summary>
        private void ChangeSl19PXI5(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true) Sl1PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true) Sl2PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true) Sl20PXI5.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI5.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Handles the PXI6 line. The check boxes and radio buttons are read on each call, with
        /// nothing cached. Changing them between two selections changes which slots follow.
        /// </summary>
        private void ChangeSl19PXI6(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true) Sl1PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true) Sl2PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true) Sl20PXI6.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI6.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }
        /// <summary>
        /// Last of the slot 19 handlers, for PXI7. With all twenty listed slot boxes checked, one
        /// selection writes twenty controls, one for each slot other than 19.
        /// </summary>
        private void ChangeSl19PXI7(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true) Sl1PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot2.IsChecked == true) Sl2PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot20.IsChecked == true) Sl20PXI7.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI7.SelectedIndex = cmb.SelectedIndex;
                }
            }

        }

        /// <summary>
        /// Handles a PXI0 change from slot 20 with the same two radio-button gates, then sends the
        /// index to the PXI0 box of each checked slot from 1 to 19 and 21. Of the handlers here, it
        /// is the only one that writes PXI0 controls.
        /// </summary>
        private void ChangeSl20PXI0(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // This list starts at slot 2. Slot 1 is tested after slot 9, and slot 10 after
                    // slot 19. The order only affects the sequence of events that targets raise.
                    if (chbSlot2.IsChecked == true) Sl2PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI0.SelectedIndex = cmb.SelectedIndex;
                    // Slot 19 is a target here, unlike in the slot 19 handlers, so a slot 20
                    // change reaches Sl19PXI0 whenever chbSlot19 is checked.
                    if (chbSlot19.IsChecked == true) Sl19PXI0.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI0.SelectedIndex = cmb.SelectedIndex;
                    // Slot 21 ends the list, and slot 20 never appears, so the sender's own slot
                    // is left out of the targets.
                    if (chbSlot21.IsChecked == true) Sl21PXI0.SelectedIndex = cmb.SelectedIndex;
                }
            }
        }
        /// <summary>
        /// Counterpart of ChangeSl19PXI1 for slot 20. ChangeSl19PXI1 writes Sl20PXI1 and this
        /// method writes Sl19PXI1, so in group edit the two can set each other when the other
        /// slot's box is checked. An assignment that changes the index raises the target's
        /// SelectionChanged.
        /// </summary>
        private void ChangeSl20PXI1(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Example: the sender is at index 0, both radio buttons are checked, and only
                    // chbSlot3 and chbSlot19 are checked. Sl3PXI1 and Sl19PXI1 become 0, and all
                    // other PXI1 boxes keep their index.
                    if (chbSlot2.IsChecked == true) Sl2PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI1.SelectedIndex = cmb.SelectedIndex;
                    // This is the only line in this method that writes a slot 19 control.
                    if (chbSlot19.IsChecked == true) Sl19PXI1.SelectedIndex = cmb.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI1.SelectedIndex = cmb.SelectedIndex;
                    // Slot 21 is written last. The method then ends with no further action,
                    // whether or not any slot box was checked.
                    if (chbSlot21.IsChecked == true) Sl21PXI1.SelectedIndex = cmb.SelectedIndex;
                }
            }
        }
    }
}
