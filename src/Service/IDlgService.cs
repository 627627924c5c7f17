/*
 * Puts dialogs behind program-level enums so callers need no WPF types: a file-open dialog plus
 * message-box and combo-box prompts. DlgService converts the enum members by name, so their
 * numeric values, declared out of order in MsgBoxIcon, do not affect the mapping.
 */
using System;
using System.Collections.Generic;

namespace Norridex.ChassisMonitoring.Service
{
    public interface IDlgService
    {
        bool ShowOpenFileDlg(OpenFileParams openFileParams);
        MsgBoxRes ShowMsgBox(string msgText, string caption, MsgBoxBtn button);
        MsgBoxRes ShowMsgBox(string msgText, string caption, MsgBoxBtn button, MsgBoxIcon icon);
        MsgBoxRes ShowMsgBox(string msgText, string caption, MsgBoxBtn button, MsgBoxIcon icon, MsgBoxRes defaultRes, Uri link = null);

        MsgBoxRes ShowComboBox(string msgText, string caption, MsgBoxBtn button, out string ans, List<string> comboBoxItems = null);

    }

    public enum MsgBoxBtn
    {
        OK = 0,
        OKCancel = 1,
        YesNo = 2,
        YesNoCancel = 3
    }

    public enum MsgBoxIcon
    {
        None = 0,
        Information = 2,
        Question = 3,
        Warning = 5,
        Error = 6,
        Exclamation = 4
    }

    public enum MsgBoxRes
    {
        Cancel = 0,
        No = 1,
        None = 2,
        OK = 3,
        Yes = 4
    }
}
