/*
 * Exercises the help and about commands of the main window. Contents must start one help process
 * at a time, start a new one after the old one ends, and end it when the main window closes. The
 * other tests check where the quick help page lies, what About shows, that website buttons try to
 * start the system's handler, and that a browse dialog's Cancel leaves the stored path alone.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Active_Converter.Tests.Ui;

namespace Active_Converter.Tests
{
    public class HelpTests
    {
        [Fact]
        public void ContentsOpensOneHelpWindowAtATimeAndClosingTheProgramEndsIt()
        {
            Run(() =>
            {
                MainForm form = Start();
                // The form holds one Process object, so its Id tells whether a new process was
                // started.
                Process help = Get<Process>(form, "process_help");
                Click(form, "toolStripButton_Contents");
                int first = help.Id;
                Assert.Equal(Path.Combine(Application.StartupPath, "help.exe"), Path.GetFullPath(help.StartInfo.FileName));
                // Clicked while help is open, the menu item must not start a second process.
                Click(form, "contentsToolStripMenuItem");
                Assert.Equal(first, help.Id);

                // Killing the process must clear Globals.help_opened; the loop waits up to 100
                // times 50 ms, about 5 seconds, for that.
                help.Kill();
                for (int i = 0; i < 100 && Globals.help_opened; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Click(form, "toolStripButton_Contents");
                // With the flag cleared, Contents starts a fresh process with a new Id.
                Assert.NotEqual(first, help.Id);

                // Mono's BeginInvoke throws, on a thread pool thread, for a form already closed
                // where .NET calls the handler directly; so Exited is not sent through the form.
                help.SynchronizingObject = null;
                form.Close();
                // Closing the main window must end the help process within 5 seconds.
                Assert.True(help.WaitForExit(5000));
            });
        }

        [Fact]
        public void QuickHelpPageLiesWhereMainFormLoadLooksForIt()
        {
            // Mono's WebBrowser shows nothing and keeps no Url, so only the page's place is tried.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "help", "quick_help.html")));
        }

        [Fact]
        public void AboutShowsTheProgramsVersionDateWebsiteAndForums()
        {
            Run(() =>
            {
                MainForm form = Start();
                string shown = null;
                OnDialog<AboutDialog>(d =>
                {
                    // The four labels are joined with '|' so one comparison checks them all.
                    shown = string.Join("|", Get<Label>(d, "label_Version").Text, Get<Label>(d, "label_PublishDate").Text,
                        Get<Label>(d, "label_Website").Text, Get<Label>(d, "label_Forums").Text);
                    Click(d, "button_OK");
                });
                Click(form, "toolStripButton_About");
                Assert.Equal("Version: 1.0|Published: October 2006|Website: www.product-site.example|Forums: www.product-site.example/forum", shown);
                form.Close();
            });
        }

        [Fact]
        public void WebsiteButtonsHandTheirAddressesToTheSystem()
        {
            Run(() =>
            {
                MainForm form = Start();
                // No browser here takes an address, so starting one fails.
                Assert.Throws<Win32Exception>(() => Call(form, "toolStripButton_VPW_Click", null, EventArgs.Empty));
                Assert.Throws<Win32Exception>(() => Call(form, "toolStripButton_VtF_Click", null, EventArgs.Empty));
                form.Close();
            });
        }

        [Fact]
        public void BrowseDialogsStoreOnOkAndLeaveTheBoxOnCancel()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site site = new Site("shop", "a.aspx");
                NewProject(form, site.Sln, site.Project("shop"));
                ShowProperties(form);
                Browse<ProgramDialog>(form, "button_ProjectProgramAfter", "/after");
                string old = null;
                // Reads the box as the dialog opens, types another path and cancels; the stored
                // path must stay unchanged.
                OnDialog<ProgramDialog>(d => { old = Get<TextBox>(d, "textBox_Path").Text; Type(d, "textBox_Path", "/other"); Click(d, "button_Cancel"); });
                Click(form, "button_ProjectProgramAfter");

                Assert.Equal("/after", old);
                Assert.Equal("/after", Get<TextBox>(form, "textBox_ProjectProgramAfter").Text);
                // The settings record keeps the value set on OK, not the text typed before Cancel.
                Assert.Equal("/after", Record(0).Project_ProgramAfter);
                form.Close();
            });
        }
    }
}
