/*
 * Handles selection changes on a set of combo boxes by copying the chosen index into the same PXI
 * column of other slots. Each handler reads the sender's SelectedIndex. It writes that index only
 * while both rdbEdit and rdbGroupEdit are checked, and then into SlNPXIk for every slot N whose
 * chbSlotN is checked, where k is the handler's own column. The handlers named for slot 13 never
 * write to a slot-13 box, and those named for slot 14 never write to a slot-14 box. The handlers
 * keep no state of their own; they only read and write the panel's named controls. Each assignment
 * that changes a target's index raises that target's SelectionChanged at once, before the next
 * slot is tested.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls;
using Norridex.ChassisMonitoring.ViewModel;
using Norridex.ChassisMonitoring.Service;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {
        /// <summary>
        /// Copies the sender's selection into the PXI4 box of each checked slot except 13, so there
        /// are 20 possible targets: slots 1–12 and 14–21. The event args are not read, because when
        /// SelectionChanged fires the sender's SelectedIndex already holds the new value, and that
        /// value is what gets copied. Example: both mode radios are checked, only chbSlot2 and
        /// chbSlot15 are checked, and item 3 is chosen. Sl2PXI4 and Sl15PXI4 become 3 and the other
        /// 18 boxes keep their values.
        /// </summary>
        private void ChangeSl13PXI4(object sender, SelectionChangedEventArgs e)
        {
            // This handler must be attached only to a ComboBox. For any other sender, comboBox is null
            // and the first copy throws a NullReferenceException once any slot is checked.
            var comboBox = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing it with true treats both false and the
            // indeterminate null as off. Outside edit mode the sender's change stays local and no
            // other box is touched.
            if (rdbEdit.IsChecked == true)
            {
                // Group editing is a second gate inside edit mode. With rdbEdit checked but
                // rdbGroupEdit not, the method ends without writing, even when slot checkboxes are
                // ticked.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each slot test stands alone rather than in an else-if chain, so from zero to
                    // all 20 slots can receive the index in one call. With no slot checked the
                    // method changes nothing.
                    if (chbSlot1.IsChecked == true)
                    {
                        // A sender index of -1, meaning nothing is selected, is copied as it is,
                        // so it clears the target's selection as well.
                        Sl1PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    // Slot 3 is tested here, after slot 12, rather than in numeric order. Each
                    // test writes a different box, so the order only matters for whatever runs on
                    // the targets' own SelectionChanged events, which fire as each assignment
                    // changes an index.
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true)
                    {
                        // Slot 13 has no test in this method, which is why the list goes from slot
                        // 3 straight to 14 and slot 13's PXI4 box is never rewritten here.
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
                        // Slot 21 is the highest slot handled. Adding a slot means adding a
                        // matching test to each handler of this shape, with the slot-13 handlers
                        // still skipping 13 and the slot-14 handlers still skipping 14.
                        Sl21PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                }

            }
        }
        /// <summary>
        /// Performs the same copy as the PXI4 handler but only within the PXI5 column: the sender's
        /// index goes only into SlNPXI5 boxes and never into another column. Example: with
        /// chbSlot1, chbSlot7 and chbSlot21 checked and index 0 chosen, Sl1PXI5, Sl7PXI5 and
        /// Sl21PXI5 all move to their first item.
        /// </summary>
        private void ChangeSl13PXI5(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox. A null comboBox throws at the first assignment that runs.
            var comboBox = sender as ComboBox;
            // Both radio buttons are read again on every call rather than cached, so switching
            // edit or group mode takes effect on the very next selection change.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // All handlers here use the same checkboxes. The chbSlotN that routes a PXI4
                    // change also routes PXI5, PXI6 and PXI7 changes, so one set of ticks picks
                    // the targets for every column.
                    if (chbSlot1.IsChecked == true)
                    {
                        // Setting SelectedIndex to a value different from the current one raises
                        // Sl1PXI5's SelectionChanged at once, so any handler on that box runs
                        // before slot 2 is tested. Setting it to the value it already has raises
                        // nothing.
                        Sl1PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    // As in the PXI4 handler, slot 3 sits after slot 12 and slot 13 is skipped.
                    // Keep this list in step with the other slot-13 handlers when slots are added
                    // or removed.
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI5.SelectedIndex = comboBox.SelectedIndex;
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
                        Sl21PXI5.SelectedIndex = comboBox.SelectedIndex;
                    }
                }

            }
        }
        /// <summary>
        /// Copies the index into the PXI6 column. The targets depend only on the nested gates and
        /// the checked boxes, and the sender's identity is never compared. Any ComboBox wired to
        /// this handler therefore spreads its index into the PXI6 boxes of the checked slots other
        /// than 13.
        /// </summary>
        private void ChangeSl13PXI6(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox; otherwise comboBox is null and the first copy throws.
            var comboBox = sender as ComboBox;
            // When a gate fails, nothing is undone or brought back into line. Boxes set earlier in
            // group mode keep their values, and later changes to the sender are no longer copied
            // to them.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Example: with chbSlot1 and chbSlot2 checked and index 5 chosen, Sl1PXI6 is
                    // set to 5 first and Sl2PXI6 second, in the order of these tests.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    if (chbSlot3.IsChecked == true)
                    {
                        // chbSlot3 is read out of numeric sequence here. The order 1, 2, 4–12, 3,
                        // 14–21 is the same in all four slot-13 handlers.
                        Sl3PXI6.SelectedIndex = comboBox.SelectedIndex;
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
                        Sl21PXI6.SelectedIndex = comboBox.SelectedIndex;
                    }
                }

            }
        }
        /// <summary>
        /// The last slot-13 handler, writing into the PXI7 column with the same 20 possible
        /// targets. SelectedIndex is a position, so the target ends up with whatever item sits at
        /// that position in its own list. It matches the sender's item only when both lists hold
        /// the same items in the same order.
        /// </summary>
        private void ChangeSl13PXI7(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox, because a null comboBox throws at the first assignment.
            var comboBox = sender as ComboBox;
            // The checks are nested, so rdbGroupEdit is read only when rdbEdit is checked.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // The choice of targets never reads chbSlot13. Whether it is ticked or not, no
                    // slot-13 box receives anything from this handler.
                    if (chbSlot1.IsChecked == true)
                    {
                        Sl1PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true)
                    {
                        Sl2PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI7.SelectedIndex = comboBox.SelectedIndex;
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
                        Sl21PXI7.SelectedIndex = comboBox.SelectedIndex;
                    }
                }

            }
        }
        /// <summary>
        /// The slot-14 handler for the PXI0 column. It skips slot 14 instead of 13, so its 20
        /// possible targets are slots 1–13 and 15–21. Example: with chbSlot13 and chbSlot14 both
        /// checked and index 2 chosen, Sl13PXI0 becomes 2 and Sl14PXI0 is not written, because no
        /// slot-14 test exists here.
        /// </summary>
        private void ChangeSl14PXI0(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox. With a null comboBox, the first copy that runs throws.
            var comboBox = sender as ComboBox;
            // Outside edit mode, or in edit mode without group edit, the change stays on the
            // sender alone.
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
                    // Unlike the slot-13 handlers, slot 3 is tested in its numeric place here.
                    // Slot 4 is the one moved, and it is tested after slot 13.
                    if (chbSlot3.IsChecked == true)
                    {
                        Sl3PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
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
                    // chbSlot13 routes a target in the slot-14 handlers, while the slot-13
                    // handlers never read it.
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 4 is tested here, between 13 and 15, where slot 14 would otherwise be.
                    // The order is 1, 2, 3, 5–13, 4, 15–21 in all five slot-14 handlers.
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI0.SelectedIndex = comboBox.SelectedIndex;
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
                        Sl21PXI0.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the sender's index into the PXI1 boxes of checked slots other than 14. Example:
        /// with all 20 target checkboxes ticked and index 1 chosen, every SlNPXI1 except Sl14PXI1
        /// ends at 1. They are assigned in the order 1, 2, 3, 5–13, 4, 15–21.
        /// </summary>
        private void ChangeSl14PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox; otherwise comboBox is null and the first copy throws.
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // The targets are read from the checkboxes at the moment of the call. Ticking
                    // a slot afterwards does not pull in the current value; that slot only picks
                    // up the next selection change.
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
                    // Slot 4 appears after slot 13. Moving this test changes only the sequence of
                    // target events, not which boxes are written.
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI1.SelectedIndex = comboBox.SelectedIndex;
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
                        Sl21PXI1.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same routing to the PXI2 column. The index is a position, so a copied 4
        /// selects the fifth item in each target and leaves the selection empty where a target has
        /// fewer items.
        /// </summary>
        private void ChangeSl14PXI2(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox, because a null comboBox throws at the first assignment.
            var comboBox = sender as ComboBox;
            // Group edit works only while both radios are checked together. Edit mode alone leaves
            // every other box untouched.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // If a handler on Sl1PXI2 reacts to this assignment, it runs before the
                    // remaining slots are tested. That handler therefore sees the later targets
                    // still holding their old indexes.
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
                    // Slot 13 is a valid target in this handler. Only slot 14's PXI2 box is left
                    // out.
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI2.SelectedIndex = comboBox.SelectedIndex;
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
                        Sl21PXI2.SelectedIndex = comboBox.SelectedIndex;
                    }
                }

            }
        }
        /// <summary>
        /// Applies the routing to the PXI3 column, skipping slot 14. Example: with only chbSlot21
        /// checked and index 7 chosen, Sl21PXI3 alone moves to 7. With no slot checked, choosing an
        /// item changes only the sender.
        /// </summary>
        private void ChangeSl14PXI3(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox; a null comboBox throws at the first copy.
            var comboBox = sender as ComboBox;
            // The sender is cast before these gates are checked, but its value is read only inside
            // a branch that writes. When both gates fail, the sender's type makes no difference.
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each branch copies the same SelectedIndex value read from the sender. If a
                    // target's handler changes the sender's selection in between, the later
                    // branches copy the newer value.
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
                        // The slot-13 box of the PXI3 column is written here. The slot-13 handlers
                        // cover PXI4 through PXI7 and never touch PXI3.
                        Sl13PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI3.SelectedIndex = comboBox.SelectedIndex;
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
                        Sl21PXI3.SelectedIndex = comboBox.SelectedIndex;
                    }
                }

            }
        }
        /// <summary>
        /// Copies the index into the PXI4 boxes, the same column ChangeSl13PXI4 serves. The two
        /// handlers differ only in which slot they skip, so between them every one of the 21 PXI4
        /// boxes can receive an index. Example: with chbSlot13 checked and index 6 chosen, Sl13PXI4
        /// becomes 6 here, which ChangeSl13PXI4 itself would never do.
        /// </summary>
        private void ChangeSl14PXI4(object sender, SelectionChangedEventArgs e)
        {
            // The sender must be a ComboBox, because a null comboBox throws at the first assignment.
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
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
                    // If ChangeSl13PXI4 is attached to Sl13PXI4, this write runs it. With
                    // chbSlot14 checked, that handler sets Sl14PXI4 to the value it already holds,
                    // so no further SelectionChanged follows and the two handlers do not keep
                    // calling each other.
                    if (chbSlot13.IsChecked == true)
                    {
                        Sl13PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                    // Slot 4 follows slot 13 here, matching the other slot-14 handlers.
                    if (chbSlot4.IsChecked == true)
                    {
                        Sl4PXI4.SelectedIndex = comboBox.SelectedIndex;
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
                        // Slot 21 ends the list, as in every handler here. After it, each checked
                        // slot other than 14 holds the sender's index in its PXI4 box.
                        Sl21PXI4.SelectedIndex = comboBox.SelectedIndex;
                    }
                }
            }
        }
    }
}
