using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void toolLogs_Click(object sender, EventArgs e)
        {
            LoadSection(toolLogs, "Days", "*.lsd");
        }

        /// <summary>
        /// Shows one section of R in the tree: its folders, and its files that fit the pattern.
        /// </summary>
        private void LoadSection(ToolStripButton objButton, string strFolder, string strPattern)
        {
            foreach (ToolStripButton objSection in toolStrip.Items)
            {
                objSection.Checked = objSection == objButton;
            }

            trvProjects.Nodes.Clear();
            AddNodes(trvProjects.Nodes, Path.Combine(m_strPath, strFolder), strPattern);
        }

        private void AddNodes(TreeNodeCollection objNodes, string strFolder, string strPattern)
        {
            foreach (string strDirectory in Directory.GetDirectories(strFolder))
            {
                var objNode = objNodes.Add(Path.GetFileName(strDirectory));
                objNode.Tag = strDirectory;
            }

            foreach (string strFile in Directory.GetFiles(strFolder, strPattern))
            {
                var objNode = objNodes.Add(Path.GetFileName(strFile));
                objNode.Tag = strFile;
            }
        }

        private void toolDatabases_Click(object sender, EventArgs e)
        {
        }

        private void toolPlaylists_Click(object sender, EventArgs e)
        {
        }

        private void toolPlugins_Click(object sender, EventArgs e)
        {
        }

        private void toolPlugouts_Click(object sender, EventArgs e)
        {
        }

        private void trvProjects_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
        }

        private void trvProjects_AfterExpand(object sender, TreeViewEventArgs e)
        {
        }

        private void trvProjects_AfterCollapse(object sender, TreeViewEventArgs e)
        {
        }

        private void trvProjects_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
        }

        private void trvProjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void trvProjects_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void trvProjects_MouseEnter(object sender, EventArgs e)
        {
        }

        private void trvProjects_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void mnuTrv_Opening(object sender, CancelEventArgs e)
        {
        }

        private void mnuTrvNewPlaylist_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrvSetAsDefaultPlaylist_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrvDelete_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrvExplorer_Click(object sender, EventArgs e)
        {
        }

        private void mnuPlaylists_DropDownOpening(object sender, EventArgs e)
        {
        }

        private void mnuDatabases_DropDownOpening(object sender, EventArgs e)
        {
        }
    }
}
