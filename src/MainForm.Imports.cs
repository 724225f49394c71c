using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zenrelio.LucidScribe
{
    public partial class MainForm
    {
        private void mnuFileImportEDF_Click(object sender, EventArgs e)
        {
        }

        private void mnuFileImportLucidScribe_Click(object sender, EventArgs e)
        {
        }

        private void mnuImportInspecData_Click(object sender, EventArgs e)
        {
        }

        private void mnuImportLucidTrainerData_Click(object sender, EventArgs e)
        {
        }

        private void mnuFileImportSingularityExperience_Click(object sender, EventArgs e)
        {
        }

        private void mnuTrvImportHypnogram_Click(object sender, EventArgs e)
        {
        }

        private void ImportEdf(string strFile)
        {
        }
    }
}
