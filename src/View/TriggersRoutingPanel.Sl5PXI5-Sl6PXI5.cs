/*
 * Keeps the trigger-routing combo boxes of several chassis slots in step while the panel is in
 * group-edit mode. Each handler runs when one combo box of slot 5 or slot 6 changes its selection.
 * It reads the new SelectedIndex from that box and writes the same index into the box for the same
 * PXI line in every other slot whose chbSlot check box is ticked. Nothing is copied unless both
 * rdbEdit and rdbGroupEdit are checked. The handlers keep no state of their own beyond the named
 * controls of this partial class, and they differ only in which PXI line they copy and which slot
 * they leave out.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls;
using Norridex.ChassisMonitoring.Model;
using Norridex.ChassisMonitoring.ViewModel;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {
        #region PXI5 ComboBoxes Events
        /* Event handlers that react to a selection change in the combo boxes of the fifth slot. */
        private void ChangeSl5PXI5(object sender, SelectionChangedEventArgs e)
        {
            // The handler expects the sender to be the combo box that changed. If the event came
            // from anything else, the as cast would give null, and the first assignment reached
            // below would throw NullReferenceException. With no slot ticked, that null is never
            // touched.
            ComboBox senderComboBox = sender as ComboBox;

            // IsChecked is a nullable bool, so comparing it with true treats both false and the
            // indeterminate null state as off. Outside edit mode the change stays local to this
            // one combo box.
            if (rdbEdit.IsChecked == true)
            {
                // Group edit is a second gate inside edit mode. With edit on but group edit off,
                // only the box the user touched changes and no other slot is written.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each slot check box is tested on its own, in ascending slot order, so any
                    // mix of ticked slots works. For example, with chbSlot2 and chbSlot9 ticked
                    // and Sl5PXI5 moved to index 3, only Sl2PXI5 and Sl9PXI5 become 3, and every
                    // other row keeps its value.
                    if (chbSlot1.IsChecked == true)
                    {
                        // Assigning SelectedIndex raises the target's own SelectionChanged event
                        // when the value actually differs, so any handler attached to that box
                        // runs before the next slot is tested. A target already at this index
                        // raises nothing. The index is copied rather than the item, so the target
                        // ends up with whatever sits at that position in its own list.
                        Sl1PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 5 is the sender's own slot, so the tests jump from chbSlot4 to
                    // chbSlot6. This handler never writes into a slot-5 box, even when chbSlot5 is
                    // ticked.
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // A SelectedIndex of -1, meaning the sender has no selection, is copied
                        // like any other value and clears the selection of each ticked target.
                        Sl21PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the slot-5 PXI6 box into the PXI6 boxes of the other ticked slots. Only the same
        /// line is written, so a change on PXI6 never moves a PXI5 or PXI7 box.
        /// </summary>
        private void ChangeSl5PXI6(object sender, SelectionChangedEventArgs e)
        {
            // The sender is read once here, and its SelectedIndex is read again at every
            // assignment below. If a handler triggered by an earlier assignment changed this box,
            // later slots would receive that newer index.
            ComboBox senderComboBox = sender as ComboBox;

            // The edit gates are read at the moment the selection changes. Ticking rdbEdit or a
            // slot box afterwards does not bring earlier changes across; only the next selection
            // change is copied.
            if (rdbEdit.IsChecked == true)
            {
                // Both radio buttons must be checked. Under any other combination the method falls
                // through without side effects, and this combo box alone keeps the new value.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: with chbSlot1, chbSlot3 and chbSlot21 ticked and slot 5's PXI6
                    // box set to index 0, Sl1PXI6, Sl3PXI6 and Sl21PXI6 are set to 0 in that
                    // order. Unticked slots 2, 4 and 6 to 20 are left alone.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // chbSlot5 is not tested here, because the source of the copy is slot 5
                    // itself.
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 21 is the last slot handled, so ticked slots from 1 to 21 other than 5
                    // are covered: twenty possible targets.
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI6.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern for the PXI7 line of slot 5. Together with the two handlers above, it
        /// covers PXI5, PXI6 and PXI7 of that slot.
        /// </summary>
        private void ChangeSl5PXI7(object sender, SelectionChangedEventArgs e)
        {
            // A null sender only causes a failure once a ticked slot is reached. With edit mode
            // off or no slots ticked, the method returns before the cast result is used.
            ComboBox senderComboBox = sender as ComboBox;

            // In single-slot editing, or when not editing at all, selecting in this box changes
            // nothing else on the panel.
            if (rdbEdit.IsChecked == true)
            {
                // Only inside group edit do the chbSlot boxes matter. They mark which slots form
                // the group that follows the source box.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: if Sl5PXI7 goes from index 1 to 4 while chbSlot1 and chbSlot7
                    // are ticked, Sl1PXI7 becomes 4 first and Sl7PXI7 becomes 4 second. A box
                    // already at 4 raises no change event.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 6 follows slot 4 directly. Slot 5 is omitted, so the source box is
                    // never assigned from within its own handler.
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // After the last test the handler simply returns. It gives no report of which
                    // slots were written, and no rollback happens if a later assignment throws.
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI7.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        #region PXI6 ComboBoxes Events
        /* Event handlers that react to a selection change in the combo boxes of the sixth slot. */
        private void ChangeSl6PXI0(object sender, SelectionChangedEventArgs e)
        {
            // Here the source is slot 6, so copies go to the PXI0 boxes of slots 1 to 5 and 7 to
            // 21. This starts the slot-6 set of handlers, which mirror the slot-5 ones.
            ComboBox senderComboBox = sender as ComboBox;

            // Same nullable check as elsewhere: an unchecked or indeterminate rdbEdit stops the
            // copy.
            if (rdbEdit.IsChecked == true)
            {
                // The group-edit gate again decides whether the ticked slots act as one group or
                // are ignored.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: with chbSlot1 and chbSlot5 ticked and Sl6PXI0 set to index 2,
                    // Sl1PXI0 and Sl5PXI0 become 2. Slot 5 is a normal target here, since only the
                    // sender's slot is left out.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 5 is included in the slot-6 handlers. A ticked slot 5 therefore follows
                    // a change made on slot 6, just as a ticked slot 6 follows one made on slot 5.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // chbSlot6 is skipped because slot 6 is the source, so the tests jump from
                    // chbSlot5 to chbSlot7.
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 21 closes the range. A slot-6 change can reach at most twenty boxes on
                    // the PXI0 line.
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI0.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Same copy for the PXI1 line of slot 6. Only the PXI1 column of the ticked slots moves.
        /// </summary>
        private void ChangeSl6PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The sender is the PXI1 combo box of slot 6, and its index is the one pushed out
            // below.
            ComboBox senderComboBox = sender as ComboBox;

            // Without edit mode the change is purely local. This lets the user inspect or adjust
            // slot 6 alone.
            if (rdbEdit.IsChecked == true)
            {
                // With group edit off, the ticked slot boxes are ignored even though they stay
                // ticked.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: ticking every slot box and choosing index 5 on slot 6's PXI1
                    // box sets all twenty other PXI1 boxes to 5. Each assignment can raise its own
                    // change event in turn.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 5 is a target in this handler, unlike in the slot-5 handlers, where it
                    // is the source.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // The slot-6 test is absent, so the source box is never reassigned here.
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // No test follows slot 21, and no slot beyond 21 exists among the boxes this
                    // handler writes.
                    if (chbSlot21.IsChecked == true)
                    {
                        Sl21PXI1.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the PXI2 box of slot 6 into the PXI2 boxes of the other ticked slots.
        /// </summary>
        private void ChangeSl6PXI2(object sender, SelectionChangedEventArgs e)
        {
            // If the sender is a ComboBox, as the handler's name suggests, the cast succeeds, and
            // its SelectedIndex is the single value propagated.
            ComboBox senderComboBox = sender as ComboBox;

            // The edit check runs before any slot box is read, so nothing is inspected or written
            // outside edit mode.
            if (rdbEdit.IsChecked == true)
            {
                // The group-edit check is nested inside the edit check, so both must be true at
                // the same moment.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: with only chbSlot12 ticked, moving slot 6's PXI2 box to index 1
                    // changes exactly one other box, Sl12PXI2.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // A ticked slot 5 takes part here, so slot 5 and slot 6 can be edited together
                    // on the PXI2 line.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // The sequence skips chbSlot6, because slot 6 is where the change came from.
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Slot 21 is the final target. Slots are visited in ascending order, and
                        // that order is also the order in which any cascaded change events fire.
                        Sl21PXI2.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the PXI3 box of slot 6 into the ticked slots' PXI3 boxes.
        /// </summary>
        private void ChangeSl6PXI3(object sender, SelectionChangedEventArgs e)
        {
            // The copied value is the index only. The selected item itself is not handed over, so
            // the target picks whatever sits at that position in its own items.
            ComboBox senderComboBox = sender as ComboBox;

            // Editing must be enabled first. Otherwise the new selection stays on slot 6 only.
            if (rdbEdit.IsChecked == true)
            {
                // The group-edit radio button separates group edits from single-slot edits. Only
                // the group branch writes to other slots.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: chbSlot2 and chbSlot20 ticked and index 6 chosen gives Sl2PXI3
                    // = 6, then Sl20PXI3 = 6. Slots 1, 3 to 5 and 7 to 19, plus 21, are untouched.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 5 joins the group here when ticked, since this handler's source is slot
                    // 6.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // chbSlot6 is not tested, because writing back into the source box would be
                    // pointless.
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // This is the last possible write. Assignments made before a failure stay
                        // in place, because nothing is undone.
                        Sl21PXI3.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the PXI4 box of slot 6 into the PXI4 boxes of the ticked slots.
        /// </summary>
        private void ChangeSl6PXI4(object sender, SelectionChangedEventArgs e)
        {
            // The sender is taken from the event, not named directly, but only PXI4 boxes are
            // written below.
            ComboBox senderComboBox = sender as ComboBox;

            // Like every handler here, this one ignores the event arguments and acts only on
            // current check-box states and the sender's index.
            if (rdbEdit.IsChecked == true)
            {
                // With group edit off, a ticked slot box has no effect on this change.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: with chbSlot1 to chbSlot4 ticked and index 0 chosen, Sl1PXI4 to
                    // Sl4PXI4 become 0 in slot order.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Slot 5 counts as an ordinary target for a slot-6 change.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // The jump from chbSlot5 to chbSlot7 leaves out the source slot 6.
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // Slot 21 ends the list, so at most twenty boxes change for one selection.
                        Sl21PXI4.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the PXI5 box of slot 6 into the PXI5 boxes of the ticked slots, the counterpart
        /// of ChangeSl5PXI5 above.
        /// </summary>
        private void ChangeSl6PXI5(object sender, SelectionChangedEventArgs e)
        {
            // The slot-6 PXI5 box is the only source. Its index is read again at each assignment
            // below.
            ComboBox senderComboBox = sender as ComboBox;

            // An edit-mode check that is false or null stops the copy before any slot is read.
            if (rdbEdit.IsChecked == true)
            {
                // Group edit must also be on, or the ticked slots are ignored.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Worked case: with chbSlot5 ticked and index 2 chosen, Sl5PXI5 becomes 2. If
                    // Sl5PXI5 already held 2, no change event is raised for it.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // Because ChangeSl5PXI5 writes Sl6PXI5 when chbSlot6 is ticked, and this
                    // handler writes Sl5PXI5 when chbSlot5 is ticked, the two boxes follow each
                    // other in group edit. Writing an index a box already holds raises no further
                    // change.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    // chbSlot6 is skipped, so slot 6 never writes to itself.
                    if (chbSlot7.IsChecked == true)
                    {
                        Sl7PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true)
                    {
                        Sl8PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true)
                    {
                        Sl9PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true)
                    {
                        Sl10PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true)
                    {
                        Sl11PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true)
                    {
                        Sl12PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        Sl14PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true)
                    {
                        Sl17PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true)
                    {
                        Sl18PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true)
                    {
                        Sl19PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true)
                    {
                        Sl20PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true)
                    {
                        // This is the final target on the PXI5 line. After it the handler returns
                        // without further action.
                        Sl21PXI5.SelectedIndex = senderComboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion
    }
}
