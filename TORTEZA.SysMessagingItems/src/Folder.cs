/*
 * Holds a mail folder's identifying data as a serializable object, and both constructors set its
 * type to NOTE.
 */
using System;

namespace TORTEZA.SysMessagingItems
{
    // Declare a public serializable class.
    [Serializable()]
    public class Folder
    {
        public string m_strMailboxName;
        public string m_strFolderName;
        public string m_parentFolderID;
        public string m_folderPath;
        public FolderID m_objFolderID;
        public FolderType m_FolderType;

        /// <summary>
        /// m_folderPath stays null and m_objFolderID keeps its default value until the caller
        /// assigns them.
        /// </summary>
        public Folder()
        {
            this.m_FolderType = FolderType.NOTE;
            this.m_strMailboxName = String.Empty;
            this.m_strFolderName = String.Empty;
            this.m_parentFolderID = String.Empty;
        }
        /// <summary>
        /// Stores the arguments exactly as given, null included, and still leaves m_folderPath
        /// unset.
        /// </summary>
        public Folder(FolderID p_objFolderID, String p_strMailboxName, string p_parentFolderID, String p_strFolderName)
        {
            this.m_FolderType = FolderType.NOTE;
            this.m_objFolderID = p_objFolderID;
            this.m_strMailboxName = p_strMailboxName;
            this.m_parentFolderID = p_parentFolderID;
            this.m_strFolderName = p_strFolderName;
        }

    }
}
