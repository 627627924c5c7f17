/*
 * Copies a trigger-line selection from one chassis slot's combo box to the matching combo box of
 * other slots, so one choice can be applied to many slots at once. Each handler serves one source
 * combo box, named by slot and PXI line, and reads the edit-mode radio buttons and the per-slot
 * check boxes on the panel before it writes anything. Only when both the edit and group-edit radio
 * buttons are checked does it walk the slot check boxes and set SelectedIndex on the same line's
 * combo box in every checked slot, leaving the source slot out. No state is kept between calls:
 * the panel's controls are the shared state, and the result depends only on their values at the
 * moment the event fires.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Controls;
using Norridex.ChassisMonitoring.ViewModel;

namespace Norridex.ChassisMonitoring.View{
    /// <summary>
    /// Interaction logic for TriggersRoutingPanel.xaml
    /// </summary>
    public partial class TriggersRoutingPanel : UserControl{
                #region EditTrigger
        private void ChangeSl18PXI0(object sender, SelectionChangedEventArgs e){
            // The sender is expected to be the ComboBox this handler is attached to. Its
            // SelectedIndex is the only value read from it, and that property is read again for
            // each target rather than stored once.
            ComboBox selectSource = sender as ComboBox;
            // IsChecked is a nullable bool, so comparing it with true treats both unchecked and
            // indeterminate as off. Outside edit mode the handler does nothing more, and the new
            // selection stays on the source combo box alone.
            if (rdbEdit.IsChecked == true){
                // Group edit is the second gate. Even in edit mode, the change is copied only when
                // this radio button is checked; otherwise it stays on the source slot only.
                if (rdbGroupEdit.IsChecked == true){
                    // Each check below is independent: every checked slot is written, none stops
                    // the others, and if no box is checked nothing is written. The copy is by
                    // position, not by item. If the user picks index 3 here and chbSlot1 is
                    // checked, Sl1PXI0 gets index 3 whatever item sits there, so target lists need
                    // the same item order to show the same choice. An index of -1 is copied as -1
                    // too, which clears the target's selection.
                    if (chbSlot1.IsChecked == true){
                        // Setting SelectedIndex raises SelectionChanged on the target when the
                        // value differs from its current one. If that target has a handler like
                        // this one, that handler runs in turn. Because it writes the same index
                        // onward, the chain ends at combo boxes that already hold that index.
                        Sl1PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    // Slot 8 is not handled in its numeric place here; it is handled after slot
                    // 17. Each target still ends up with the same index.
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    // Slot 8 is written here, after slot 17, so the full target set is still slots
                    // 1 through 17 plus 19 through 21.
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    // Slot 18 is skipped between 8 and 19 because its combo box raised this event;
                    // writing to it would only re-set the value it already holds.
                    if (chbSlot19.IsChecked == true){
                        Sl19PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    // Slot 21 is the last target. No slot above 21 is consulted.
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl18PXI1(object sender, SelectionChangedEventArgs e){
            ComboBox selectSource = sender as ComboBox;
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true){
                        Sl19PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI1.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl18PXI2(object sender, SelectionChangedEventArgs e){
            ComboBox selectSource = sender as ComboBox;
            // Check-box states are read only when the selection changes. Boxes checked after the
            // choice was made receive nothing until the source selection changes again, so the
            // slots must be checked first and the value picked second.
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true){
                        Sl19PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI2.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
         }

        private void ChangeSl18PXI3(object sender, SelectionChangedEventArgs e){
            ComboBox selectSource = sender as ComboBox;
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true){
                        Sl19PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI3.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl18PXI4(object sender, SelectionChangedEventArgs e){
            ComboBox selectSource = sender as ComboBox;
            // Turning off Edit or Group edit later does not undo earlier copies. Target combo
            // boxes keep the index they were given until something changes them again.
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true){
                        Sl19PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI4.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl18PXI5(object sender, SelectionChangedEventArgs e){
             ComboBox selectSource = sender as ComboBox;
            // The full slot list is written out in every handler. Adding or removing a slot
            // therefore means changing each of these handlers and ChangeSl19PXI0 alike. A slot
            // left out of one handler would receive no value for that line.
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true){
                        Sl19PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI5.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl18PXI6(object sender, SelectionChangedEventArgs e){
            ComboBox selectSource = sender as ComboBox;
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true){
                        // Slot 19 is the first target past the skipped source slot; slots 20 and
                        // 21 follow it.
                        Sl19PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }                    
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI6.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }

        private void ChangeSl18PXI7(object sender, SelectionChangedEventArgs e){
            ComboBox selectSource = sender as ComboBox;
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot19.IsChecked == true){
                        Sl19PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI7.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        private void ChangeSl19PXI0(object sender, SelectionChangedEventArgs e){

            // Suppose this handler and ChangeSl18PXI0 are both attached to their slots' combo
            // boxes, and chbSlot18 and chbSlot19 are both checked. A choice on Sl19PXI0 then sets
            // Sl18PXI0, and that handler sets Sl19PXI0 to the value it already holds, so no
            // further event follows from it.
            ComboBox selectSource = sender as ComboBox;
            if (rdbEdit.IsChecked == true){
                if (rdbGroupEdit.IsChecked == true){
                    if (chbSlot1.IsChecked == true){
                        Sl1PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot2.IsChecked == true){
                        Sl2PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot3.IsChecked == true){
                        Sl3PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot4.IsChecked == true){
                        Sl4PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot5.IsChecked == true){
                        Sl5PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot6.IsChecked == true){
                        Sl6PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot7.IsChecked == true){
                        Sl7PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    // Here slot 8 keeps its numeric place, and slot 9 is moved to after slot 18,
                    // since slot 19 is the source.
                    if (chbSlot8.IsChecked == true){
                        Sl8PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot10.IsChecked == true){
                        Sl10PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot11.IsChecked == true){
                        Sl11PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot12.IsChecked == true){
                        Sl12PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot13.IsChecked == true){
                        Sl13PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot14.IsChecked == true){
                        Sl14PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot15.IsChecked == true){
                        Sl15PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot16.IsChecked == true){
                        Sl16PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot17.IsChecked == true){
                        Sl17PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot18.IsChecked == true){
                        Sl18PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    // Slot 9 is written out of numeric order. The set of targets is still every
                    // slot from 1 to 21 except 19.
                    if (chbSlot9.IsChecked == true){
                        Sl9PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    // Slots 20 and 21 follow, skipping the source slot 19, and slot 21 is again
                    // the last one consulted.
                    if (chbSlot20.IsChecked == true){
                        Sl20PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                    if (chbSlot21.IsChecked == true){
                        Sl21PXI0.SelectedIndex = selectSource.SelectedIndex;
                    }
                }
            }
        }

    }

}
