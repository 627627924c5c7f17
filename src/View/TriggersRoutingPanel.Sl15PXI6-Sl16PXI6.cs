/*
 * Copies a trigger routing choice from one slot's PXI combo box to the matching combo boxes of
 * other slots while the panel is in group edit mode. Each handler here runs on SelectionChanged
 * and requires rdbEdit and then rdbGroupEdit to be checked. It then walks the chbSlotN check boxes
 * and gives each checked slot's combo for the same PXI trigger the sender's SelectedIndex. There
 * are handlers for the PXI6 and PXI7 combos of slot 15 and for the PXI0 to PXI6 combos of slot 16,
 * and each one leaves out its own slot. The only state involved is the named controls of this
 * partial class, and nothing is kept between calls.
 */
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.View {
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl {
        /// <summary>
        /// Handles a selection change for slot 15's PXI6 combo. In group edit mode it pushes the
        /// index to the PXI6 combo of each checked slot among 1 to 14 and 16 to 21, which is at
        /// most 20 targets. The targets are fixed to the PXI6 set whichever combo raised the event,
        /// because only the sender's SelectedIndex is read. Example: sender index 3 with chbSlot2,
        /// chbSlot15 and chbSlot21 checked sets Sl2PXI6 and Sl21PXI6 to 3 and changes nothing else,
        /// since no branch targets slot 15.
        /// </summary>
        private void ChangeSl15PXI6(object sender, SelectionChangedEventArgs e)
        {
            // With as, a sender that is not a ComboBox gives null here instead of throwing. The
            // null is only dereferenced once both guards pass and a slot check box is checked, and
            // then the first copy throws NullReferenceException.
            ComboBox comboBox = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing with true treats both unchecked and
            // indeterminate as not editing. Outside edit mode a selection change stays on the
            // sender and no other slot is touched.
            if (rdbEdit.IsChecked == true)
            {
                
                {
                    // The extra braces around this test only open a scope and change nothing. With
                    // rdbEdit on but rdbGroupEdit off the handler does nothing, so a single-slot
                    // edit affects just the combo the user touched.
                    if(rdbGroupEdit.IsChecked == true)
                    {
                        // Each slot is tested on its own rather than in an else chain, so any
                        // number of check boxes, from none to all, can be checked and every
                        // checked one gets the value. With none checked the handler ends without
                        // changes.
                        if(chbSlot1.IsChecked == true)
                        {
                            // The index is copied, not the selected item, so the target shows the
                            // same entry only while its item list has the same order as the
                            // sender's. Setting SelectedIndex raises the target's SelectionChanged
                            // synchronously when the value actually changes, so a handler attached
                            // to that combo runs before the next check box is read. A sender index
                            // of -1 clears the selection of each checked target.
                            Sl1PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 5 has no branch at this point; its check comes further down after
                        // slot 14, so Sl6PXI6 is updated before Sl5PXI6 when both are checked.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 5 is handled here, out of numeric order. The order decides when
                        // each target raises its own SelectionChanged, and each branch rereads
                        // comboBox.SelectedIndex rather than a saved copy.
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15 is skipped: there is no chbSlot15 branch, so that check box has
                        // no effect here and Sl15PXI6 is never assigned by this method.
                        if (chbSlot16.IsChecked == true)
                        {
                            Sl16PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot21.IsChecked == true)
                        {
                            // Slot 21 is the last slot tested. The handler does not set e.Handled,
                            // so the routed SelectionChanged keeps bubbling to any parent
                            // handlers.
                            Sl21PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the same group edit copy for slot 15's PXI7 combo: the sender's index goes to the
        /// PXI7 combo of every checked slot among 1 to 14 and 16 to 21. Example: with chbSlot1 and
        /// chbSlot16 checked and the sender moved to index 0, Sl1PXI7 and Sl16PXI7 both become 0.
        /// No branch here writes a PXI6 combo, so the two slot 15 handlers never share a target.
        /// </summary>
        private void ChangeSl15PXI7(object sender, SelectionChangedEventArgs e)
        {
            // Only the sender's SelectedIndex is used, so the PXI7 targets receive the index of
            // whichever combo raised the event.
            ComboBox comboBox = sender as ComboBox;
            // Both radio tests must pass, in this order; if rdbEdit is not checked, rdbGroupEdit
            // is never read.
            if (rdbEdit.IsChecked == true)
            {

                {
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        // Unchecked or indeterminate slot check boxes leave that slot's PXI7
                        // choice as it was.
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 follows slot 4 directly, and slot 5's test sits after slot 14, in
                        // the same order as the PXI6 handler above.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 5 is tested only here, after slot 14, so with both checked Sl14PXI7
                        // changes before Sl5PXI7.
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15 has no test, so even a checked chbSlot15 never sends the value
                        // back to slot 15's PXI7 combo; the walk resumes at slot 16.
                        if (chbSlot16.IsChecked == true)
                        {
                            Sl16PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot21.IsChecked == true)
                        {
                            // By the time this last check runs, every earlier assignment that
                            // changed an index has already raised its target's SelectionChanged.
                            Sl21PXI7.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the group edit copy for slot 16's PXI0 combo: each checked slot among 1 to 15 and
        /// 17 to 21 gets the sender's index in its PXI0 combo. Here the skipped slot is 16 rather
        /// than 15, and the slot moved out of order is 6, which is tested after 15. Example: sender
        /// index 2 with chbSlot6 and chbSlot15 checked sets Sl15PXI0 and then Sl6PXI0 to 2.
        /// </summary>
        private void ChangeSl16PXI0(object sender, SelectionChangedEventArgs e)
        {
            // A null cast result causes no error until a branch that passed both guards and a
            // checked slot test reads comboBox.SelectedIndex.
            ComboBox comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {

                {
                    // Fan-out needs both rdbEdit and rdbGroupEdit checked; otherwise the change
                    // stays on the sender's combo alone.
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        // Each checked slot gets the value even if its PXI0 combo already holds
                        // it; assigning an equal index raises no SelectionChanged on that target.
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }

                        // Slot 6's test is missing from this spot; the gap before slot 7 is filled
                        // by the check after slot 15.
                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15 is a valid target in this handler, unlike in the slot 15
                        // handlers, which skip their own slot.
                        if (chbSlot15.IsChecked == true)
                        {
                            Sl15PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 is tested here, after slot 15, so with both checked Sl15PXI0
                        // changes first.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 16 is skipped, so chbSlot16 has no effect and Sl16PXI0 is never
                        // assigned here.
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot21.IsChecked == true)
                        {
                            // Slot 21 closes the walk; every checked slot except 16 now holds the
                            // sender's PXI0 index.
                            Sl21PXI0.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the group edit copy for slot 16's PXI1 combo, with the same order and the same
        /// skipped slot as the PXI0 handler: slots 1 to 5, 7 to 15, then 6, then 17 to 21. Example:
        /// sender index 1 with only chbSlot21 checked sets just Sl21PXI1 to 1, and every other PXI1
        /// combo keeps its selection.
        /// </summary>
        private void ChangeSl16PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The sender's index is read fresh in every branch below instead of being stored once.
            ComboBox comboBox = sender as ComboBox;
            // Outside edit mode, selecting a PXI1 entry changes only the combo that raised the
            // event.
            if (rdbEdit.IsChecked == true)
            {

                {
                    // With rdbGroupEdit off, the slot check boxes are not read at all.
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }

                        // Slot 7 follows slot 5 directly, because slot 6 is handled after slot 15.
                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15's PXI1 combo is written here when chbSlot15 is checked.
                        if (chbSlot15.IsChecked == true)
                        {
                            Sl15PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 comes after slot 15 in this walk, as in the PXI0 handler.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // The walk jumps from slot 15 to 17; no branch assigns Sl16PXI1.
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 21 is the final target. Since e.Handled is left unset, the event
                        // still bubbles to handlers above this control.
                        if (chbSlot21.IsChecked == true)
                        {
                            Sl21PXI1.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the group edit copy for slot 16's PXI2 combo, reaching at most 20 PXI2 combos,
        /// which are slots 1 to 21 without 16. Example: sender index 4 with chbSlot3, chbSlot6 and
        /// chbSlot16 checked sets Sl3PXI2 and Sl6PXI2 to 4, and chbSlot16 is ignored.
        /// </summary>
        private void ChangeSl16PXI2(object sender, SelectionChangedEventArgs e)
        {
            // If the sender is not a ComboBox, comboBox is null and only matters once a checked
            // slot's branch reads it.
            ComboBox comboBox = sender as ComboBox;
            // Requires the edit radio button to be explicitly true; a null IsChecked counts as
            // off.
            if (rdbEdit.IsChecked == true)
            {

                {
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        // The tests run from slot 1 upward, and each passing one assigns at once,
                        // so targets change one by one in this order.
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 5's test is in numeric place here, unlike the slot 15 handlers,
                        // where it comes after slot 14.
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }

                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15 is a target here when its check box is checked.
                        if (chbSlot15.IsChecked == true)
                        {
                            Sl15PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 is tested after slot 15; when both are checked, Sl6PXI2 is the
                        // later of the two to change.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 21 ends the walk, with slot 16 never assigned by this handler.
                        if (chbSlot21.IsChecked == true)
                        {
                            Sl21PXI2.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the group edit copy for slot 16's PXI3 combo. It copies the sender's index into the
        /// PXI3 combo of every checked slot except 16, testing slot 6 after slot 15. Example: with
        /// all check boxes checked and the sender at index 5, all 20 other PXI3 combos get index 5,
        /// and Sl6PXI3 is set nineteenth and Sl21PXI3 last.
        /// </summary>
        private void ChangeSl16PXI3(object sender, SelectionChangedEventArgs e)
        {
            // Only SelectedIndex is taken from the sender; its items and text are not read.
            ComboBox comboBox = sender as ComboBox;
            // Both radio buttons must be checked before any slot check box is looked at.
            if (rdbEdit.IsChecked == true)
            {

                {
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        // An indeterminate chbSlot1 is treated like an unchecked one, because
                        // IsChecked must equal true.
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }

                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15's PXI3 combo is written here, before slot 6's.
                        if (chbSlot15.IsChecked == true)
                        {
                            Sl15PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 is handled out of numeric order, after slot 15.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // No branch exists for slot 16; the walk continues at slot 17.
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot21.IsChecked == true)
                        {
                            // This last assignment, like the others, raises SelectionChanged on
                            // Sl21PXI3 only if the index actually changes.
                            Sl21PXI3.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the group edit copy for slot 16's PXI4 combo. It has the same guard order, the same
        /// skipped slot 16 and the same late test for slot 6 as the other slot 16 handlers.
        /// Example: sender index -1, meaning nothing selected, with chbSlot8 checked clears the
        /// selection of Sl8PXI4.
        /// </summary>
        private void ChangeSl16PXI4(object sender, SelectionChangedEventArgs e)
        {
            // Whatever combo raised the event, its index is what reaches the PXI4 targets.
            ComboBox comboBox = sender as ComboBox;
            // In any mode other than edit, the selection change is left local to the sender.
            if (rdbEdit.IsChecked == true)
            {

                {
                    // The slot walk below runs only in group edit mode.
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        // Slot 1's PXI4 combo is the first target tested, and assignment happens
                        // in the walk order.
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }

                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15's PXI4 combo gets the value here when chbSlot15 is checked.
                        if (chbSlot15.IsChecked == true)
                        {
                            Sl15PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 is tested after slot 15 in this handler.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 16, the sender's own slot, has no branch.
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot21.IsChecked == true)
                        {
                            // After slot 21 the handler returns without marking the event as
                            // handled.
                            Sl21PXI4.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the group edit copy for slot 16's PXI5 combo, giving the sender's index to the PXI5
        /// combo of each checked slot among 1 to 15 and 17 to 21. Example: sender index 2 with
        /// chbSlot5 and chbSlot6 checked sets Sl5PXI5 first and Sl6PXI5 later, since slot 6 is
        /// tested after slot 15.
        /// </summary>
        private void ChangeSl16PXI5(object sender, SelectionChangedEventArgs e)
        {
            // A sender that is not a ComboBox makes comboBox null here, with no error until a
            // guarded branch reads it.
            ComboBox comboBox = sender as ComboBox;
            // The group copy needs edit mode first, then group edit mode.
            if (rdbEdit.IsChecked == true)
            {

                {
                    // With rdbGroupEdit off, nothing beyond this test runs.
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        // Every slot test is independent, so any mix of checked slots is handled
                        // in one pass.
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }

                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 15's PXI5 combo is a target here.
                        if (chbSlot15.IsChecked == true)
                        {
                            Sl15PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 is tested after slot 15, out of numeric order.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 16 is skipped, so Sl16PXI5 is never assigned.
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot21.IsChecked == true)
                        {
                            // Slot 21 is the last PXI5 target.
                            Sl21PXI5.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the group edit copy for slot 16's PXI6 combo, giving the sender's index to the PXI6
        /// combo of each checked slot among 1 to 15 and 17 to 21. It shares the PXI6 targets with
        /// ChangeSl15PXI6: that method writes Sl16PXI6 when chbSlot16 is checked, and this one
        /// writes Sl15PXI6 when chbSlot15 is checked. Example: sender index 1 with chbSlot15 and
        /// chbSlot20 checked sets Sl15PXI6 and Sl20PXI6 to 1.
        /// </summary>
        private void ChangeSl16PXI6(object sender, SelectionChangedEventArgs e)
        {
            // Only the index of this sender is used; which combo sent it is not checked.
            ComboBox comboBox = sender as ComboBox;
            // Edit mode must be explicitly on; a null IsChecked stops the handler here.
            if (rdbEdit.IsChecked == true)
            {

                {
                    // Group edit mode must also be on before any slot is considered.
                    if (rdbGroupEdit.IsChecked == true)
                    {
                        // Each checked slot's PXI6 combo takes the sender's index, and unchecked
                        // ones keep their selection.
                        if (chbSlot1.IsChecked == true)
                        {
                            Sl1PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot2.IsChecked == true)
                        {
                            Sl2PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot3.IsChecked == true)
                        {
                            Sl3PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot4.IsChecked == true)
                        {
                            Sl4PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot5.IsChecked == true)
                        {
                            Sl5PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }

                        if (chbSlot7.IsChecked == true)
                        {
                            Sl7PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot8.IsChecked == true)
                        {
                            Sl8PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot9.IsChecked == true)
                        {
                            Sl9PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot10.IsChecked == true)
                        {
                            Sl10PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot11.IsChecked == true)
                        {
                            Sl11PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot12.IsChecked == true)
                        {
                            Sl12PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot13.IsChecked == true)
                        {
                            Sl13PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot14.IsChecked == true)
                        {
                            Sl14PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Sl15PXI6 is assigned here when chbSlot15 is checked. If that changes its
                        // index, it raises Sl15PXI6's SelectionChanged before slot 6 is tested.
                        if (chbSlot15.IsChecked == true)
                        {
                            Sl15PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 6 is tested after slot 15, as in every slot 16 handler.
                        if (chbSlot6.IsChecked == true)
                        {
                            Sl6PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        // Slot 16 is skipped, so chbSlot16 has no effect on this handler.
                        if (chbSlot17.IsChecked == true)
                        {
                            Sl17PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot18.IsChecked == true)
                        {
                            Sl18PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot19.IsChecked == true)
                        {
                            Sl19PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot20.IsChecked == true)
                        {
                            Sl20PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                        if (chbSlot21.IsChecked == true)
                        {
                            // Slot 21 is the final PXI6 target, and after it the handler returns
                            // with e.Handled unset.
                            Sl21PXI6.SelectedIndex = comboBox.SelectedIndex;
                        }
                    }
                }
            }
        }
    }
}
