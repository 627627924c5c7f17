/*
 * Copies a selection made in one slot's trigger-line ComboBox to the same line's ComboBox in other
 * slots. It covers slot 20 for lines PXI2 to PXI7 and slot 21 for lines PXI0 to PXI2. Each handler
 * runs on a SelectionChanged event and acts only while both rdbEdit and rdbGroupEdit are checked.
 * In that mode, every slot whose chbSlotN box is checked gets the sender's SelectedIndex on its
 * own SlNPXIm box, with the same m as the sender. The handlers keep no state of their own:
 * everything they read and write is a named control of this partial class.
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
        /// Handles a selection change on slot 20's PXI2 box. The source slot is never a target
        /// here, so chbSlot20 is not checked and Sl20PXI2 stays as the user set it. Slot 21 is
        /// included instead, which makes the targets slots 1 to 19 plus 21, twenty boxes in all.
        /// </summary>
        private void ChangeSl20PXI2(object sender, SelectionChangedEventArgs e)
        {
            // The value comes from the sender's SelectedIndex, not from the event args. A sender
            // with no selection holds -1, so copying it clears the selection of every checked
            // target.
            var comboBox = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing with true treats both false and the
            // indeterminate null state as off. Outside edit mode the method ends without changing
            // anything.
            if (rdbEdit.IsChecked == true)
            {
                // Group edit is a second gate. In edit mode without it, only the touched box
                // changes and the per-slot checkboxes are ignored.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Each slot is tested on its own, so any subset of slots is updated, from none
                    // to all twenty. Assigning SelectedIndex raises the target's SelectionChanged
                    // only when the index actually changes. Whatever handler is attached to that
                    // target therefore runs before the next line. A target that already holds the
                    // index raises no event.
                    if (chbSlot2.IsChecked == true) Sl2PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI2.SelectedIndex = comboBox.SelectedIndex;
                    // In the slot-20 handlers, slot 1 is handled after slot 9 and slot 10 after
                    // slot 19. Every target gets the same index, so this order changes only the
                    // sequence in which target events fire, not the final state.
                    if (chbSlot1.IsChecked == true) Sl1PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI2.SelectedIndex = comboBox.SelectedIndex;
                    // Slot 21 is the one target outside 1 to 19 here. With both chbSlot20 and
                    // chbSlot21 checked, a change on either PXI2 box reaches the other through
                    // this line or its mirror in ChangeSl21PXI2.
                    if (chbSlot21.IsChecked == true) Sl21PXI2.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Same gates and fan-out as ChangeSl20PXI2, applied to line PXI3. Only boxes whose names
        /// end in PXI3 are written, so lines never mix: a change on Sl20PXI3 leaves every PXI2 box
        /// alone.
        /// </summary>
        private void ChangeSl20PXI3(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                // With rdbEdit checked but rdbGroupEdit not, the method stops here even if slot
                // checkboxes are ticked.
                if (rdbGroupEdit.IsChecked == true)
                {
                    // For example, say chbSlot2 and chbSlot5 are checked and index 3 is picked on
                    // Sl20PXI3. Only Sl2PXI3 and Sl5PXI3 move to index 3; the other eighteen
                    // targets keep their values.
                    if (chbSlot2.IsChecked == true) Sl2PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI3.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI3.SelectedIndex = comboBox.SelectedIndex;
                    // Writing Sl21PXI3 leaves Sl21PXI3 holding the same index as Sl20PXI3, as long
                    // as chbSlot21 is checked when the change happens.
                    if (chbSlot21.IsChecked == true) Sl21PXI3.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Handler for line PXI4 of slot 20, with the same structure as the others. Each handler
        /// lists its target slots inline, so a change to the slot set has to be made in every
        /// handler separately.
        /// </summary>
        private void ChangeSl20PXI4(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // The index is copied as a number, not as an item. A given index means
                    // whatever item sits at that position in each target's list, so matching
                    // results depend on the targets having the same items in the same order.
                    if (chbSlot2.IsChecked == true) Sl2PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI4.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI4.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Handler for line PXI5 of slot 20. It reads the same rdbEdit, rdbGroupEdit and chbSlotN
        /// controls as every other handler here, so one set of checkboxes chooses the targets for
        /// all lines at once.
        /// </summary>
        private void ChangeSl20PXI5(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // comboBox.SelectedIndex is read again on every line. If a handler fired by an
                    // earlier assignment changes this sender's selection, later targets get the
                    // newer value.
                    if (chbSlot2.IsChecked == true) Sl2PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI5.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI5.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Handler for line PXI6 of slot 20. With no slot checkbox ticked it only runs the gate
        /// checks and assigns nothing.
        /// </summary>
        private void ChangeSl20PXI6(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // The checkbox states are read at the moment of the change. Ticking a slot
                    // afterwards does not copy earlier selections to it; only the next change on a
                    // source box does.
                    if (chbSlot2.IsChecked == true) Sl2PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI6.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot21.IsChecked == true) Sl21PXI6.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Handler for line PXI7, the last of the slot-20 handlers. Together they cover lines PXI2
        /// to PXI7.
        /// </summary>
        private void ChangeSl20PXI7(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Slot 2 is written first, so if its box has a handler of its own, that
                    // handler runs before any later slot is touched.
                    if (chbSlot2.IsChecked == true) Sl2PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI7.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI7.SelectedIndex = comboBox.SelectedIndex;
                    // Slot 21 is written last. Any handler it triggers sees the other nineteen
                    // targets already updated.
                    if (chbSlot21.IsChecked == true) Sl21PXI7.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Slot-21 counterpart with the same two gates. Its targets are slots 1 to 20: chbSlot20 is
        /// now tested and chbSlot21 is not, so again the source box is never written.
        /// </summary>
        private void ChangeSl21PXI0(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // Unlike the slot-20 handlers, slots 2 to 20 run here in ascending order.
                    if (chbSlot2.IsChecked == true) Sl2PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI0.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI0.SelectedIndex = comboBox.SelectedIndex;
                    // Slot 20 is reached here from slot 21. With chbSlot20 checked, a PXI0 change
                    // on slot 21 lands on Sl20PXI0.
                    if (chbSlot20.IsChecked == true) Sl20PXI0.SelectedIndex = comboBox.SelectedIndex;
                    // Slot 1 comes last in the slot-21 handlers, after slot 20.
                    if (chbSlot1.IsChecked == true) Sl1PXI0.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Handler for line PXI1 of slot 21, with the same gates and the same twenty targets as
        /// ChangeSl21PXI0 but writing PXI1 boxes only.
        /// </summary>
        private void ChangeSl21PXI1(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    if (chbSlot2.IsChecked == true) Sl2PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI1.SelectedIndex = comboBox.SelectedIndex;
                    // Sl20PXI1 is written only from this slot-21 handler, since the slot-20
                    // handlers cover lines PXI2 to PXI7.
                    if (chbSlot20.IsChecked == true) Sl20PXI1.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot1.IsChecked == true) Sl1PXI1.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Writes the same PXI2 boxes as ChangeSl20PXI2, except that Sl20PXI2 is a target and
        /// Sl21PXI2 is the source. For the same checked slots, both handlers reach Sl1PXI2 to
        /// Sl19PXI2.
        /// </summary>
        private void ChangeSl21PXI2(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked == true)
            {
                if (rdbGroupEdit.IsChecked == true)
                {
                    // An index chosen on Sl21PXI2 overwrites whatever ChangeSl20PXI2 last put into
                    // these boxes. The most recent change on either source decides the shared
                    // line.
                    if (chbSlot2.IsChecked == true) Sl2PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot3.IsChecked == true) Sl3PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot4.IsChecked == true) Sl4PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot5.IsChecked == true) Sl5PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot6.IsChecked == true) Sl6PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot7.IsChecked == true) Sl7PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot8.IsChecked == true) Sl8PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot9.IsChecked == true) Sl9PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot10.IsChecked == true) Sl10PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot11.IsChecked == true) Sl11PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot12.IsChecked == true) Sl12PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot13.IsChecked == true) Sl13PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot14.IsChecked == true) Sl14PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot15.IsChecked == true) Sl15PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot16.IsChecked == true) Sl16PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot17.IsChecked == true) Sl17PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot18.IsChecked == true) Sl18PXI2.SelectedIndex = comboBox.SelectedIndex;
                    if (chbSlot19.IsChecked == true) Sl19PXI2.SelectedIndex = comboBox.SelectedIndex;
                    // With chbSlot20 checked, this mirrors the Sl21PXI2 line in ChangeSl20PXI2,
                    // and the two boxes end with one index. If each box's change also runs its own
                    // handler, the write back finds the index already set, so no further
                    // SelectionChanged is raised and the exchange stops.
                    if (chbSlot20.IsChecked == true) Sl20PXI2.SelectedIndex = comboBox.SelectedIndex;
                    // Slot 1 is the last target here. Its write happens after all the other
                    // checked slots already hold the new index.
                    if (chbSlot1.IsChecked == true) Sl1PXI2.SelectedIndex = comboBox.SelectedIndex;
                }
            }
        }
    }
}
