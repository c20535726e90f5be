/*
 * A UserControl for the second step shows a checkbox tree: one node per file selected in the
 * ViewManager, with that file's folders nested under it by parent ID. UpdateCheckedFiles opens
 * each file through MailStore, adds every folder ticked, and logs and skips over a file that
 * fails. CheckValidation then walks the tree and writes the ticked folders into the Input held by
 * each file node. It therefore relies on the tree having been built by UpdateCheckedFiles, which
 * the constructor calls and which can be called again to rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SysMessagingItems;
using Logger;
using Stubs;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// Second step: the folders of each ticked file, of which the ticked ones are exported.
    /// </summary>
    public partial class ucFolderView : UserControl
    {
        /// <summary>
        /// The source of the ticked files, read each time the tree is rebuilt.
        /// </summary>
        private ViewManager objViewManager;

        private ExceptionLogger m_ExceptionLogger = new ExceptionLogger("ucFolderView");

        internal ucFolderView(ViewManager p_objViewManager)
        {
            InitializeComponent();
            objViewManager = p_objViewManager;
            UpdateCheckedFiles();
        }

        /// <summary>
        /// Builds the tree again from the files ticked now: a node per file, under it the file's
        /// folders, every one ticked.
        /// </summary>
        internal void UpdateCheckedFiles()
        {
            // Clearing drops every earlier tick, so folders the user had unticked come back ticked
            // after a rebuild. BeginUpdate holds repainting until EndUpdate, after the whole tree
            // is built.
            sysTreeViewFolders.BeginUpdate();
            sysTreeViewFolders.Nodes.Clear();
            foreach (Input objInput in objViewManager.m_SelectedFiles)
            {
                TreeNode objFileNode = sysTreeViewFolders.Nodes.Add(objInput.FileName);
                // CheckValidation later fills the Input kept in this Tag with the file's ticked
                // folders.
                objFileNode.Tag = objInput;
                objFileNode.Checked = true;
                try
                {
                    // The store is disposed at the end of this block; the tree keeps only the
                    // Folder objects placed in node Tags.
                    using (MailStore objStore = MailStore.Open(objInput.FileName, objInput.IsAdvanceScan))
                    {
                        // Maps folder ID text to its node. A new map is made for each file, so
                        // identical IDs in two files never collide.
                        Dictionary<string, TreeNode> dictFolderNodes = new Dictionary<string, TreeNode>();
                        foreach (Folder objFolder in objStore.GetFolders())
                        {
                            TreeNode objParentNode;
                            // A folder goes under its parent only if the parent came earlier in
                            // GetFolders' order. A parent ID not yet seen, such as an empty one
                            // for a top-level folder, puts the folder straight under the file
                            // node.
                            if (!dictFolderNodes.TryGetValue(objFolder.m_parentFolderID, out objParentNode))
                                objParentNode = objFileNode;
                            TreeNode objNode = objParentNode.Nodes.Add(objFolder.m_strFolderName);
                            objNode.Tag = objFolder;
                            objNode.Checked = true;
                            dictFolderNodes[objFolder.m_objFolderID.ToString()] = objNode;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // When a file can't be opened or read, the error is logged and the loop goes
                    // on to the next file. That file's node keeps whatever folders were added
                    // before the failure, possibly none, and stays ticked.
                    m_ExceptionLogger.LogError("ucFolderView", "UpdateCheckedFiles", ex);
                }
                objFileNode.ExpandAll();
            }
            sysTreeViewFolders.EndUpdate();
        }

        /// <summary>
        /// Stores in each file's Input the folders ticked under it; false when none is ticked.
        /// </summary>
        internal bool CheckValidation(ref string p_MessagePrompt)
        {
            int iFolderCount = 0;
            foreach (TreeNode objFileNode in sysTreeViewFolders.Nodes)
            {
                // Every top-level node is a file node holding an Input, as UpdateCheckedFiles
                // makes them. Folders is replaced on each call, so validating twice doesn't append
                // twice. The file node's own tick is not consulted.
                Input objInput = (Input)objFileNode.Tag;
                objInput.Folders = new List<Folder>();
                AddCheckedFolders(objFileNode.Nodes, objInput.Folders);
                iFolderCount += objInput.Folders.Count;
            }
            // This fails only when no folder is ticked in any file. One ticked folder anywhere
            // passes, and a file with none is left with an empty list.
            if (iFolderCount == 0)
            {
                p_MessagePrompt = Classes.Common.Message.MESSAGE_SELECT_FOLDER;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the whole subtree depth-first, parent before children. A ticked folder is taken
        /// even when its parent is unticked, because the walk also continues beneath unticked
        /// nodes.
        /// </summary>
        private void AddCheckedFolders(TreeNodeCollection p_objNodes, List<Folder> p_lstFolders)
        {
            foreach (TreeNode objNode in p_objNodes)
            {
                if (objNode.Checked)
                    p_lstFolders.Add((Folder)objNode.Tag);
                AddCheckedFolders(objNode.Nodes, p_lstFolders);
            }
        }
    }
}
