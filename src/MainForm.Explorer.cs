/*
 * Fills the trvProjects tree with one section of the data folder at a time. A toolbar button calls
 * LoadSection, which records that section's file pattern and image and then lists only the top
 * level. Each folder gets a placeholder child with no Tag, and BeforeExpand replaces that
 * placeholder with the folder's real contents. Selecting a node opens an hour or a playlist, and
 * the context menu items act on the path in the selected node's Tag. The Playlists and Databases
 * menus list their entries and jump to one through SelectInSection, which reloads the section by
 * clicking its button.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        // lstImgTrv keys: 0 folder, 1 plugin, 4 playlist, 5 hour file, 6 open folder, 7 plugout.
        private string m_strSectionPattern;
        /// <summary>
        /// Set together with m_strSectionPattern by LoadSection and read again on every lazy
        /// expand, so a folder expanded later is filled with the pattern and image of the section
        /// loaded last.
        /// </summary>
        private int m_intSectionImage;

        private void toolLogs_Click(object sender, EventArgs e)
        {
            // Days and Databases both list hour files (*.lsd) with image 5; Plugins also matches
            // *.lsd, but shows those files with the plugin image 1.
            LoadSection(toolLogs, "Days", "*.lsd", 5);
        }

        private void toolDatabases_Click(object sender, EventArgs e)
        {
            LoadSection(toolDatabases, "Databases", "*.lsd", 5);
        }

        private void toolPlaylists_Click(object sender, EventArgs e)
        {
            LoadSection(toolPlaylists, "Playlists", "*.ld3", 4);
        }

        private void toolPlugins_Click(object sender, EventArgs e)
        {
            LoadSection(toolPlugins, "Plugins", "*.lsd", 1);
        }

        private void toolPlugouts_Click(object sender, EventArgs e)
        {
            // The *.* pattern lists every file under Plugouts, whatever its extension.
            LoadSection(toolPlugouts, "Plugouts", "*.*", 7);
        }

        /// <summary>
        /// Shows one section of the data folder in the tree: its folders, and its files that fit the pattern.
        /// </summary>
        private void LoadSection(ToolStripButton objButton, string strFolder, string strPattern, int intFileImage)
        {
            try
            {
                // Runs first so the new section replaces the old tree instead of being appended to
                // it.
                ClearSection(objButton);
                m_strSectionPattern = strPattern;
                m_intSectionImage = intFileImage;
                // Only the top level is read here. A missing section folder makes GetDirectories
                // throw, and the catch below reports it.
                AddNodes(trvProjects.Nodes, Path.Combine(m_strPath, strFolder));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Explorer.Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Checks the section's toolbar button alone and empties the tree for it.
        /// </summary>
        private void ClearSection(ToolStripButton objButton)
        {
            // The foreach casts every item of toolStrip to ToolStripButton, so the strip must hold
            // only buttons.
            foreach (ToolStripButton objSection in toolStrip.Items)
            {
                // Only the given button stays checked. Passing toolCurrent leaves every other
                // section unchecked, and loading any other section unchecks toolCurrent, which
                // stops tmrUpdate_Tick.
                objSection.Checked = objSection == objButton;
            }

            trvProjects.Nodes.Clear();
        }

        /// <summary>
        /// Adds a folder's subfolders, each with a placeholder child until it is expanded, and its files.
        /// </summary>
        private void AddNodes(TreeNodeCollection objNodes, string strFolder)
        {
            // Folders are listed before files, and each group is sorted by ByName.
            foreach (string strDirectory in ByName(Directory.GetDirectories(strFolder)))
            {
                TreeNode objNode = objNodes.Add(Path.GetFileName(strDirectory));
                objNode.Tag = strDirectory;
                // The placeholder has a null Tag. BeforeExpand uses that to recognise an unloaded
                // folder, and BeforeSelect uses it to refuse selection.
                objNode.Nodes.Add("...");
            }

            // The pattern filters files only; subfolders are listed whatever their names.
            foreach (string strFile in ByName(Directory.GetFiles(strFolder, m_strSectionPattern)))
            {
                TreeNode objNode = objNodes.Add(Path.GetFileName(strFile));
                objNode.Tag = strFile;
                // Files take the section's image; folders keep the tree's default image.
                objNode.ImageIndex = m_intSectionImage;
                objNode.SelectedImageIndex = m_intSectionImage;
            }
        }

        private void trvProjects_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Loads only when the sole child is the placeholder. A folder found empty has no
            // children after its first expand and is never read again, so changes on disk show
            // only after the section is reloaded.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null)
            {
                e.Node.Nodes.Clear();
                // Uses whichever pattern and image the last LoadSection stored.
                AddNodes(e.Node.Nodes, (string)e.Node.Tag);
            }
        }

        private void trvProjects_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Image 6 is the open-folder image from the key list above.
            e.Node.ImageIndex = 6;
            e.Node.SelectedImageIndex = 6;
        }

        private void trvProjects_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Image 0 is the closed-folder image.
            e.Node.ImageIndex = 0;
            e.Node.SelectedImageIndex = 0;
        }

        private void trvProjects_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Refuses the '...' placeholder, so AfterSelect can treat Tag as a path.
            e.Cancel = e.Node.Tag == null;
        }

        private void trvProjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string strPath = (string)e.Node.Tag;
            // Hour files open in the hour view and .ld3 files in the playlist view; selecting
            // folders or other files only moves the selection.
            if (IsHourFile(strPath))
            {
                ShowHour(strPath);
            }
            else if (Path.GetExtension(strPath).ToLower() == ".ld3")
            {
                ShowPlaylist(strPath);
            }
        }

        private void trvProjects_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode objNode = trvProjects.GetNodeAt(e.X, e.Y);
                if (objNode != null)
                {
                    // Selecting on right-click makes the context menu's Opening handler and its
                    // items act on the node under the pointer rather than on the previous
                    // selection.
                    trvProjects.SelectedNode = objNode;
                }
            }
        }

        private void trvProjects_MouseEnter(object sender, EventArgs e)
        {
            // Taking focus on hover lets keys such as Delete reach the tree without a click first.
            trvProjects.Focus();
        }

        private void trvProjects_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Pressing Delete goes through the same confirmation as the menu item.
                mnuTrvDelete_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows each item only where it applies to the selected node; no node, no menu.
        /// </summary>
        private void mnuTrv_Opening(object sender, CancelEventArgs e)
        {
            TreeNode objNode = trvProjects.SelectedNode;
            if (objNode == null || objNode.Tag == null)
            {
                // Cancelling here keeps the menu from opening at all.
                e.Cancel = true;
                return;
            }

            string strPath = (string)objNode.Tag;
            bool boolPlaylist = Path.GetExtension(strPath).ToLower() == ".ld3";
            // A non-empty list from GetHourFiles for this path enables Replay and both Export
            // items.
            bool boolHours = GetHourFiles(strPath).Count > 0;
            mnuTrvNewPlaylist.Visible = boolPlaylist;
            mnuTrvSetAsDefaultPlaylist.Visible = boolPlaylist;
            mnuTrvReplay.Visible = boolHours;
            mnuTrvExportTo.Visible = boolHours;
            // A day or entry: a folder that holds hour files itself.
            mnuTrvImport.Visible = Directory.Exists(strPath) && Array.Exists(Directory.GetFiles(strPath, "*.lsd"), IsHourFile);
            // Delete and Explorer are offered for every node that has a path.
            mnuTrvDelete.Visible = true;
            mnuTrvExplorer.Visible = true;
        }

        private void mnuTrvNewPlaylist_Click(object sender, EventArgs e)
        {
            try
            {
                string strTitle = "New Playlist";
                // Tries 'New Playlist', then 'New Playlist 2', '3' and so on. For example, with
                // New Playlist.ld3 and New Playlist 2.ld3 present, the new file is New Playlist
                // 3.ld3.
                for (int intNumber = 2; File.Exists(Path.Combine(m_strPath, "Playlists", strTitle + ".ld3")); intNumber++)
                {
                    strTitle = "New Playlist " + intNumber;
                }

                string strFile = Path.Combine(m_strPath, "Playlists", strTitle + ".ld3");
                var objXmlDocument = new XmlDocument();
                // Escaping keeps a title containing characters like & or < from breaking the XML.
                objXmlDocument.LoadXml("<LucidScribe><Title>" + SecurityElement.Escape(strTitle) + "</Title><Description></Description></LucidScribe>");
                objXmlDocument.Save(strFile);
                // Reloads Playlists so the new file appears, then selects it.
                SelectInSection(toolPlaylists, strFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Playlist.New()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuTrvSetAsDefaultPlaylist_Click(object sender, EventArgs e)
        {
            try
            {
                var objXmlDocument = new XmlDocument();
                // Stores the playlist's full path and resets its track to 0.
                objXmlDocument.LoadXml("<REM><Playlist>" + SecurityElement.Escape((string)trvProjects.SelectedNode.Tag) + "</Playlist><Track>0</Track></REM>");
                // Save replaces any earlier default.
                objXmlDocument.Save(m_strPath + "PlaylistSettings.xml");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Playlist.SetAsDefault()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuTrvDelete_Click(object sender, EventArgs e)
        {
            TreeNode objNode = trvProjects.SelectedNode;
            if (objNode == null || objNode.Tag == null)
            {
                return;
            }

            try
            {
                // Nothing is deleted unless the answer is Yes.
                if (MessageBox.Show("Delete " + objNode.Text + "?", "Lucid Scribe", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                string strPath = (string)objNode.Tag;
                if (Directory.Exists(strPath))
                {
                    // Deletes a folder together with everything in it.
                    Directory.Delete(strPath, true);
                }
                else
                {
                    File.Delete(strPath);
                }

                // Removed only after the delete succeeded; on failure the node stays and the error
                // is shown.
                objNode.Remove();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Explorer.Delete()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuTrvExplorer_Click(object sender, EventArgs e)
        {
            try
            {
                string strPath = (string)trvProjects.SelectedNode.Tag;
                // For a file, its containing folder is opened instead.
                string strFolder = Directory.Exists(strPath) ? strPath : Path.GetDirectoryName(strPath);
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // Mono cannot shell-execute a folder: the desktop's file manager opens it through xdg-open.
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + Path.GetFullPath(strFolder) + "\"") { UseShellExecute = false });
                }
                else
                {
                    // On Windows, starting a folder path opens it in the shell's file browser.
                    Process.Start(strFolder);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LucidScribe.Explorer.Open()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuPlaylists_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilt on each opening, so the menu reflects playlists added or removed since it
            // last opened.
            ListInMenu(mnuPlaylists, toolPlaylists, Directory.GetFiles(Path.Combine(m_strPath, "Playlists"), "*.ld3"));
        }

        private void mnuDatabases_DropDownOpening(object sender, EventArgs e)
        {
            // Databases are listed as folders rather than files.
            ListInMenu(mnuDatabases, toolDatabases, Directory.GetDirectories(Path.Combine(m_strPath, "Databases")));
        }

        /// <summary>
        /// Lists files or folders as menu items; clicking one opens it in its section.
        /// </summary>
        private void ListInMenu(ToolStripMenuItem objMenu, ToolStripButton objSection, string[] arrPaths)
        {
            objMenu.DropDownItems.Clear();
            foreach (string strPath in ByName(arrPaths))
            {
                // Folders keep their whole name; files drop their extension.
                var objItem = new ToolStripMenuItem(Directory.Exists(strPath) ? Path.GetFileName(strPath) : Path.GetFileNameWithoutExtension(strPath));
                objItem.Tag = strPath;
                // Each lambda captures its own strPath, because the foreach variable is new for
                // each iteration.
                objItem.Click += (objSender, objArgs) => SelectInSection(objSection, strPath);
                objMenu.DropDownItems.Add(objItem);
            }
        }

        /// <summary>
        /// Sorts the paths of one folder's files or subfolders by name.
        /// </summary>
        private static string[] ByName(string[] arrPaths)
        {
            // Sorts in place and returns the same array. It compares character codes, not numbers,
            // so '10' sorts before '9'.
            Array.Sort(arrPaths, StringComparer.OrdinalIgnoreCase);
            return arrPaths;
        }

        /// <summary>
        /// Shows a section and selects the top-level node of the given path.
        /// </summary>
        private void SelectInSection(ToolStripButton objSection, string strPath)
        {
            // PerformClick reloads the section through its Click handler, so the new path is
            // already in the tree.
            objSection.PerformClick();
            foreach (TreeNode objNode in trvProjects.Nodes)
            {
                // Only top-level nodes are matched, so the path must lie directly in the section's
                // folder.
                if ((string)objNode.Tag == strPath)
                {
                    trvProjects.SelectedNode = objNode;
                    objNode.Expand();
                }
            }
        }
    }
}
