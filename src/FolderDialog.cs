namespace Active_Converter
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the folder that converted pages go to.
    /// </summary>
    public partial class FolderDialog : Form
    {
        public FolderDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the path already stored, so Cancel or OK without a change keeps it.
        /// </summary>
        public void OldFolderPath(string path)
        {
            this.textBox_Path.Text = path;
        }

        public string FolderPath()
        {
            return this.textBox_Path.Text;
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog_Folder.ShowDialog() == DialogResult.OK)
                this.textBox_Path.Text = this.folderBrowserDialog_Folder.SelectedPath;
        }
    }
}
