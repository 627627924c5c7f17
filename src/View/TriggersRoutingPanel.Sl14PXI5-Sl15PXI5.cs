/*
 * Copies a selection made on one slot's combo box to the combo with the same PXI number in other
 * checked slots, while the panel is in group-edit mode. These handlers cover PXI5 to PXI7 from
 * slot 14 and PXI0 to PXI5 from slot 15. Each one reads the new SelectedIndex from its sender and
 * writes it to the matching combo of every slot whose chbSlot checkbox is ticked. Nothing is
 * copied unless rdbEdit and rdbGroupEdit are both checked. The handlers keep no state of their
 * own. They read the radio buttons and checkboxes as they stand when the event fires, so ticking a
 * slot later does not catch it up.
 */
using System.Windows;
using System.Windows.Controls;
using log4net;
using Norridex.ChassisMonitoring.ViewModel;
using Norridex.ChassisMonitoring.Model;

namespace Norridex.ChassisMonitoring.View
{
	/// <summary>
	/// Interaction logic for TriggersRoutingPanel.xaml
	/// </summary>
	public partial class TriggersRoutingPanel
	{
                /// <summary>
                /// Runs when the slot 14 combo for PXI5 changes. It copies the new index to the
                /// PXI5 combo of each checked slot among 1–13 and 15–21. Slot 14 is not in the
                /// list, so the source combo is never written back to.
                /// </summary>
                private void ChangeSl14PXI5(object sender, SelectionChangedEventArgs e)
		{
			// The sender is expected to be a ComboBox, since the as-cast gives null for anything
			// else. cb is only read after both mode checks pass, so in other modes the cast result
			// is never used.
			var cb = sender as ComboBox;
			// IsChecked is a nullable bool. Comparing with true treats both false and the
			// indeterminate null state as off, so only an explicit check counts.
			if (rdbEdit.IsChecked == true)
			{
				// Group edit is nested inside edit mode, so both radio buttons must be checked. If
				// either is off, the method returns without touching any combo, and the change
				// stays on the combo the user picked.
				if (rdbGroupEdit.IsChecked == true)
				{
					// Each slot is tested on its own, so any subset of slots can be targeted. For
					// example, with chbSlot3 and chbSlot20 ticked, picking index 2 here sets
					// Sl3PXI5 and Sl20PXI5 to 2, and every other slot keeps its selection. A
					// SelectedIndex of -1 on the source is copied as is and clears the target's
					// selection.
					if (chbSlot1.IsChecked == true)
						Sl1PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI5.SelectedIndex = cb.SelectedIndex;
					// Slot 4 is tested after slot 13 rather than in numeric order. Each step reads
					// only cb and one checkbox, so the order only decides which target changes
					// first.
					if (chbSlot4.IsChecked == true)
						Sl4PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot15.IsChecked == true)
						Sl15PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI5.SelectedIndex = cb.SelectedIndex;
					// Writing SelectedIndex raises the target combo's own SelectionChanged event
					// when the value differs. Any handler attached to that combo therefore runs
					// before this method moves to the next slot.
					if (chbSlot21.IsChecked == true)
						Sl21PXI5.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Applies the same rule as the PXI5 handler above, here to the PXI6 combos. Slot 14 is the
		/// source and is skipped, and slots 1–13 and 15–21 are written when their checkbox is
		/// ticked.
		/// </summary>
		private void ChangeSl14PXI6(object sender, SelectionChangedEventArgs e)
		{
			// cb holds the source combo. Its SelectedIndex is re-read for every target, which
			// gives the same value unless a nested event changes the source in between.
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					// Ticking chbSlot14 has no effect in this handler, because slot 14 never
					// appears among the targets.
					if (chbSlot1.IsChecked == true)
						Sl1PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot15.IsChecked == true)
						Sl15PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI6.SelectedIndex = cb.SelectedIndex;
					if (chbSlot21.IsChecked == true)
						Sl21PXI6.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Applies the PXI7 version of the slot 14 rule. The target set and the order match the
		/// PXI5 and PXI6 handlers; only the combo names differ.
		/// </summary>
		private void ChangeSl14PXI7(object sender, SelectionChangedEventArgs e)
		{
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					if (chbSlot1.IsChecked == true)
						Sl1PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot15.IsChecked == true)
						Sl15PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI7.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI7.SelectedIndex = cb.SelectedIndex;
					// Slot 21 is the last target. With no slot checkboxes ticked, the handler
					// makes no change even in group-edit mode.
					if (chbSlot21.IsChecked == true)
						Sl21PXI7.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Slot 15 is the source for PXI0. The targets are slots 1–14 and 16–21, with slot 15 left
		/// out, so Sl14PXI0 is written here when chbSlot14 is ticked.
		/// </summary>
		private void ChangeSl15PXI0(object sender, SelectionChangedEventArgs e)
		{
			// As in the slot 14 handlers, cb is read only inside both mode checks.
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					if (chbSlot1.IsChecked == true)
						Sl1PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI0.SelectedIndex = cb.SelectedIndex;
					// chbSlot14 is honoured in all the slot 15 handlers, unlike the slot 14
					// handlers, which skip slot 14 as their own source.
					if (chbSlot14.IsChecked == true)
						Sl14PXI0.SelectedIndex = cb.SelectedIndex;
					// In the slot 15 handlers, slot 5 is written after slot 14. The shifted
					// position marks where the source slot, 15, would otherwise fall.
					if (chbSlot5.IsChecked == true)
						Sl5PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI0.SelectedIndex = cb.SelectedIndex;
					if (chbSlot21.IsChecked == true)
						Sl21PXI0.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Applies the slot 15 rule to the PXI1 combos: same target list, same order, same mode
		/// checks.
		/// </summary>
		private void ChangeSl15PXI1(object sender, SelectionChangedEventArgs e)
		{
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					if (chbSlot1.IsChecked == true)
						Sl1PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI1.SelectedIndex = cb.SelectedIndex;
					// Sl14PXI1 is set here when chbSlot14 is ticked. There is no slot 14 handler
					// for PXI1 among these methods.
					if (chbSlot14.IsChecked == true)
						Sl14PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI1.SelectedIndex = cb.SelectedIndex;
					if (chbSlot21.IsChecked == true)
						Sl21PXI1.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Applies the slot 15 rule to the PXI2 combos. Only the PXI2-suffixed combos are written,
		/// so other PXI numbers in the target slots keep their selections.
		/// </summary>
		private void ChangeSl15PXI2(object sender, SelectionChangedEventArgs e)
		{
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					if (chbSlot1.IsChecked == true)
						Sl1PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot14.IsChecked == true)
						Sl14PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI2.SelectedIndex = cb.SelectedIndex;
					if (chbSlot21.IsChecked == true)
						Sl21PXI2.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Applies the slot 15 rule to the PXI3 combos, gated by the same rdbEdit and rdbGroupEdit
		/// checks.
		/// </summary>
		private void ChangeSl15PXI3(object sender, SelectionChangedEventArgs e)
		{
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					if (chbSlot1.IsChecked == true)
						Sl1PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot14.IsChecked == true)
						Sl14PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI3.SelectedIndex = cb.SelectedIndex;
					if (chbSlot21.IsChecked == true)
						Sl21PXI3.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Applies the slot 15 rule to the PXI4 combos. For example, with only chbSlot1 ticked,
		/// choosing index 0 on the source sets Sl1PXI4 to 0 and leaves slots 2–21 alone.
		/// </summary>
		private void ChangeSl15PXI4(object sender, SelectionChangedEventArgs e)
		{
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					if (chbSlot1.IsChecked == true)
						Sl1PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot14.IsChecked == true)
						Sl14PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI4.SelectedIndex = cb.SelectedIndex;
					if (chbSlot21.IsChecked == true)
						Sl21PXI4.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
		
		/// <summary>
		/// Copies to the same PXI5 combos as ChangeSl14PXI5, but from slot 15, so Sl14PXI5 is a
		/// target here. If each source is wired to its handler and both slots are checked, a write
		/// can start the other handler. That handler echoes the index the combo already holds, and
		/// since an unchanged SelectedIndex raises no event, the echo stops there.
		/// </summary>
		private void ChangeSl15PXI5(object sender, SelectionChangedEventArgs e)
		{
			// The source is taken from sender rather than a named field. The method works for
			// whichever combo raised the event, though its targets stay fixed to the PXI5 set.
			var cb = sender as ComboBox;
			if (rdbEdit.IsChecked == true)
			{
				if (rdbGroupEdit.IsChecked == true)
				{
					if (chbSlot1.IsChecked == true)
						Sl1PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot2.IsChecked == true)
						Sl2PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot3.IsChecked == true)
						Sl3PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot4.IsChecked == true)
						Sl4PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot6.IsChecked == true)
						Sl6PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot7.IsChecked == true)
						Sl7PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot8.IsChecked == true)
						Sl8PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot9.IsChecked == true)
						Sl9PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot10.IsChecked == true)
						Sl10PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot11.IsChecked == true)
						Sl11PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot12.IsChecked == true)
						Sl12PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot13.IsChecked == true)
						Sl13PXI5.SelectedIndex = cb.SelectedIndex;
					// When chbSlot14 is ticked, Sl14PXI5 takes its value from here. ChangeSl14PXI5
					// skips this combo because it is that method's source.
					if (chbSlot14.IsChecked == true)
						Sl14PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot5.IsChecked == true)
						Sl5PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot16.IsChecked == true)
						Sl16PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot17.IsChecked == true)
						Sl17PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot18.IsChecked == true)
						Sl18PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot19.IsChecked == true)
						Sl19PXI5.SelectedIndex = cb.SelectedIndex;
					if (chbSlot20.IsChecked == true)
						Sl20PXI5.SelectedIndex = cb.SelectedIndex;
					// Slot 21 is the final write. The method returns nothing; its only effect is
					// the changed selections on the target combos and any events they raise.
					if (chbSlot21.IsChecked == true)
						Sl21PXI5.SelectedIndex = cb.SelectedIndex;
				}
			}
		}
	}
}
