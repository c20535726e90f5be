// Stand-in for the recovery engine that reads mail stores, which can't be had here.
// PST and OST files are read through Debian's libpff (libpff.so.1, package libpff1); an EDB file,
// which no served package reads, shows as one folder named after the file, with no items.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using TORTEZA.SysMessagingItems;

namespace Stubs
{
    /// <summary>
    /// One item of a folder, with what the export writes.
    /// </summary>
    internal class MailStoreItem
    {
        internal string MessageClass;
        internal string Subject;
        internal string SenderName;
        internal string SenderAddress;
        internal DateTime? DeliveryTime;
        internal string Body;
    }

    /// <summary>
    /// A mail store opened read-only: its folders and their items.
    /// </summary>
    internal class MailStore : IDisposable
    {
        internal const string RECOVERED_FOLDER_ID = "recovered";

        // libpff only fills a handle that is zero when passed, so each call is handed a zeroed one.
        private IntPtr m_File = IntPtr.Zero;

        /// <summary>
        /// libpff items of every folder, by folder identifier.
        /// </summary>
        private Dictionary<string, IntPtr> m_FolderItems = new Dictionary<string, IntPtr>();

        /// <summary>
        /// Recovered items that are no folder, held by the "Recovered Items" folder.
        /// </summary>
        private List<IntPtr> m_RecoveredItems = new List<IntPtr>();

        private List<Folder> m_Folders = new List<Folder>();

        private string m_strMailboxName;

        /// <summary>
        /// Opens a file and reads its folders; with advance scan, also the items that libpff recovers.
        /// </summary>
        internal static MailStore Open(string p_strFileName, bool p_IsAdvanceScan)
        {
            if (!File.Exists(p_strFileName))
                throw new FileNotFoundException("No such file", p_strFileName);
            MailStore objStore = new MailStore();
            objStore.m_strMailboxName = Path.GetFileName(p_strFileName);
            if (Path.GetExtension(p_strFileName).ToLower() == ".edb")
            {
                Folder objFolder = new Folder(new FolderID("edb"), objStore.m_strMailboxName, string.Empty, Path.GetFileNameWithoutExtension(p_strFileName));
                objFolder.m_folderPath = objFolder.m_strFolderName;
                objStore.m_Folders.Add(objFolder);
                return objStore;
            }
            try
            {
                IntPtr error;
                Check(libpff_file_initialize(out objStore.m_File, out error), error, "initialize");
                Check(libpff_file_open(objStore.m_File, Encoding.UTF8.GetBytes(p_strFileName + "\0"), 1, out error), error, "open " + p_strFileName);
                IntPtr root;
                Check(libpff_file_get_root_folder(objStore.m_File, out root, out error), error, "read the root folder of " + p_strFileName);
                objStore.AddSubFolders(root, string.Empty, string.Empty);
                libpff_item_free(ref root, out error);
                if (p_IsAdvanceScan)
                    objStore.AddRecoveredItems();
            }
            catch (Exception)
            {
                objStore.Dispose();
                throw;
            }
            return objStore;
        }

        internal List<Folder> GetFolders()
        {
            return m_Folders;
        }

        /// <summary>
        /// Reads the items of a folder that GetFolders gave.
        /// </summary>
        internal List<MailStoreItem> GetItems(Folder p_objFolder)
        {
            List<MailStoreItem> lstItems = new List<MailStoreItem>();
            string sID = p_objFolder.m_objFolderID.ToString();
            IntPtr error;
            if (sID == RECOVERED_FOLDER_ID)
            {
                foreach (IntPtr item in m_RecoveredItems)
                    lstItems.Add(ReadItem(item));
                return lstItems;
            }
            IntPtr folder = IntPtr.Zero;
            if (!m_FolderItems.TryGetValue(sID, out folder))
                return lstItems;
            int iCount;
            Check(libpff_folder_get_number_of_sub_messages(folder, out iCount, out error), error, "count the items of " + p_objFolder.m_strFolderName);
            for (int i = 0; i < iCount; i++)
            {
                IntPtr message = IntPtr.Zero;
                Check(libpff_folder_get_sub_message(folder, i, out message, out error), error, "read an item of " + p_objFolder.m_strFolderName);
                lstItems.Add(ReadItem(message));
                libpff_item_free(ref message, out error);
            }
            return lstItems;
        }

        public void Dispose()
        {
            IntPtr error;
            foreach (IntPtr item in m_FolderItems.Values.Concat(m_RecoveredItems))
            {
                IntPtr handle = item;
                libpff_item_free(ref handle, out error);
            }
            m_FolderItems.Clear();
            m_RecoveredItems.Clear();
            if (m_File != IntPtr.Zero)
            {
                libpff_file_close(m_File, out error);
                libpff_file_free(ref m_File, out error);
            }
        }

        /// <summary>
        /// Adds the sub-folders of a folder, each before its own sub-folders.
        /// </summary>
        private void AddSubFolders(IntPtr p_Folder, string p_strParentID, string p_strParentPath)
        {
            IntPtr error;
            int iCount;
            Check(libpff_folder_get_number_of_sub_folders(p_Folder, out iCount, out error), error, "count sub-folders");
            for (int i = 0; i < iCount; i++)
            {
                IntPtr folder = IntPtr.Zero;
                Check(libpff_folder_get_sub_folder(p_Folder, i, out folder, out error), error, "read a sub-folder");
                Folder objFolder = AddFolder(folder, p_strParentID, p_strParentPath, string.Empty);
                AddSubFolders(folder, objFolder.m_objFolderID.ToString(), objFolder.m_folderPath);
            }
        }

        /// <summary>
        /// Adds a folder for a libpff folder item, which the store keeps until it is disposed.
        /// </summary>
        private Folder AddFolder(IntPtr p_Folder, string p_strParentID, string p_strParentPath, string p_strIDPrefix)
        {
            IntPtr error;
            uint uIdentifier;
            Check(libpff_item_get_identifier(p_Folder, out uIdentifier, out error), error, "read a folder identifier");
            string sName = GetFolderName(p_Folder);
            if (string.IsNullOrEmpty(sName))
                sName = uIdentifier.ToString();
            Folder objFolder = new Folder(new FolderID(p_strIDPrefix + uIdentifier), m_strMailboxName, p_strParentID, sName);
            objFolder.m_folderPath = p_strParentPath.Length == 0 ? sName : Path.Combine(p_strParentPath, sName);
            m_FolderItems[objFolder.m_objFolderID.ToString()] = p_Folder;
            m_Folders.Add(objFolder);
            return objFolder;
        }

        /// <summary>
        /// Runs libpff's item recovery and adds the "Recovered Items" folder, whose sub-folders are
        /// the recovered folders and whose items are the other recovered items.
        /// </summary>
        private void AddRecoveredItems()
        {
            IntPtr error;
            Check(libpff_file_recover_items(m_File, 0, out error), error, "recover items");
            int iCount;
            Check(libpff_file_get_number_of_recovered_items(m_File, out iCount, out error), error, "count recovered items");
            Folder objRecovered = new Folder(new FolderID(RECOVERED_FOLDER_ID), m_strMailboxName, string.Empty, "Recovered Items");
            objRecovered.m_folderPath = objRecovered.m_strFolderName;
            m_Folders.Add(objRecovered);
            for (int i = 0; i < iCount; i++)
            {
                IntPtr item = IntPtr.Zero;
                byte bType;
                Check(libpff_file_get_recovered_item_by_index(m_File, i, out item, out error), error, "read a recovered item");
                if (libpff_item_get_type(item, out bType, out error) == 1 && bType == LIBPFF_ITEM_TYPE_FOLDER)
                    AddFolder(item, RECOVERED_FOLDER_ID, objRecovered.m_folderPath, "R");
                else
                    m_RecoveredItems.Add(item);
            }
        }

        private static string GetFolderName(IntPtr p_Folder)
        {
            IntPtr error;
            UIntPtr size;
            if (libpff_folder_get_utf8_name_size(p_Folder, out size, out error) != 1)
                return null;
            byte[] buffer = new byte[(int)size.ToUInt32()];
            if (libpff_folder_get_utf8_name(p_Folder, buffer, size, out error) != 1)
                return null;
            return ToText(buffer);
        }

        /// <summary>
        /// Reads an item's message class, subject, sender, delivery time and plain-text body;
        /// what the item lacks is left empty.
        /// </summary>
        private static MailStoreItem ReadItem(IntPtr p_Item)
        {
            IntPtr error;
            MailStoreItem objItem = new MailStoreItem();
            objItem.MessageClass = GetEntryString(p_Item, LIBPFF_ENTRY_TYPE_MESSAGE_CLASS);
            objItem.Subject = GetEntryString(p_Item, LIBPFF_ENTRY_TYPE_MESSAGE_SUBJECT);
            // A subject may open with a control character and the length of its prefix ("RE: ").
            if (objItem.Subject.Length >= 2 && objItem.Subject[0] == '\u0001')
                objItem.Subject = objItem.Subject.Substring(2);
            objItem.SenderName = GetEntryString(p_Item, LIBPFF_ENTRY_TYPE_MESSAGE_SENDER_NAME);
            objItem.SenderAddress = GetEntryString(p_Item, LIBPFF_ENTRY_TYPE_MESSAGE_SENDER_EMAIL_ADDRESS);
            ulong uFileTime;
            if (libpff_message_get_delivery_time(p_Item, out uFileTime, out error) == 1 && uFileTime != 0)
                objItem.DeliveryTime = DateTime.FromFileTimeUtc((long)uFileTime);
            else
                libpff_error_free(ref error);
            objItem.Body = string.Empty;
            UIntPtr size;
            if (libpff_message_get_plain_text_body_size(p_Item, out size, out error) == 1)
            {
                byte[] buffer = new byte[(int)size.ToUInt32()];
                if (libpff_message_get_plain_text_body(p_Item, buffer, size, out error) == 1)
                    objItem.Body = ToText(buffer);
            }
            libpff_error_free(ref error);
            return objItem;
        }

        private static string GetEntryString(IntPtr p_Item, uint p_uEntryType)
        {
            IntPtr error;
            UIntPtr size;
            string sValue = string.Empty;
            if (libpff_message_get_entry_value_utf8_string_size(p_Item, p_uEntryType, out size, out error) == 1)
            {
                byte[] buffer = new byte[(int)size.ToUInt32()];
                if (libpff_message_get_entry_value_utf8_string(p_Item, p_uEntryType, buffer, size, out error) == 1)
                    sValue = ToText(buffer);
            }
            libpff_error_free(ref error);
            return sValue;
        }

        /// <summary>
        /// Decodes a UTF-8 string that ends with a zero byte.
        /// </summary>
        private static string ToText(byte[] p_Buffer)
        {
            return Encoding.UTF8.GetString(p_Buffer).TrimEnd('\0');
        }

        /// <summary>
        /// Raises an error when a libpff call failed.
        /// </summary>
        private static void Check(int p_iResult, IntPtr p_Error, string p_strWhat)
        {
            if (p_iResult == 1)
                return;
            StringBuilder sbMessage = new StringBuilder(512);
            if (p_Error != IntPtr.Zero)
                libpff_error_sprint(p_Error, sbMessage, (UIntPtr)sbMessage.Capacity);
            libpff_error_free(ref p_Error);
            throw new IOException("libpff could not " + p_strWhat + ": " + sbMessage);
        }

        private const string LIBPFF = "libpff.so.1";
        private const byte LIBPFF_ITEM_TYPE_FOLDER = 14;
        private const uint LIBPFF_ENTRY_TYPE_MESSAGE_CLASS = 0x001a;
        private const uint LIBPFF_ENTRY_TYPE_MESSAGE_SUBJECT = 0x0037;
        private const uint LIBPFF_ENTRY_TYPE_MESSAGE_SENDER_NAME = 0x0c1a;
        private const uint LIBPFF_ENTRY_TYPE_MESSAGE_SENDER_EMAIL_ADDRESS = 0x0c1f;

        [DllImport(LIBPFF)] static extern void libpff_error_free(ref IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_error_sprint(IntPtr error, StringBuilder text, UIntPtr size);
        [DllImport(LIBPFF)] static extern int libpff_file_initialize(out IntPtr file, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_file_free(ref IntPtr file, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_file_open(IntPtr file, byte[] filename, int access_flags, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_file_close(IntPtr file, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_file_get_root_folder(IntPtr file, out IntPtr folder, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_file_recover_items(IntPtr file, byte flags, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_file_get_number_of_recovered_items(IntPtr file, out int count, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_file_get_recovered_item_by_index(IntPtr file, int index, out IntPtr item, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_item_free(ref IntPtr item, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_item_get_identifier(IntPtr item, out uint identifier, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_item_get_type(IntPtr item, out byte type, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_folder_get_utf8_name_size(IntPtr folder, out UIntPtr size, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_folder_get_utf8_name(IntPtr folder, byte[] name, UIntPtr size, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_folder_get_number_of_sub_folders(IntPtr folder, out int count, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_folder_get_sub_folder(IntPtr folder, int index, out IntPtr sub_folder, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_folder_get_number_of_sub_messages(IntPtr folder, out int count, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_folder_get_sub_message(IntPtr folder, int index, out IntPtr message, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_message_get_entry_value_utf8_string_size(IntPtr message, uint entry_type, out UIntPtr size, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_message_get_entry_value_utf8_string(IntPtr message, uint entry_type, byte[] value, UIntPtr size, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_message_get_delivery_time(IntPtr message, out ulong filetime, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_message_get_plain_text_body_size(IntPtr message, out UIntPtr size, out IntPtr error);
        [DllImport(LIBPFF)] static extern int libpff_message_get_plain_text_body(IntPtr message, byte[] body, UIntPtr size, out IntPtr error);
    }
}
