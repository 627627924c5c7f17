/*
 * Keeps one PXI column of slot combo boxes in step while group editing: when a box raises
 * SelectionChanged, its SelectedIndex is copied into the same PXI column of each slot whose
 * chbSlot check box is ticked. Each of the nine handlers first reads two shared radio buttons,
 * rdbEdit and rdbGroupEdit, and writes nothing unless both are checked. After that, every slot
 * check box is tested on its own, so any mix of slots can receive the value in one event. The Sl3
 * handlers have no slot 3 branch and the Sl4 handlers have no slot 4 branch. The copy is by list
 * position, not by item, and targets are written in ascending slot order.
 */
namespace Norridex.ChassisMonitoring.View
{
    using System.Windows.Controls;

    /// <summary>
    /// View interaction logic for TriggersRoutingPanel.xaml.
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {
        #region Events
        /// <summary>
        /// Fans the sender's index out to the PXI3 column: Sl1PXI3, Sl2PXI3 and Sl4PXI3 through
        /// Sl21PXI3, which is twenty possible targets. Example: the sender moves to index 2 while
        /// chbSlot1 and chbSlot5 are ticked. Sl1PXI3 and Sl5PXI3 become 2, and the other eighteen
        /// boxes keep whatever they held.
        /// </summary>
        private void ChangeSl3PXI3(object sender, SelectionChangedEventArgs  e)
        {
            // Precondition: sender must be a ComboBox. The "as" cast gives null otherwise, and comboBox
            // is read without a check as soon as any slot box is ticked. With no box ticked, comboBox is
            // never touched and the handler does nothing.
            var comboBox = sender as ComboBox;

            // IsChecked is a nullable bool, so comparing it with true treats both false and null
            // (indeterminate) as off. In either case the whole handler is skipped.
            if (rdbEdit.IsChecked==true)
            {
                // Both radio buttons must be on. With rdbEdit checked but rdbGroupEdit not,
                // nothing is copied, and only the sender shows the new index.
                if (rdbGroupEdit.IsChecked==true)
                {
                    // The slot tests are separate ifs, not an else-if chain. Ticking several slots
                    // therefore writes all of them in one event, and ticking none writes nothing.
                    if (chbSlot1.IsChecked==true)
                    {
                         // Setting SelectedIndex to a different value raises SelectionChanged on
                         // the target straight away, so any handler attached to Sl1PXI3 runs
                         // before slot 2 is tested. Writing the index the target already holds
                         // raises no event.
                         Sl1PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked==true)
                    {
                         // When the sender has no selection its SelectedIndex is -1. That value is
                         // copied like any other and clears the selection of each ticked target,
                         // here Sl2PXI3.
                         Sl2PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    // The chain jumps from slot 2 to slot 4. A ticked chbSlot3 is never consulted,
                    // so this handler cannot write Sl3PXI3.
                    if (chbSlot4.IsChecked == true)
                    {
                         // Only the index crosses over, so Sl4PXI3 shows whatever item sits at
                         // that position in its own list. Sender index 4 selects the fifth entry
                         // of Sl4PXI3, which is the same entry only if both lists hold the same
                         // items in the same order.
                         Sl4PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked==true)
                    {
                         Sl5PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked==true)
                    {
                         // comboBox.SelectedIndex is read again on every assignment rather than
                         // cached. If a handler fired by an earlier write changes the sender, the
                         // later slots receive the newer value.
                         Sl6PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked==true)
                    {
                         Sl7PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked==true)
                    {
                         Sl8PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked==true)
                    {
                         Sl9PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked==true)
                    {
                         // Slots from 10 up follow the same rule. The tick on chbSlot10 alone
                         // decides whether Sl10PXI3 is written, whatever was written to slots 1 to
                         // 9.
                         Sl10PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked==true)
                    {
                         Sl11PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked==true)
                    {
                         Sl12PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked==true)
                    {
                         Sl13PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked==true)
                    {
                         Sl14PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked==true)
                    {
                         // Ticking changes on the check boxes are not watched by this code.
                         // Ticking chbSlot15 after a selection change does not retroactively copy
                         // the value into Sl15PXI3; only the next change of the sender does.
                         Sl15PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked==true)
                    {
                         Sl16PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked==true)
                    {
                         Sl17PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked==true)
                    {
                         Sl18PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked==true)
                    {
                         Sl19PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked==true)
                    {
                         Sl20PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked==true)
                    {
                         // Slot 21 is the last branch. It receives the value only after every
                         // earlier ticked slot has been written and any handlers they raised have
                         // finished.
                         Sl21PXI3.SelectedIndex=comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion





        #region Events
        /// <summary>
        /// Same scheme for the PXI4 column, targets Sl1PXI4, Sl2PXI4 and Sl4PXI4 through Sl21PXI4.
        /// Example: chbSlot2, chbSlot4 and chbSlot21 are ticked and the sender moves to index 0.
        /// Sl2PXI4, Sl4PXI4 and Sl21PXI4 become 0 in that order, and no other box is written.
        /// </summary>
        private void ChangeSl3PXI4(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            // Reading rdbEdit first means that in any other mode this handler costs only one
            // property read per selection change.
            if (rdbEdit.IsChecked == true)
            {
                // Group mode is checked on every event, not once at load, so switching
                // rdbGroupEdit off takes effect for the very next selection change.
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        // Precondition again: once any slot is ticked, comboBox is dereferenced
                        // here without a null test. The cast in 115 gives null for a sender that
                        // is not a ComboBox.
                        Sl1PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // As in ChangeSl3PXI3, slot 3 has no branch. The write goes straight from
                    // Sl2PXI4 to Sl4PXI4, so the PXI4 box of slot 3 is never set by this handler.
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI4.SelectedIndex = comboBox.SelectedIndex;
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
                    // Example: with chbSlot10 ticked and Sl10PXI4 already at the sender's index,
                    // this assignment changes nothing and raises no SelectionChanged on Sl10PXI4.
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                        // Sl21PXI4 is the highest slot this handler writes, so the PXI4 boxes of
                        // slots 1 to 21 minus slot 3 form the full reach of a single event.
                        Sl21PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Copies into the PXI5 column with the same twenty targets as the two handlers above.
        /// Example: all twenty matching check boxes are ticked and the sender goes from index 1 to
        /// 3. Twenty assignments run, and each target not already at 3 raises its own
        /// SelectionChanged, one after another.
        /// </summary>
        private void ChangeSl3PXI5(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            // When edit mode is off the handler has no effect, so user selections in the sender
            // stay local to that box.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Every slot test uses == true, so a check box left in the indeterminate state
                    // counts as unticked and its PXI5 box is skipped.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 3 is skipped here too, so Sl4PXI5 follows Sl2PXI5 directly.
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI5.SelectedIndex = comboBox.SelectedIndex;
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
                    // Example: the sender is at index -1 after its selection was cleared, and
                    // chbSlot10 is ticked. Sl10PXI5 is set to -1 and loses its selection as well.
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                        // The PXI5 copy ends at slot 21. Its value is whatever the sender held
                        // when this line ran, which can differ from the value given to slot 1 if
                        // raised handlers changed the sender in between.
                        Sl21PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Fans out to the PXI6 column: Sl1PXI6, Sl2PXI6 and Sl4PXI6 through Sl21PXI6, each only
        /// when its slot box is ticked.
        /// </summary>
        private void ChangeSl3PXI6(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            // The two radio tests are nested, so rdbGroupEdit is read only when rdbEdit is on.
            // Swapping their order would not change the outcome, since both must be true.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // With chbSlot3 and chbSlot4 both ticked, only Sl4PXI6 is written, because no
                    // branch tests chbSlot3.
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    // Example: the sender picks index 7 with only chbSlot10 ticked. This is the
                    // sole assignment made, and Sl10PXI6 becomes 7.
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                        // Last PXI6 target. With no slot ticked, control falls through every
                        // branch to here without writing anything.
                        Sl21PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Handles the PXI7 column, the last of the Sl3 handlers, with the same twenty targets.
        /// Slot 3 is left out.
        /// </summary>
        private void ChangeSl3PXI7(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            // The handler reads rdbEdit, rdbGroupEdit and the chbSlot boxes, all shared with the
            // other handlers, so a state change on any of them affects all nine handlers alike.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 3 is not tested, so the write moves from Sl2PXI7 to Sl4PXI7.
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                        // Example: ticks on chbSlot9 and chbSlot10 with the sender at index 5.
                        // Sl9PXI7 is set to 5 first, then Sl10PXI7.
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                        // Final PXI7 write. After it returns, the handler adds nothing else, such
                        // as saving or validating; the boxes simply hold the copied indices.
                        Sl21PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion




        #region Events
        /// <summary>
        /// Begins the Sl4 handlers, which copy into the PXI0 to PXI3 columns. Their targets are
        /// slots 1, 2, 3 and 5 through 21, again twenty boxes, each written only when its chbSlot
        /// box is ticked.
        /// </summary>
        private void ChangeSl4PXI0(object sender, SelectionChangedEventArgs e)
        {
            // Precondition: sender must be a ComboBox. comboBox is read without a null check once any
            // slot box is ticked.
            var comboBox = sender as ComboBox;

            // Same gate as the Sl3 handlers: outside edit mode with group editing, the sender's
            // change is not propagated.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Unlike the Sl3 handlers, slot 3 is a target here. A ticked chbSlot3 makes
                    // Sl3PXI0 take the sender's index.
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                  
                    // The chain skips from slot 3 to slot 5. chbSlot4 is never consulted, so
                    // Sl4PXI0 is not written by this handler.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    // Example: the sender moves to index 1 while chbSlot3 and chbSlot10 are
                    // ticked. Sl3PXI0 is set first, then Sl10PXI0, both to 1.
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                        // The PXI0 copy ends with slot 21. Any SelectionChanged raised on the
                        // targets has already run by the time this handler returns.
                        Sl21PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion


        #region Events
        /// <summary>
        /// Copies the sender's index into the PXI1 column for slots 1, 2, 3 and 5 through 21,
        /// skipping slot 4.
        /// </summary>
        private void ChangeSl4PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The cast gives null for a sender that is not a ComboBox. With group editing on and a
            // slot ticked, the first assignment would then dereference null.
            var comboBox = sender as ComboBox;

            if (rdbEdit.IsChecked == true)
            {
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
                    // Slot 3 is included for the Sl4 handlers, so Sl3PXI1 follows the sender when
                    // chbSlot3 is ticked.
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI1.SelectedIndex = comboBox.SelectedIndex;
                    }
                    
                    // No chbSlot4 test precedes this line, so the PXI1 box of slot 4 is never a
                    // target of this handler.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI1.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI1.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI1.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI1.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    if (chbSlot21.IsChecked == true)
                    {
                        // Example: only chbSlot21 is ticked and the sender is at index 6. This is
                        // the only assignment made, and Sl21PXI1 becomes 6.
                        Sl21PXI1.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Targets the PXI2 column: slots 1, 2, 3 and 5 through 21. As in the other handlers, each
        /// assignment can trigger the target's own SelectionChanged before the next slot is tested.
        /// </summary>
        private void ChangeSl4PXI2(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // A ticked chbSlot3 makes this handler write Sl3PXI2. In the Sl3 handlers that
                    // slot is never a target.
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                   
                    // Slot 4 is passed over, so the PXI2 box of slot 4 keeps its current index
                    // whatever chbSlot4 shows.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI2.SelectedIndex = comboBox.SelectedIndex;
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
                        // The index written is read from the sender at this moment. If an earlier
                        // write caused the sender to change, Sl10PXI2 gets the changed value.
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI2.SelectedIndex = comboBox.SelectedIndex;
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
                    if (chbSlot21.IsChecked == true)
                    {
                        // Example: chbSlot1 and chbSlot21 are ticked and the sender is at index 0.
                        // Sl1PXI2 is written first and Sl21PXI2 last, both to 0.
                        Sl21PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Copies into the PXI3 column for slots 1, 2, 3 and 5 through 21. It shares that column
        /// with ChangeSl3PXI3, which covers slots 1, 2 and 4 through 21.
        /// </summary>
        private void ChangeSl4PXI3(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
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
                        // This writes Sl3PXI3, while ChangeSl3PXI3 writes Sl4PXI3 when chbSlot4 is
                        // ticked. If each box is wired to the other's handler, a change echoes
                        // back once. The echo assigns the index the box already holds, raises no
                        // SelectionChanged, and the exchange stops.
                        Sl3PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                   
                    // Slot 4 is skipped, so Sl4PXI3 is left alone by this handler even with
                    // chbSlot4 ticked.
                    if (chbSlot5.IsChecked == true)
                    {
                        Sl5PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true)
                    {
                        Sl6PXI3.SelectedIndex = comboBox.SelectedIndex;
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
                        // Example: the sender is at index 3 with chbSlot10 and chbSlot3 ticked.
                        // Sl3PXI3 is set to 3 at the slot 3 branch, then Sl10PXI3 here.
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
                    if (chbSlot15.IsChecked == true)
                    {
                        Sl15PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true)
                    {
                        Sl16PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                        // Last PXI3 target of the Sl4 handler. It receives the value after every
                        // lower ticked slot has been written.
                        Sl21PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        #endregion
    }
}
