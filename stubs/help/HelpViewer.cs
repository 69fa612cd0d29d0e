// Stand-in for the help viewer (help.exe), which is not part of this code: a plain window that
// says what it is, so Contents has a program to start, wait for and close.
using System;
using System.Windows.Forms;

static class HelpViewer
{
    [STAThread]
    static void Main()
    {
        Form form = new Form();
        form.Text = "Help";
        form.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "This window stands in for the help viewer." });
        Application.Run(form);
    }
}
