namespace Active_Converter
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for a program to run before or after a conversion.
    /// </summary>
    public partial class ProgramDialog : Form
    {
        public ProgramDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the path already stored, so Cancel or OK without a change keeps it.
        /// </summary>
        public void OldProgramPath(string path)
        {
            this.textBox_Path.Text = path;
        }

        public string ProgramPath()
        {
            return this.textBox_Path.Text;
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog_Program.ShowDialog() == DialogResult.OK)
                this.textBox_Path.Text = this.openFileDialog_Program.FileName;
        }
    }
}
