/*
 * Shows file-open dialogs and styled message boxes, translating between the program's MsgBoxBtn,
 * MsgBoxIcon and MsgBoxRes enums and the WPF MessageBox types. Each message-box overload first
 * converts its arguments. If the current thread has a dispatcher, it calls ShowSafe directly;
 * otherwise it runs ShowSafe through the application dispatcher's synchronous Invoke. ShowSafe
 * builds a StyledMessageBox, shows it modally and returns a result, which is mapped back to
 * MsgBoxRes. OpenFileParams carries the dialog settings in and the chosen file names out.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Navigation;
using System.Windows.Threading;

namespace Norridex.ChassisMonitoring.Service
{
    public class DlgService : IDlgService
    {
        private string _userInput = string.Empty;
        /// <summary>
        /// Returns true only when ShowDialog returns true, and a null result counts as false. With
        /// null parameters, the dialog opens with its own defaults and nothing is written back.
        /// </summary>
        public bool ShowOpenFileDlg(OpenFileParams openFileParams)
        {
            bool success = false;
            OpenFileDialog openFileDlg = new OpenFileDialog();

            if (openFileParams != null)
            {
                openFileDlg.CheckFileExists = openFileParams.CheckFileExists;
                openFileDlg.FileName = openFileParams.FileName;
                openFileDlg.Filter = openFileParams.Filter;
                // OpenFileParams.FilterIndex is zero-based while the dialog's is one-based, so 0
                // selects the first filter.
                openFileDlg.FilterIndex = openFileParams.FilterIndex + 1;
                openFileDlg.InitialDirectory = openFileParams.InitialDirectory;
                openFileDlg.Title = openFileParams.Title;
                openFileDlg.Multiselect = openFileParams.Multiselect;
            }
            
            Nullable<bool> dlgResult = openFileDlg.ShowDialog();
            if (dlgResult != null)
            {
                success = (bool)dlgResult;
            }

            if (openFileParams != null)
            {
                // These are copied back whether or not the user confirmed, so callers should check
                // the return value before using them.
                openFileParams.FileName = openFileDlg.FileName;
                openFileParams.FileNames = openFileDlg.FileNames;
            }

            return success;
        }

        public MsgBoxRes ShowComboBox(string msgText, string caption, MsgBoxBtn button, out string ans, List<string> comboBoxItems = null)
        {
            MessageBoxButton btn = GetMessageBoxButton(button);
            MessageBoxResult dlgResult = MessageBoxResult.None;

            if (Dispatcher.FromThread(Thread.CurrentThread) == null)
            {
                var lockObj = new object();
                Application.Current.Dispatcher.Invoke(() =>
                {
                    lock (lockObj)
                    {
                        Monitor.PulseAll(lockObj);
                    }
                });
            }
            ans = _userInput;
            return GetMsgBoxRes(dlgResult);
        }

        public MsgBoxRes ShowMsgBox(string msgText, string caption, MsgBoxBtn button)
        {
            MessageBoxButton btn = GetMessageBoxButton(button);
            MessageBoxResult dlgResult = MessageBoxResult.None;

            // Dispatcher.FromThread returns null on a thread without a dispatcher, such as a
            // worker thread. In that case the box is shown on the application's dispatcher, and
            // because Invoke blocks until the delegate finishes, dlgResult is set before the
            // return below.
            if (Dispatcher.FromThread(Thread.CurrentThread) == null)
            {
                var lockObj = new object();
                Application.Current.Dispatcher.Invoke(() =>
                {
                    lock (lockObj)
                    {
                        dlgResult = ShowSafe(msgText, caption, btn);

                        Monitor.PulseAll(lockObj);
                    }
                });
            }
            else
            {
                dlgResult = ShowSafe(msgText, caption, btn);
            }

            return GetMsgBoxRes(dlgResult);
        }

        /// <summary>
        /// Marshals to the dispatcher the same way as the overload above, with the icon converted
        /// first.
        /// </summary>
        public MsgBoxRes ShowMsgBox(string msgText, string caption, MsgBoxBtn button, MsgBoxIcon icon)
        {
            MessageBoxButton btn = GetMessageBoxButton(button);
            MessageBoxImage dlgImage = GetMessageBoxImage(icon);
            MessageBoxResult dlgResult = MessageBoxResult.None;

            if (Dispatcher.FromThread(Thread.CurrentThread) == null)
            {
                var lockObj = new object();
                Application.Current.Dispatcher.Invoke(() =>
                {
                    lock (lockObj)
                    {
                        dlgResult = ShowSafe(msgText, caption, btn, dlgImage);

                        Monitor.PulseAll(lockObj);
                    }
                });
            }
            else
            {
                dlgResult = ShowSafe(msgText, caption, btn, dlgImage);
            }

            return GetMsgBoxRes(dlgResult);
        }

        /// <summary>
        /// defaultRes is what ShowSafe returns when the box has only an OK button; otherwise it is
        /// the window's starting Result. When link is given, the box also shows a clickable
        /// hyperlink.
        /// </summary>
        public MsgBoxRes ShowMsgBox(string msgText, string caption, MsgBoxBtn button, MsgBoxIcon icon, MsgBoxRes defaultRes, Uri link = null)
        {
            MessageBoxButton btn = GetMessageBoxButton(button);
            MessageBoxImage dlgImage = GetMessageBoxImage(icon);
            MessageBoxResult dlgDefaultRes = GetMessageBoxResult(defaultRes);
            MessageBoxResult dlgResult = MessageBoxResult.None;


            if (Dispatcher.FromThread(Thread.CurrentThread) == null)
            {
                var lockObj = new object();
                Application.Current.Dispatcher.Invoke(() =>
                {
                    lock (lockObj)
                    {
                        dlgResult = ShowSafe(msgText, caption, btn, dlgImage, dlgDefaultRes, link);
                        Monitor.PulseAll(lockObj);
                    }
                });
            }
            else
            {
                dlgResult = ShowSafe(msgText, caption, btn, dlgImage, dlgDefaultRes, link);
            }
            return GetMsgBoxRes(dlgResult);
        }

        /// <summary>
        /// Anything other than Cancel, No, OK or Yes, including MessageBoxResult.None, becomes
        /// MsgBoxRes.None.
        /// </summary>
        private static MsgBoxRes GetMsgBoxRes(MessageBoxResult value)
        {
            switch (value)
            {
                case MessageBoxResult.Cancel:
                    {
                        return MsgBoxRes.Cancel;
                    }
                case MessageBoxResult.No:
                    {
                        return MsgBoxRes.No;
                    }
                case MessageBoxResult.OK:
                    {
                        return MsgBoxRes.OK;
                    }
                case MessageBoxResult.Yes:
                    {
                        return MsgBoxRes.Yes;
                    }
                default:
                    {
                        return MsgBoxRes.None;
                    }
            }
        }

        /// <summary>
        /// The inverse of GetMsgBoxRes for the four named results. None and any other value give
        /// MessageBoxResult.None.
        /// </summary>
        private static MessageBoxResult GetMessageBoxResult(MsgBoxRes value)
        {
            switch (value)
            {
                case MsgBoxRes.Cancel:
                    {
                        return MessageBoxResult.Cancel;
                    }
                case MsgBoxRes.No:
                    {
                        return MessageBoxResult.No;
                    }
                case MsgBoxRes.OK:
                    {
                        return MessageBoxResult.OK;
                    }
                case MsgBoxRes.Yes:
                    {
                        return MessageBoxResult.Yes;
                    }
                default:
                    {
                        return MessageBoxResult.None;
                    }
            }
        }

        /// <summary>
        /// Unlisted values, including MsgBoxBtn.OK itself, fall to the default and give a single OK
        /// button.
        /// </summary>
        private static MessageBoxButton GetMessageBoxButton(MsgBoxBtn value)
        {
            switch (value)
            {
                case MsgBoxBtn.OKCancel:
                    {
                        return MessageBoxButton.OKCancel;
                    }
                case MsgBoxBtn.YesNo:
                    {
                        return MessageBoxButton.YesNo;
                    }
                case MsgBoxBtn.YesNoCancel:
                    {
                        return MessageBoxButton.YesNoCancel;
                    }
                default:
                    {
                        return MessageBoxButton.OK;
                    }
            }
        }

        /// <summary>
        /// Error maps to Hand, which is WPF's alias for the error icon, and Information maps to
        /// Asterisk. Warning and Exclamation both give the same Exclamation icon. The switch
        /// matches on names, so MsgBoxIcon's numeric values do not matter here.
        /// </summary>
        private static MessageBoxImage GetMessageBoxImage(MsgBoxIcon value)
        {
            switch (value)
            {
                case MsgBoxIcon.Error:
                    {
                        return MessageBoxImage.Hand;
                    }
                case MsgBoxIcon.Exclamation:
                    {
                        return MessageBoxImage.Exclamation;
                    }
                case MsgBoxIcon.Information:
                    {
                        return MessageBoxImage.Asterisk;
                    }
                case MsgBoxIcon.Question:
                    {
                        return MessageBoxImage.Question;
                    }
                case MsgBoxIcon.Warning:
                    {
                        return MessageBoxImage.Exclamation;
                    }
                default:
                    {
                        return MessageBoxImage.None;
                    }
            }
        }

        /// <summary>
        /// Public, and takes WPF types directly. It must run on a thread that can own a WPF window,
        /// which the ShowMsgBox overloads arrange.
        /// </summary>
        public MessageBoxResult ShowSafe(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon = MessageBoxImage.None,
            MessageBoxResult defaultRes = MessageBoxResult.None, Uri link = null)
        {
            MessageBoxResult retRes = defaultRes;
            var dlgView = new View.StyledMessageBox();
            dlgView.Title = caption;
            dlgView.title.Text = caption;
            dlgView.tbMessage.AppendText(message);
            dlgView.Buttons = buttons;
            dlgView.MessageBoxIcon = icon;
            // The window's Result starts as defaultRes. What it holds after closing is decided by
            // StyledMessageBox.
            dlgView.Result = retRes;
            if (link != null)
            {
                dlgView.HyperlinkWebsite.NavigateUri = link;
                // The handler below opens the link outside the dialog.
                dlgView.HyperlinkWebsite.RequestNavigate += new RequestNavigateEventHandler(HyperlinkWebsite_RequestNavigate);
                dlgView.LinkTextBox.Visibility = System.Windows.Visibility.Visible;
            }
            dlgView.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // For an OK-only box, the window's Result is never read and defaultRes is returned.
            // Through the first ShowMsgBox overload that default is None, so ShowMsgBox returns
            // MsgBoxRes.None even after OK is clicked.
            if (buttons == MessageBoxButton.OK)
            {
                dlgView.ShowDialog();
            }
            else
            {
                dlgView.ShowDialog();
                retRes = dlgView.Result;
            }
            return retRes;
        }

        private void HyperlinkWebsite_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starts the link as a new process from its absolute URI. Setting Handled stops the
            // hyperlink from also trying to navigate on its own.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }
    }

    /// <summary>
    /// The defaults give a single-file dialog that requires the file to exist. FileNames starts as
    /// a one-element array holding an empty string, not as an empty array.
    /// </summary>
    public class OpenFileParams
    {
        public OpenFileParams()
        {
            CheckFileExists = true;
            FileName = String.Empty;
            FileNames = new String[] { String.Empty };
            Filter = String.Empty;
            FilterIndex = 0;
            InitialDirectory = String.Empty;
            Title = String.Empty;
            Multiselect = false;
        }

        public bool CheckFileExists { get; set; }
        public string FileName { get; set; }
        public string[] FileNames { get; set; }
        public string Filter { get; set; }
        public int FilterIndex { get; set; }
        public string InitialDirectory { get; set; }
        public string Title { get; set; }
        public bool Multiselect { get; set; }
    }
}
