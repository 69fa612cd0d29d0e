namespace Active_Converter
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the web site's solution file and for the project file to create from it.
    /// </summary>
    public partial class NewProjectDialog : Form
    {
        public NewProjectDialog()
        {
            this.InitializeComponent();
        }

        public string VWD_path()
        {
            return this.textBox_VWD.Text;
        }

        /// <summary>
        /// Never null: after OK, NewProject puts it at the head of the recent list.
        /// </summary>
        public string ProjectPath()
        {
            return this.textBox_Project.Text;
        }

        private void button_BrowseVWD_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog_VWD.ShowDialog() == DialogResult.OK)
                this.textBox_VWD.Text = this.openFileDialog_VWD.FileName;
        }

        private void button_BrowseProject_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog_Project.ShowDialog() == DialogResult.OK)
                this.textBox_Project.Text = this.saveFileDialog_Project.FileName;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The dialog stays open until both paths are given.
            if (!string.IsNullOrEmpty(this.textBox_VWD.Text) && !string.IsNullOrEmpty(this.textBox_Project.Text))
                this.DialogResult = DialogResult.OK;
        }
    }
}
