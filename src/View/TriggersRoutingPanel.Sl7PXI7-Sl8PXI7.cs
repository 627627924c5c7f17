/*
 * Copies the selected index of one ComboBox in this partial TriggersRoutingPanel to the matching
 * ComboBoxes of other slots while group editing is on. Each of the nine SelectionChanged handlers
 * first checks that both rdbEdit and rdbGroupEdit are checked. It then walks the chbSlot1 to
 * chbSlot21 check boxes in ascending order and writes the sender's SelectedIndex into SlNPXIk for
 * every checked slot N, where k is the PXI number in the handler's name. One handler reads from
 * slot 7, PXI7, and the other eight read from slot 8, PXI0 to PXI7. Each handler leaves out its
 * own slot. The handlers share no state beyond the controls they read and write.
 */
using System.Windows;
using System.Windows.Controls;

using log4net;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {


        /// <summary>
        /// Handles a selection change on the slot 7 PXI7 ComboBox. Unless group editing is on it
        /// does nothing; otherwise it pushes the new index to the PXI7 ComboBox of each checked
        /// slot except 7. The copy is by position: index 3 here selects the fourth item in each
        /// target, which is the same choice only where the target lists its items in the same
        /// order.
        /// </summary>
        private void ChangeSl7PXI7(object sender, SelectionChangedEventArgs e)
        {
            // The handler relies on being attached only to ComboBox controls. The `as` cast yields
            // null for any other sender, and the first copy below would then throw
            // NullReferenceException, though only after the gate passes and at least one slot is
            // checked.
            var senderControl = sender as ComboBox;

            // IsChecked is a bool?, so comparing with true treats both false and null
            // (indeterminate) as off. Both radio buttons must be on together; with either one off,
            // no target is touched at all.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                // Each slot test is a separate if rather than an else-if chain, so any mix of
                // checked slots is updated in one pass, from slot 1 upward. With no check box
                // ticked the handler changes nothing. Setting SelectedIndex to a new value raises
                // SelectionChanged on the target synchronously, so any handler wired to that
                // target runs before the next slot is tested.
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI7.SelectedIndex = senderControl.SelectedIndex;

                }

                // Slot 7 is left out because Sl7PXI7 is this handler's own slot, while slot 8 is
                // included. If Sl8PXI7 raises ChangeSl8PXI7, that handler copies the same index
                // back to Sl7PXI7. The value there is already equal, so WPF raises no further
                // SelectionChanged and the exchange ends.
                if (chbSlot8.IsChecked == true)
                {
                    Sl8PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    // Slot 21 is the last one tested. A sender index of -1, meaning no selection,
                    // is copied as it is and clears the selection in every checked target.
                    Sl21PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Handles the slot 8 PXI0 ComboBox in the same way, but writes only into the PXI0
        /// ComboBoxes of other slots. A change made here never touches the PXI1 to PXI7 ComboBoxes
        /// of any slot.
        /// </summary>
        private void ChangeSl8PXI0(object sender, SelectionChangedEventArgs e)
        {
            // senderControl.SelectedIndex is read again for each target rather than stored once.
            // If a handler set off by an earlier assignment changes this sender's selection, the
            // later slots receive the newer value.
            var senderControl = sender as ComboBox;

            // With rdbEdit checked but rdbGroupEdit not, or the other way round, the selection
            // stays on slot 8 alone. The two states are read on every change, so toggling them
            // takes effect on the next selection with no other call.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                // Slot 7 is a target here, unlike in ChangeSl7PXI7, because this handler's source
                // is slot 8.
                if (chbSlot7.IsChecked == true)
                {
                    Sl7PXI0.SelectedIndex = senderControl.SelectedIndex;

                }

                // Slot 8 is skipped because it is the source. chbSlot8 is never read in this
                // handler, so ticking it has no effect on this copy.
                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    // A ticked chbSlot21 writes here last; a handler that this assignment sets off
                    // runs after all the lower slots have already been updated.
                    Sl21PXI0.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Same propagation for the slot 8 PXI1 ComboBox. Example: with group editing on and only
        /// chbSlot3 and chbSlot12 checked, choosing index 2 here sets Sl3PXI1 and Sl12PXI1 to 2.
        /// The PXI1 ComboBoxes of the other 18 slots besides the sender stay unchanged.
        /// </summary>
        private void ChangeSl8PXI1(object sender, SelectionChangedEventArgs e)
        {
            var senderControl = sender as ComboBox;

            // The gate is tested before any check box is read. When editing is off, the slot check
            // boxes play no part, however they are set.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot7.IsChecked == true)
                {
                    Sl7PXI1.SelectedIndex = senderControl.SelectedIndex;

                }

                // As in each slot 8 handler, the chain jumps from slot 7 to slot 9, so the source
                // ComboBox is never assigned its own index.
                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    Sl21PXI1.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Handles the slot 8 PXI2 ComboBox. It copies only the index, not the selected item, so
        /// each target keeps its own item objects and only its position changes.
        /// </summary>
        private void ChangeSl8PXI2(object sender, SelectionChangedEventArgs e)
        {
            var senderControl = sender as ComboBox;

            // The gate matches the one in every other handler here, so all nine handlers switch
            // between local and group behaviour together.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                // Sl7PXI2 is updated only when chbSlot7 is ticked; slot 7 is not treated specially
                // in the slot 8 handlers.
                if (chbSlot7.IsChecked == true)
                {
                    Sl7PXI2.SelectedIndex = senderControl.SelectedIndex;

                }

                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    Sl21PXI2.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Handles the slot 8 PXI3 ComboBox. A target whose index already equals the new value sees
        /// no change and raises no SelectionChanged, so applying the same choice again has no
        /// further effect.
        /// </summary>
        private void ChangeSl8PXI3(object sender, SelectionChangedEventArgs e)
        {
            var senderControl = sender as ComboBox;

            // Only the current state of the radio buttons is read. Selections made in slot 8 while
            // the gate was closed are not copied out later when it opens; only the next change is.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot7.IsChecked == true)
                {
                    Sl7PXI3.SelectedIndex = senderControl.SelectedIndex;

                }

                // Slot 8 is the only one of the 21 not written here. Slot 8's PXI3 value reaches
                // no other slot unless its check box is ticked.
                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    Sl21PXI3.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Handles the slot 8 PXI4 ComboBox. Example: with chbSlot1, chbSlot2 and chbSlot20 ticked
        /// and index 5 chosen, Sl1PXI4, Sl2PXI4 and Sl20PXI4 are set in that order, each raising
        /// its own SelectionChanged if its index was not already 5.
        /// </summary>
        private void ChangeSl8PXI4(object sender, SelectionChangedEventArgs e)
        {
            var senderControl = sender as ComboBox;

            // If this handler runs because another handler assigned Sl8PXI4, the gate is still
            // open. It then fans the same index out again, but a target that already holds it is
            // left without a new event.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot7.IsChecked == true)
                {
                    Sl7PXI4.SelectedIndex = senderControl.SelectedIndex;

                }

                // Slot 9 follows slot 7 directly; the source slot 8 has no entry in the chain.
                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    Sl21PXI4.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Handles the slot 8 PXI5 ComboBox and writes only into PXI5 ComboBoxes. This keeps each
        /// PXI number independent of the other seven across all slots.
        /// </summary>
        private void ChangeSl8PXI5(object sender, SelectionChangedEventArgs e)
        {
            var senderControl = sender as ComboBox;

            // Both IsChecked values must be exactly true; an unset or indeterminate radio button
            // counts as off.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot7.IsChecked == true)
                {
                    Sl7PXI5.SelectedIndex = senderControl.SelectedIndex;

                }

                // Every slot from 9 to 21 is tested in turn, and any number of them may be ticked
                // at once.
                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    Sl21PXI5.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Handles the slot 8 PXI6 ComboBox. The new index is copied without any bounds check
        /// against the target's item count, so the slots rely on holding lists of the same length
        /// and order.
        /// </summary>
        private void ChangeSl8PXI6(object sender, SelectionChangedEventArgs e)
        {
            var senderControl = sender as ComboBox;

            // Only the group edit state allows changes in slot 8 to reach other slots; otherwise
            // the change stays in the sender alone.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot7.IsChecked == true)
                {
                    Sl7PXI6.SelectedIndex = senderControl.SelectedIndex;

                }

                // The source slot is excluded by leaving its test out of the chain, not by
                // comparing the sender with each target.
                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    Sl21PXI6.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

        /// <summary>
        /// Pairs with ChangeSl7PXI7. This handler copies from slot 8 and may write Sl7PXI7, while
        /// that one copies from slot 7 and may write Sl8PXI7. Each of the two therefore covers the
        /// other's source slot.
        /// </summary>
        private void ChangeSl8PXI7(object sender, SelectionChangedEventArgs e)
        {
            var senderControl = sender as ComboBox;

            // When this gate passes, ticked slot check boxes decide the targets. Unticking a slot
            // later does not undo values already copied into it.
            if (rdbEdit.IsChecked == true && rdbGroupEdit.IsChecked == true)
            {
                if (chbSlot1.IsChecked == true)
                {
                    Sl1PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot2.IsChecked == true)
                {
                    Sl2PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot3.IsChecked == true)
                {
                    Sl3PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot4.IsChecked == true)
                {
                    Sl4PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot5.IsChecked == true)
                {
                    Sl5PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot6.IsChecked == true)
                {
                    Sl6PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot7.IsChecked == true)
                {
                    // Sl7PXI7 is a target here. If it raises ChangeSl7PXI7, that handler sends the
                    // same index back to Sl8PXI7, which already holds it, so the exchange ends
                    // without another event.
                    Sl7PXI7.SelectedIndex = senderControl.SelectedIndex;

                }

                if (chbSlot9.IsChecked == true)
                {
                    Sl9PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot10.IsChecked == true)
                {
                    Sl10PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot11.IsChecked == true)
                {
                    Sl11PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot12.IsChecked == true)
                {
                    Sl12PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot13.IsChecked == true)
                {
                    Sl13PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot14.IsChecked == true)
                {
                    Sl14PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot15.IsChecked == true)
                {
                    Sl15PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot16.IsChecked == true)
                {
                    Sl16PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot17.IsChecked == true)
                {
                    Sl17PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot18.IsChecked == true)
                {
                    Sl18PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot19.IsChecked == true)
                {
                    Sl19PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot20.IsChecked == true)
                {
                    Sl20PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
                if (chbSlot21.IsChecked == true)
                {
                    // Slot 21 is written last. When this assignment returns, every ticked slot
                    // other than 8 holds the index that was read from the sender at the time of
                    // its own assignment.
                    Sl21PXI7.SelectedIndex = senderControl.SelectedIndex;

                }
            }
        }

    }
}
