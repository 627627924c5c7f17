/*
 * Mirrors a trigger-routing choice made on one slot's combo box onto the matching combo boxes of
 * other slots, so that several slots can be set with one selection. Each of the nine handlers
 * reacts to a selection change on a box for slot 12 (lines PXI3 to PXI7) or slot 13 (lines PXI0 to
 * PXI3). A handler does nothing unless both the rdbEdit and rdbGroupEdit radio buttons are
 * checked. It then walks the per-slot checkboxes chbSlot1 to chbSlot21, leaving out its own slot,
 * and for each checked one copies the sender's SelectedIndex onto that slot's box for the same PXI
 * line. Nothing is stored between calls: the only state read or written is the check state of
 * those controls and the combo box selections.
 */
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
        /// Copies the SelectedIndex of the combo box that raised the event onto the PXI3 box of
        /// every other checked slot. Worked case: with rdbEdit, rdbGroupEdit, chbSlot1 and chbSlot5
        /// checked, picking index 2 in the sender sets Sl1PXI3 and Sl5PXI3 to 2 and leaves every
        /// other PXI3 box unchanged. No line targets slot 12, so the handler never writes back to
        /// its own slot's box.
        /// </summary>
        private void ChangeSl12PXI3(object sender, SelectionChangedEventArgs e)
        {
            // The as-cast yields null when the sender is not a ComboBox, and comboBox is read
            // without a null test once any slot checkbox is checked, so this handler expects to be
            // attached only to a ComboBox's SelectionChanged event.
            var comboBox = sender as ComboBox;
            // IsChecked is a nullable bool, and GetValueOrDefault turns both false and the
            // indeterminate null state into false, so only an explicit check opens this gate. With
            // edit mode off, a selection made here stays on this one box.
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Group editing is a second gate nested inside the first, so both radio buttons
                // must be checked. In edit mode without group editing, the change is likewise
                // copied nowhere.
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Each checkbox is tested on its own, so any subset of slots can receive the
                    // value. When no slot is checked, the handler changes nothing.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    // Slot 2 is tested here after slot 11 rather than in numeric order. Because
                    // the assignments do not depend on one another, this order only decides the
                    // sequence in which targets update and raise their own change events, not
                    // which targets update.
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    // If Sl13PXI3's SelectionChanged is wired to ChangeSl13PXI3 below, this
                    // assignment runs that handler at once, and it copies the same index to the
                    // other checked slots. Boxes that already hold that index raise no further
                    // SelectionChanged, so the round trip stops instead of looping.
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI3.SelectedIndex = comboBox.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Applies the same gating and copy for line PXI4. The sender's index only ever reaches
        /// PXI4 boxes, never a box for another line, so each line's routing is edited separately
        /// even when the same slot checkboxes are ticked.
        /// </summary>
        private void ChangeSl12PXI4(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // If the sender has no selection, its SelectedIndex is -1, and that value is
                    // copied as well, which clears the selection of each checked target box.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI4.SelectedIndex = comboBox.SelectedIndex; }

                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI4.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI4.SelectedIndex = comboBox.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handles line PXI5. The copy is by position, not by item: targets receive the same
        /// SelectedIndex, so a target ends up with the same choice as the sender only if it lists
        /// its items in the same order.
        /// </summary>
        private void ChangeSl12PXI5(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Only the index moves between boxes. The sender's SelectedItem and text are
                    // never read, so targets keep their own item lists.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI5.SelectedIndex = comboBox.SelectedIndex; }

                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI5.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI5.SelectedIndex = comboBox.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handles line PXI6. Each assignment below runs synchronously on the UI thread. When it
        /// changes a target's index, that target raises its own SelectionChanged before the next
        /// checkbox is tested.
        /// </summary>
        private void ChangeSl12PXI6(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // Unlike in the PXI4 and PXI5 handlers, no blank line follows slot 1 here, but
                    // the target set is the same: every slot from 1 to 21 except 12.
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI6.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI6.SelectedIndex = comboBox.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handles line PXI7, the last of the slot 12 handlers. The checkboxes are read only when a
        /// selection changes. Ticking a slot afterwards does not copy earlier choices to it; it
        /// only affects the next change made in group edit.
        /// </summary>
        private void ChangeSl12PXI7(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI7.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI7.SelectedIndex = comboBox.SelectedIndex; }
                }
            }
        }

        /// <summary>
        /// The first slot 13 handler covers line PXI0. Its target list is every slot except 13, so
        /// slot 12 is now a target and slot 3 is tested after slot 12. Worked case: in group edit
        /// with chbSlot12 and chbSlot21 checked, choosing index 0 in the sender sets Sl12PXI0 and
        /// Sl21PXI0 to 0.
        /// </summary>
        private void ChangeSl13PXI0(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI0.SelectedIndex = comboBox.SelectedIndex; }

                    // Slot 3 is not skipped here; its test comes later, after slot 12, and only
                    // slot 13 is left out of this list.
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    // chbSlot12 takes effect here, whereas the slot 12 handlers have no test for
                    // it. The one set of checkboxes therefore steers both groups of handlers, each
                    // ignoring only its own slot.
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI0.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI0.SelectedIndex = comboBox.SelectedIndex; }
                }
            }
                
        }

        /// <summary>
        /// Handles line PXI1. If chbSlot13 is checked, it has no effect in this handler, because no
        /// line targets slot 13. The same holds for chbSlot12 in the slot 12 handlers.
        /// </summary>
        private void ChangeSl13PXI1(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI1.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI1.SelectedIndex = comboBox.SelectedIndex; }
                }

            }
        }

        /// <summary>
        /// Handles line PXI2. Because the radio-button tests are nested, a checked rdbGroupEdit
        /// alone copies nothing; rdbEdit must also be checked for any target to change.
        /// </summary>
        private void ChangeSl13PXI2(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI2.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI2.SelectedIndex = comboBox.SelectedIndex; }
                }


            }
        }

        /// <summary>
        /// Handles line PXI3, the same line as ChangeSl12PXI3 above, so slots 12 and 13 can each
        /// drive the other's PXI3 box: with chbSlot12 checked, a change here updates Sl12PXI3.
        /// </summary>
        private void ChangeSl13PXI3(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    // If writing Sl12PXI3 here triggers ChangeSl12PXI3, that handler spreads the
                    // same index to the checked slots. Those that already hold it raise nothing
                    // further, so the final selections are the same whichever handler started the
                    // change.
                    if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI3.SelectedIndex = comboBox.SelectedIndex; }
                    // Slot 21 is the highest slot any handler here tests. A slot beyond it would
                    // need its own checkbox test in each handler and for each line that slot has.
                    if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI3.SelectedIndex = comboBox.SelectedIndex; }
                }
            }
        }
    }
}
