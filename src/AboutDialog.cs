namespace Active_Converter
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the version, publish date, website and forums set in MainForm_Load.
    /// </summary>
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            this.InitializeComponent();

            this.label_Version.Text = "Version: " + Globals.Program_Info.version;
            this.label_PublishDate.Text = "Published: " + Globals.Program_Info.publish_date;
            this.label_Website.Text = "Website: " + Globals.Program_Info.program_website;
            this.label_Forums.Text = "Forums: " + Globals.Program_Info.forums;
        }
    }
}
