/*
 * Keeps the PXI line selections of several chassis slots in step while group editing is on. Each
 * handler reacts to a selection change in one slot's box for one line. Only when both the rdbEdit
 * and rdbGroupEdit buttons report checked, it copies that box's SelectedIndex into the box for the
 * same line in every other slot whose chbSlotN checkbox is checked. The handlers share no state
 * beyond these controls and read the checkboxes at the moment of the change. They need no call
 * order, and a later change simply overwrites earlier copies.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Norridex.ChassisMonitoring.Model;
using Norridex.ChassisMonitoring.ViewModel;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl
    {
        #region COMBOBOX PXI lines

        private void ChangeSl1PXI1(object sender, SelectionChangedEventArgs e)
        {
            // The cast yields null if sender is not a ComboBox. cbx is dereferenced only when
            // group editing is on and at least one other slot is checked, and at that point the
            // handler relies on sender being a ComboBox.
            var cbx = sender as ComboBox;
            // IsChecked is a bool?, and GetValueOrDefault turns a null state into false, so a
            // button in that state counts as off. Both buttons must report true. With either one
            // off, the handler touches no other box and the selection change stays local to slot
            // 1.
            if(rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI1.SelectedIndex = cbx.SelectedIndex; }
                // Slot 21 is the last slot this handler reaches. Each assignment raises the target
                // box's own SelectionChanged only if its index actually changes; WPF raises none
                // when the box already holds that value.
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI1.SelectedIndex = cbx.SelectedIndex; }
            }
        }
        private void ChangeSl1PXI2(object sender, SelectionChangedEventArgs e)
        {
            // The index is read from cbx anew for each target rather than held in a local, so
            // every target gets whatever the source holds at the moment of its own assignment.
            var cbx = sender as ComboBox;
            // Group copying needs both buttons; with rdbEdit checked alone, a change here edits
            // slot 1 only.
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                // Worked example: choosing index 0 with chbSlot2, chbSlot3 and chbSlot21 checked
                // sets Sl2PXI2, Sl3PXI2 and Sl21PXI2 to 0, while the slots in between stay as they
                // were.
                if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI2.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI2.SelectedIndex = cbx.SelectedIndex; }
            }
        }
        private void ChangeSl1PXI3(object sender, SelectionChangedEventArgs e)
        {
            var cbx = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI3.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI3.SelectedIndex = cbx.SelectedIndex; }
            }
        }
        private void ChangeSl1PXI4(object sender, SelectionChangedEventArgs e)
        {
            var cbx = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                // Worked example: index 2 chosen with only chbSlot4 checked leaves Sl2PXI4 and
                // Sl3PXI4 as they were and sets Sl4PXI4 to 2.
                if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI4.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI4.SelectedIndex = cbx.SelectedIndex; }
            }
        }
        private void ChangeSl1PXI5(object sender, SelectionChangedEventArgs e)
        {
            var cbx = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                // Each of the twenty checks stands on its own: checking a slot only adds that slot
                // to the copy, and no check stops the ones after it.
                if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI5.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI5.SelectedIndex = cbx.SelectedIndex; }
            }
        }
        private void ChangeSl1PXI6(object sender, SelectionChangedEventArgs e)
        {
            var cbx = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                // Worked example: with group edit on, chbSlot6 and chbSlot12 checked and index 1
                // chosen here, Sl6PXI6 and Sl12PXI6 become 1. If Sl6PXI6 already held 1, it raises
                // no change of its own.
                if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI6.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI6.SelectedIndex = cbx.SelectedIndex; }
            }
        }
        private void ChangeSl1PXI7(object sender, SelectionChangedEventArgs e)
        {
            var cbx = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                if (chbSlot2.IsChecked.GetValueOrDefault()) { Sl2PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI7.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI7.SelectedIndex = cbx.SelectedIndex; }
            }
        }

        private void ChangeSl2PXI0(object sender, SelectionChangedEventArgs e)
        {
            var cbx = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI0.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI0.SelectedIndex = cbx.SelectedIndex; }
            }
        }

        private void ChangeSl2PXI1(object sender, SelectionChangedEventArgs e)
        {
            var cbx = sender as ComboBox;
            if (rdbEdit.IsChecked.GetValueOrDefault() && rdbGroupEdit.IsChecked.GetValueOrDefault())
            {
                if (chbSlot1.IsChecked.GetValueOrDefault()) { Sl1PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot3.IsChecked.GetValueOrDefault()) { Sl3PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot4.IsChecked.GetValueOrDefault()) { Sl4PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot5.IsChecked.GetValueOrDefault()) { Sl5PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot6.IsChecked.GetValueOrDefault()) { Sl6PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot7.IsChecked.GetValueOrDefault()) { Sl7PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot8.IsChecked.GetValueOrDefault()) { Sl8PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot9.IsChecked.GetValueOrDefault()) { Sl9PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot10.IsChecked.GetValueOrDefault()) { Sl10PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot11.IsChecked.GetValueOrDefault()) { Sl11PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot12.IsChecked.GetValueOrDefault()) { Sl12PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot13.IsChecked.GetValueOrDefault()) { Sl13PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot14.IsChecked.GetValueOrDefault()) { Sl14PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot15.IsChecked.GetValueOrDefault()) { Sl15PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot16.IsChecked.GetValueOrDefault()) { Sl16PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot17.IsChecked.GetValueOrDefault()) { Sl17PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot18.IsChecked.GetValueOrDefault()) { Sl18PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot19.IsChecked.GetValueOrDefault()) { Sl19PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot20.IsChecked.GetValueOrDefault()) { Sl20PXI1.SelectedIndex = cbx.SelectedIndex; }
                if (chbSlot21.IsChecked.GetValueOrDefault()) { Sl21PXI1.SelectedIndex = cbx.SelectedIndex; }
            }
        }
        #endregion
    }
}
