/*
 * Runs the last wizard step: lists each selected file in a grid row, then on a background thread
 * opens each file and writes every item of its ticked folders as a numbered .msg or .eml file
 * under the destination. Each file keeps its counters in an int array, which UpdateRow pushes to
 * the grid on the UI thread. Back and Next are disabled while the export runs, and Back is enabled
 * again after the last file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MimeKit;
using MsgKit;
using PSTWriter;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SysMessagingItems;
using Logger;
using Stubs;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// Last step: exports the ticked folders of each selected file and counts the items.
    /// </summary>
    public partial class ucExportProgressView : UserControl
    {
        private ViewManager objViewManager;

        private ExceptionLogger m_ExceptionLogger = new ExceptionLogger("ucExportProgressView");

        /// <summary>
        /// Grid columns of the counters, in the order of UpdateProgressRecordItem.
        /// </summary>
        private static readonly string[] COUNT_COLUMNS = { "ItemCount", "Failed", "Mails", "Contacts", "Calenders", "Journals", "Tasks", "Notes" };

        /// <summary>
        /// Shows one file's counters and status in its grid row.
        /// </summary>
        private delegate void DelUpdateRow(int p_iRow, int[] p_arrCounts, string p_strStatus);

        /// <summary>
        /// The export starts as soon as the view is built.
        /// </summary>
        internal ucExportProgressView(ViewManager p_objViewManager)
        {
            InitializeComponent();
            objViewManager = p_objViewManager;
            DoTask();
        }

        /// <summary>
        /// Lists the selected files, then exports them on a worker thread with Back and Next disabled.
        /// </summary>
        internal void DoTask()
        {
            sysDataGridViewProgress.Rows.Clear();
            // Copies the list so the worker walks a fixed set even if the selection changes; row i
            // of the grid is file i of this copy, which ExportFiles relies on when it passes its
            // loop index as the row.
            List<Input> lstFiles = new List<Input>(objViewManager.m_SelectedFiles);
            foreach (Input objInput in lstFiles)
                sysDataGridViewProgress.Rows.Add(objInput.FileName, 0, 0, 0, 0, 0, 0, 0, 0, string.Empty);
            objViewManager.m_objUIPresenter.SetBackBtnEnableStatus(false);
            objViewManager.m_objUIPresenter.SetNextBtnEnableStatus(false);
            Thread objThread = new Thread(() => ExportFiles(lstFiles, objViewManager.m_DestinationPath, objViewManager.m_ExportFormat));
            // A background thread does not keep the process alive, so closing the window ends an
            // export that is still running.
            objThread.IsBackground = true;
            objThread.Start();
        }

        private void ExportFiles(List<Input> p_lstFiles, string p_strDestination, PSTFormatsType p_Format)
        {
            for (int i = 0; i < p_lstFiles.Count; i++)
                ExportFile(i, p_lstFiles[i], p_strDestination, p_Format);
            // Runs on the worker thread, whether each file succeeded or failed.
            objViewManager.m_objUIPresenter.SetBackBtnEnableStatus(true);
        }

        /// <summary>
        /// Writes each item of the file's ticked folders into destination/file name/folder path/.
        /// </summary>
        private void ExportFile(int p_iRow, Input p_objInput, string p_strDestination, PSTFormatsType p_Format)
        {
            int[] arrCounts = new int[COUNT_COLUMNS.Length];
            string sStatus = "Done";
            try
            {
                using (MailStore objStore = MailStore.Open(p_objInput.FileName, p_objInput.IsAdvanceScan))
                {
                    foreach (Folder objFolder in p_objInput.Folders)
                    {
                        // Example: destination C:\Out, file D:\Data\mail.pst and folder path Inbox
                        // give C:\Out\mail\Inbox; CreateDirectory also makes missing parents and
                        // does nothing if the folder exists.
                        string sFolderPath = Path.Combine(p_strDestination, Path.GetFileNameWithoutExtension(p_objInput.FileName), objFolder.m_folderPath);
                        Directory.CreateDirectory(sFolderPath);
                        // Numbering restarts at 1 in each folder, so items are saved as 1, 2 and
                        // so on, and WriteItem adds the extension.
                        int iItem = 0;
                        foreach (MailStoreItem objItem in objStore.GetItems(objFolder))
                        {
                            iItem++;
                            // A failed item adds to the total and to failed, while a written one
                            // adds to the total and to one kind counter.
                            arrCounts[(int)UpdateProgressRecordItem.itemCount]++;
                            try
                            {
                                WriteItem(objItem, Path.Combine(sFolderPath, iItem.ToString()), p_Format);
                                arrCounts[(int)GetRecordItem(objItem.MessageClass)]++;
                            }
                            catch (Exception ex)
                            {
                                // A failure of one item is logged and the loop goes on with the
                                // next item.
                                arrCounts[(int)UpdateProgressRecordItem.failed]++;
                                m_ExceptionLogger.LogError("ucExportProgressView", "ExportFile", ex);
                            }
                            // Counters are pushed after every item with an empty status, so the
                            // row shows progress while the file is being exported.
                            UpdateRow(p_iRow, arrCounts, string.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when opening the file or reading a folder fails; the counters gathered
                // so far still show in the final update below.
                sStatus = "Failed";
                m_ExceptionLogger.LogError("ucExportProgressView", "ExportFile", ex);
            }
            UpdateRow(p_iRow, arrCounts, sStatus);
        }

        /// <summary>
        /// The counter an item of the message class adds to.
        /// </summary>
        private static UpdateProgressRecordItem GetRecordItem(string p_strMessageClass)
        {
            // Case is ignored and null counts as empty. For example, ipm.Task.Custom becomes
            // IPM.TASK.CUSTOM and counts as a task, while IPM.Note or an empty class falls through
            // to mails.
            string sClass = (p_strMessageClass ?? string.Empty).ToUpperInvariant();
            if (sClass.StartsWith("IPM.CONTACT") || sClass.StartsWith("IPM.DISTLIST"))
                return UpdateProgressRecordItem.contacts;
            if (sClass.StartsWith("IPM.APPOINTMENT"))
                return UpdateProgressRecordItem.calender;
            if (sClass.StartsWith("IPM.ACTIVITY"))
                return UpdateProgressRecordItem.journals;
            if (sClass.StartsWith("IPM.TASK"))
                return UpdateProgressRecordItem.tasks;
            if (sClass.StartsWith("IPM.STICKYNOTE"))
                return UpdateProgressRecordItem.notes;
            return UpdateProgressRecordItem.mails;
        }

        /// <summary>
        /// Writes an item with its sender, subject, delivery time and plain-text body as a .msg or .eml file.
        /// </summary>
        private static void WriteItem(MailStoreItem p_objItem, string p_strPathWithoutExtension, PSTFormatsType p_Format)
        {
            if (p_Format == PSTFormatsType.olMSG)
            {
                // Sent and received times both take the delivery time.
                using (Email objEmail = new Email(new Sender(p_objItem.SenderAddress, p_objItem.SenderName), p_objItem.Subject))
                {
                    objEmail.SentOn = p_objItem.DeliveryTime;
                    objEmail.ReceivedOn = p_objItem.DeliveryTime;
                    objEmail.BodyText = p_objItem.Body;
                    objEmail.Save(p_strPathWithoutExtension + ".msg");
                }
                return;
            }
            MimeMessage objMessage = new MimeMessage();
            try
            {
                objMessage.From.Add(new MailboxAddress(p_objItem.SenderName, p_objItem.SenderAddress));
            }
            catch (ParseException)
            {
                // An address that is no internet address, such as "someone@hotmail.com@ENRON", is kept as it is.
                objMessage.Headers[HeaderId.From] = p_objItem.SenderName + " <" + p_objItem.SenderAddress + ">";
            }
            objMessage.Subject = p_objItem.Subject;
            // The date is left unset when the item has no delivery time.
            if (p_objItem.DeliveryTime.HasValue)
                objMessage.Date = p_objItem.DeliveryTime.Value;
            objMessage.Body = new TextPart("plain") { Text = p_objItem.Body };
            objMessage.WriteTo(p_strPathWithoutExtension + ".eml");
        }

        /// <summary>
        /// Shows a file's counters and status, on the UI thread.
        /// </summary>
        private void UpdateRow(int p_iRow, int[] p_arrCounts, string p_strStatus)
        {
            try
            {
                if (sysDataGridViewProgress.InvokeRequired)
                {
                    // When called from the worker, it reruns itself on the UI thread through
                    // Invoke with a copy of the counters; Invoke waits until the grid has been
                    // updated.
                    sysDataGridViewProgress.Invoke(new DelUpdateRow(UpdateRow), p_iRow, p_arrCounts.Clone(), p_strStatus);
                    return;
                }
                DataGridViewCellCollection objCells = sysDataGridViewProgress.Rows[p_iRow].Cells;
                // Cells are set by column name, so the grid's column order need not match
                // COUNT_COLUMNS.
                for (int i = 0; i < COUNT_COLUMNS.Length; i++)
                    objCells[COUNT_COLUMNS[i]].Value = p_arrCounts[i];
                objCells["Status"].Value = p_strStatus;
            }
            catch (Exception ex)
            {
                // Errors, such as the control being disposed when the worker calls Invoke, are
                // logged rather than thrown, so the worker thread goes on.
                m_ExceptionLogger.LogError("ucExportProgressView", "UpdateRow", ex);
            }
        }
    }
}
