using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TalviLio
{
    /// <summary>
    /// 파일 열기: lists the files PrincipalFileSaveNM writes into the working directory and hands the
    /// picked one on through filename, "" when none is picked.
    /// </summary>
    public partial class OpenFileListFrm : Form
    {
        public OpenFileListFrm()
        {
            InitializeComponent();

            string[] names = Directory.GetFiles(Directory.GetCurrentDirectory(), "fiancial_*.txt")
                .Select(Path.GetFileName)
                .OrderBy(name => name, StringComparer.Ordinal)
                .ToArray();
            this.listBoxFiles.Items.AddRange(names);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            filename = this.listBoxFiles.SelectedItem == null ? "" : this.listBoxFiles.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
