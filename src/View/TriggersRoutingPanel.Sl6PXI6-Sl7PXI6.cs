/*
 * Copies a trigger-line selection made in one chassis slot onto the matching combo boxes of other
 * slots while the panel is in group edit mode. Each handler takes the SelectedIndex of the
 * ComboBox that raised SelectionChanged. When both rdbEdit and rdbGroupEdit are checked, it
 * assigns that index to the same PXI line's combo box in every slot whose chbSlot check box is
 * checked. The source slot is left out of its own fan-out: the Sl6 handlers never write a slot 6
 * combo box and the Sl7 handlers never write a slot 7 one, so twenty of slots 1 to 21 are
 * candidates each time. No fields are shared; all state lives in the panel's named controls, and
 * the index is copied as is, including -1 when the source has no selection.
 */
using log4net;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.View

{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl

    {
        private void ChangeSl6PXI6(object sender, SelectionChangedEventArgs e)

        {
            // The handler expects sender to be the ComboBox whose selection changed. Only its
            // SelectedIndex is copied, so the copy is positional: a target shows the same item
            // only when its list has the same order. A cleared source at index -1 clears each
            // checked target too.
            ComboBox current_cmb = sender as ComboBox;
            // IsChecked is a nullable bool, and GetValueOrDefault turns an indeterminate state
            // into false, so only an explicit check enables copying. Outside edit mode the method
            // returns without touching any control.
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Edit mode alone is not enough; a change made in edit mode without group edit
                // stays confined to the sender.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    // The slot checks are independent ifs rather than else-ifs, so any subset of
                    // slots can receive the value in one pass; with no slot checked the pass does
                    // nothing. Targets are written in ascending slot order. Each assignment that
                    // changes a target's index raises that combo box's SelectionChanged
                    // synchronously, before the next check runs.
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // The jump from slot 5 to slot 7 skips the source slot. chbSlot6 is never read
                    // here, so checking the source slot's own box has no effect, and the sender is
                    // never assigned to itself.
                    if (chbSlot7.IsChecked.GetValueOrDefault())
                    {
                        // ChangeSl7PXI6 further down writes Sl6PXI6 when chbSlot6 is checked. If
                        // this combo box raises that handler, the value bounces back to the
                        // sender. The bounce assigns the index the sender already holds, which
                        // raises no new SelectionChanged, so the exchange stops after one round.
                        this.Sl7PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl6PXI7(object sender, SelectionChangedEventArgs e)

        {
            // current_cmb is read again for every target. Nothing in this method changes the
            // sender, so every checked slot receives the same index.
            ComboBox current_cmb = sender as ComboBox;
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // The two radio checks are nested, so the slot check boxes are not even read
                // unless both hold.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // Slot 6 is left out again; Sl6PXI7 changes only through its own selection or
                    // through other code.
                    if (chbSlot7.IsChecked.GetValueOrDefault())
                    {
                        this.Sl7PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        // Last write of the pass. The handler returns nothing and keeps no record
                        // of which slots it changed, so callers cannot tell how many targets
                        // moved.
                        this.Sl21PXI7.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl7PXI0(object sender, SelectionChangedEventArgs e)

        {
            // Only the sender's position in its list travels; labels and item objects are not
            // compared.
            ComboBox current_cmb = sender as ComboBox;
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Group edit is what gives the slot check boxes meaning here; when it is off they
                // are ignored.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // chbSlot6 is consulted in this handler because slot 6 is an ordinary target
                    // for a slot 7 source.
                    if (chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // Slot 7 is skipped, so the sequence goes from 6 straight to 8 and the sender
                    // is never a target.
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI0.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl7PXI1(object sender, SelectionChangedEventArgs e)

        {
            // As in the other handlers, the copied value is the sender's SelectedIndex at the
            // moment each target is written.
            ComboBox current_cmb = sender as ComboBox;
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // A checked slot whose combo box already shows the index sees no change and raises
                // no event, so rerunning a pass with the same value is harmless to the targets.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // Slot 6 is written before slots 8 to 21, so any handler raised by Sl6PXI1
                    // runs before the higher slots are updated.
                    if (chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI1.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl7PXI2(object sender, SelectionChangedEventArgs e)

        {
            // If the sender has nothing selected its index is -1, and each checked target is set
            // to -1 and left with no selection.
            ComboBox current_cmb = sender as ComboBox;
            // Both gates are read at event time, so toggling rdbEdit or rdbGroupEdit affects only
            // later selections and does not undo earlier copies.
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // The skipped slot 7 falls between this check and the one for slot 6 above.
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI2.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl7PXI3(object sender, SelectionChangedEventArgs e)

        {
            // Positional copy as elsewhere; a target with fewer items than the source receives
            // whatever index the sender reports.
            ComboBox current_cmb = sender as ComboBox;
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // Slot 6 is a valid target for slot 7 sources, as in every handler named
                    // ChangeSl7.
                    if (chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI3.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl7PXI4(object sender, SelectionChangedEventArgs e)

        {
            // The sender's index is taken as is; no range or item check is made before writing it
            // to the targets.
            ComboBox current_cmb = sender as ComboBox;
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // Nesting means unchecked group edit skips all twenty slot checks at once.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // From here on the targets are slots 8 to 21; slot 7 is omitted because it is
                    // the source.
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI4.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl7PXI5(object sender, SelectionChangedEventArgs e)

        {
            // Each assignment below repeats this read, and all of them see the same index because
            // the method does not modify the sender.
            ComboBox current_cmb = sender as ComboBox;
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                // With rdbGroupEdit unchecked the slot check boxes are ignored, even if some are
                // checked.
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // chbSlot6 takes part here, unlike in the slot 6 handlers, which skip their
                    // own slot.
                    if (chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        this.Sl6PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI5.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl7PXI6(object sender, SelectionChangedEventArgs e)

        {
            ComboBox current_cmb = sender as ComboBox;
            // Outside edit mode neither this handler nor its slot 6 counterpart copies anything.
            if (this.rdbEdit.IsChecked.GetValueOrDefault())
            {
                if (this.rdbGroupEdit.IsChecked.GetValueOrDefault())
                {
                    if (chbSlot1.IsChecked.GetValueOrDefault())
                    {
                        this.Sl1PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked.GetValueOrDefault())
                    {
                        this.Sl2PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked.GetValueOrDefault())
                    {
                        this.Sl3PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked.GetValueOrDefault())
                    {
                        this.Sl4PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked.GetValueOrDefault())
                    {
                        this.Sl5PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked.GetValueOrDefault())
                    {
                        // If Sl6PXI6 raises ChangeSl6PXI6, that handler rewrites Sl7PXI6 and the
                        // other checked slots with the index they already hold. No further
                        // SelectionChanged follows, so the pair settles after one round.
                        this.Sl6PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    // Slot 7 is skipped, so this handler never assigns its own sender.
                    if (chbSlot8.IsChecked.GetValueOrDefault())
                    {
                        this.Sl8PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked.GetValueOrDefault())
                    {
                        this.Sl9PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked.GetValueOrDefault())
                    {
                        this.Sl10PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked.GetValueOrDefault())
                    {
                        this.Sl11PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked.GetValueOrDefault())
                    {
                        this.Sl12PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked.GetValueOrDefault())
                    {
                        this.Sl13PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked.GetValueOrDefault())
                    {
                        this.Sl14PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked.GetValueOrDefault())
                    {
                        this.Sl15PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked.GetValueOrDefault())
                    {
                        this.Sl16PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked.GetValueOrDefault())
                    {
                        this.Sl17PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked.GetValueOrDefault())
                    {
                        this.Sl18PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked.GetValueOrDefault())
                    {
                        this.Sl19PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked.GetValueOrDefault())
                    {
                        this.Sl20PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked.GetValueOrDefault())
                    {
                        this.Sl21PXI6.SelectedIndex = current_cmb.SelectedIndex;
                    }
                }
            }
        }
    }
}
