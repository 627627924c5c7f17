/*
 * Copies a selection made in one combo box across the same row of other slots while group editing
 * is on. Each of the five handlers reacts to a SelectionChanged event. When both the rdbEdit and
 * rdbGroupEdit radio buttons are checked, it writes the sender's SelectedIndex into the SlNPXIk
 * combo box of every slot N from 1 to 20 whose chbSlotN check box is checked; the PXI number k is
 * fixed per handler, from 3 to 7. The handlers keep no state of their own, because the radio
 * buttons and check boxes are read fresh on each event and decide what gets written. Outside group
 * editing, the sender's change stays local.
 */
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.View
{
    public partial class TriggersRoutingPanel : UserControl
    {
        /// <summary>
        /// Copies the sender's position into the PXI3 combo boxes of the checked slots. For
        /// example, if only chbSlot2 and chbSlot5 are checked and the user picks the third entry
        /// (index 2), Sl2PXI3 and Sl5PXI3 both get SelectedIndex 2, while Sl3PXI3 and the other
        /// unchecked slots keep theirs.
        /// </summary>
        private void ChangeSl21PXI3(object sender, SelectionChangedEventArgs e)
        {
            // The cast gives null when the sender is not a ComboBox. The sender must be a
            // ComboBox, because comboBox.SelectedIndex is read as soon as any slot box is checked.
            // If no slot is checked, comboBox is never used.
            ComboBox comboBox = sender as ComboBox;
            // IsChecked is a bool?, and GetValueOrDefault maps null (the indeterminate state) to
            // false. Propagation therefore runs only when edit mode is definitely checked.
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Group editing must be on as well as edit mode. With rdbEdit checked but
                // rdbGroupEdit not, the new selection stays only in the sender and every slot
                // check box is ignored.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Each slot is tested with its own if rather than else-if, so any subset of
                    // the twenty check boxes can receive the value. When none is checked, nothing
                    // is written.
                    if (this.chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        // The position is copied, not the selected item, so the target shows
                        // whatever sits at that index in its own list. A sender with no selection
                        // has SelectedIndex -1, and copying -1 clears the target's selection.
                        // Setting a different SelectedIndex raises the target's own
                        // SelectionChanged event, so any handler attached to that box runs during
                        // this sequence.
                        this.Sl2PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot7.IsChecked.GetValueOrDefault())
                    {
                        this.Sl7PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 1 is handled after slot 20. Each write is independent of the others, so
                    // this order only decides the sequence in which the targets raise their own
                    // events.
                    if (this.chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the sender's position into the PXI4 combo boxes of the checked slots. For
        /// example, with edit and group edit on and only chbSlot20 checked, choosing the first
        /// entry writes Sl20PXI4.SelectedIndex = 0 and touches no other box.
        /// </summary>
        private void ChangeSl21PXI4(object sender, SelectionChangedEventArgs e)
        {
            // As in the other handlers, the sender must be a ComboBox, because its SelectedIndex
            // is read for every checked slot.
            ComboBox comboBox = sender as ComboBox;
            // A null IsChecked counts as unchecked here, so nothing is propagated until edit mode
            // is explicitly selected.
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // This second gate separates group editing from editing a single slot. Only the
                // former fans the value out.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (this.chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot7.IsChecked.GetValueOrDefault())
                    {
                        this.Sl7PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        // Slot 10 gets the same index as every other checked slot. No offset or
                        // mapping is applied per slot.
                        this.Sl10PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 1 comes last, after slot 20. It is still written whenever chbSlot1 is
                    // checked, just like the others.
                    if (this.chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the sender's position into the PXI5 combo boxes of the checked slots. For
        /// example, if the user moves the sender from index 1 to index 4 while rdbGroupEdit is
        /// unchecked, no box changes, even when chbSlot3 and chbSlot4 are checked.
        /// </summary>
        private void ChangeSl21PXI5(object sender, SelectionChangedEventArgs e)
        {
            // The sender is whichever combo box raised the event. A sender that is not a ComboBox
            // yields null here.
            ComboBox comboBox = sender as ComboBox;
            // Outer gate: without edit mode, none of the slot check boxes below is read.
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Inner gate: both radio buttons must be checked before any PXI5 box is written.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // The check boxes are read at the moment of the event. Ticking a slot
                    // afterwards does not copy earlier selections into it.
                    if (this.chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot7.IsChecked.GetValueOrDefault())
                    {
                        this.Sl7PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // As in the other handlers, slot 1 is checked after slot 20 and follows the
                    // same rule.
                    if (this.chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the sender's position into the PXI6 combo boxes of the checked slots. For
        /// example, with all twenty check boxes ticked and index 5 chosen, twenty assignments run,
        /// from Sl2PXI6 through Sl20PXI6 and then Sl1PXI6, each setting 5.
        /// </summary>
        private void ChangeSl21PXI6(object sender, SelectionChangedEventArgs e)
        {
            // comboBox is read once per checked slot, so every target receives the same value
            // taken from the sender at the moment of each assignment.
            ComboBox comboBox = sender as ComboBox;
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // When group editing is off, the method returns without side effects.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Slot 2 is the first slot tested. The tests run in order up to slot 20, with
                    // slot 1 last.
                    if (this.chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot7.IsChecked.GetValueOrDefault())
                    {
                        this.Sl7PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 1 is written last. Its target, Sl1PXI6, gets the same index as the
                    // earlier slots.
                    if (this.chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the sender's position into the PXI7 combo boxes of the checked slots. For
        /// example, if rdbEdit is unchecked, a change to the sender writes nothing, whatever the
        /// group edit and slot check boxes show, because both radio buttons are tested before any
        /// slot is.
        /// </summary>
        private void ChangeSl21PXI7(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox, because its SelectedIndex is read for each checked
            // slot below.
            ComboBox comboBox = sender as ComboBox;
            // Edit mode is required first. A null IsChecked is treated as false.
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Group editing is required next. Only then are the twenty slot check boxes
                // consulted.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Every check box is evaluated independently. Checking slots 2 and 19, for
                    // instance, updates just Sl2PXI7 and Sl19PXI7.
                    if (this.chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot7.IsChecked.GetValueOrDefault())
                    {
                        this.Sl7PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (this.chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 1 is handled last here too, and it receives the same index as the other
                    // checked slots.
                    if (this.chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
    }

}
