/*
 * Covers the page list of an opened project: check boxes, check commands, per-page settings,
 * deleting and refreshing pages, and handing files to the system. OpenShop creates a project from
 * a site, and Reopen closes it and opens it again from its file, which separates values held only
 * in the form from values written to the project file. Protected handlers are invoked through
 * reflection to simulate mouse hover, key presses and window activation.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Active_Converter.Tests.Ui;

namespace Active_Converter.Tests
{
    public class PageListTests
    {
        static MainForm OpenShop(Site site)
        {
            MainForm form = Start();
            NewProject(form, site.Sln, site.Project("shop"));
            return form;
        }

        static void Reopen(MainForm form, Site site)
        {
            Click(form, "button_CloseProject");
            OpenProjects(form, site.Project("shop"));
        }

        [Fact]
        public void CheckBoxesAreSavedAtOnce()
        {
            Run(() =>
            {
                Site site = new Site("shop", "a.aspx", "b.aspx", "c.aspx", "d.aspx");
                MainForm form = OpenShop(site);
                ListView list = Get<ListView>(form, "listView_files");
                // Texts are taken before unchecking so the same rows can be found after reopening.
                string[] unchecked_pages = { list.Items[1].Text, list.Items[3].Text };
                list.Items[1].Checked = false;
                list.Items[3].Checked = false;

                // No save command runs in between, so the check boxes must be written the moment
                // they change.
                Reopen(form, site);

                // The ListView fetched before Reopen is read again, so the reopened project fills
                // the same control.
                Assert.Equal(unchecked_pages, list.Items.Cast<ListViewItem>().Where(i => !i.Checked).Select(i => i.Text));
                form.Close();
            });
        }

        [Fact]
        public void CheckCommandsWorkFromTheToolbarAndTheContextMenu()
        {
            Run(() =>
            {
                MainForm form = OpenShop(new Site("shop", "a.aspx", "b.aspx", "c.aspx", "d.aspx"));
                ListView list = Get<ListView>(form, "listView_files");
                // From all unchecked, checking rows 1 and 3 gives false, true, false, true.
                Click(form, "toolStripButton_UncheckAll");
                Select(form, 1, 3);
                Click(form, "ContextMenuItem_CheckSelected");
                Assert.Equal(new[] { false, true, false, true }, Record(0).Files_Checked);
                // Row 1 alone is selected and unchecked, leaving only row 3 checked.
                Select(form, 1);
                Click(form, "toolStripButton_UncheckSelected");
                Assert.Equal(new[] { false, false, false, true }, Record(0).Files_Checked);
                // Select All selects rows without checking them, so only the selection count is
                // tested.
                Click(form, "ContextMenuItem_SelectAll");
                Assert.Equal(4, list.SelectedItems.Count);
                Click(form, "ContextMenuItem_UncheckAll");
                Assert.Equal(new[] { false, false, false, false }, Record(0).Files_Checked);
                Click(form, "toolStripButton_CheckAll");
                Assert.Equal(new[] { true, true, true, true }, Record(0).Files_Checked);
                form.Close();
            });
        }

        [Fact]
        public void PageSettingsAreStoredForTheSelectedPagesOnly()
        {
            Run(() =>
            {
                Site site = new Site("shop", "a.aspx", "b.aspx", "c.aspx", "d.aspx");
                MainForm form = OpenShop(site);
                ShowProperties(form);
                // Rows 0 and 2 are selected together so the folder and program are stored for
                // both.
                Select(form, 0, 2);
                Browse<FolderDialog>(form, "button_FilesOutputFolder", "/pages");
                Browse<ProgramDialog>(form, "button_FilesProgramBefore", "/before");

                Reopen(form, site);
                // Row 2 still shows both values after reopening, so they were written to the file.
                Select(form, 2);
                Assert.Equal("/pages", Get<TextBox>(form, "textBox_FilesOutputFolder").Text);
                Assert.Equal("/before", Get<TextBox>(form, "textBox_FilesProgramBefore").Text);
                ListView list = Get<ListView>(form, "listView_files");
                // OnItemMouseHover is protected, so reflection raises the hover that fills the
                // tool tip.
                typeof(ListView).GetMethod("OnItemMouseHover", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(list, new object[] { new ListViewItemMouseHoverEventArgs(list.Items[2]) });
                // The tool tip lists the page's settings one per line, here its folder and its
                // before program.
                Assert.Contains("Output Folder: /pages\nProgram Before: /before", Get<ToolTip>(form, "toolTip_FileInfo").GetToolTip(list));
                Select(form, 1);
                // Row 1 was not selected when the values were set, so its box is empty.
                Assert.Equal("", Get<TextBox>(form, "textBox_FilesOutputFolder").Text);

                Select(form, 0);
                // Clearing row 0's folder leaves row 2's; null entries are read as empty, giving
                // '', '', '/pages', ''.
                Click(form, "button_Clear_FilesFolder");
                Assert.Equal(new[] { "", "", "/pages", "" }, Record(0).Files_OutputFolder.Select(f => f ?? ""));
                form.Close();
            });
        }

        [Fact]
        public void DeleteKeyRemovesTheSelectedPageFromTheListAndTheProject()
        {
            Run(() =>
            {
                Site site = new Site("shop", "a.aspx", "b.aspx", "c.aspx");
                MainForm form = OpenShop(site);
                ListView list = Get<ListView>(form, "listView_files");
                // The path is taken before deleting so it can be sought both in memory and in the
                // saved file.
                string removed = Record(0).Files_OpenedFiles[1];
                Select(form, 1);
                // OnKeyDown is protected; invoking it delivers Delete as if pressed on the list.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(list, new object[] { new KeyEventArgs(Keys.Delete) });

                Assert.Equal(2, list.Items.Count);
                Assert.DoesNotContain(removed, Record(0).Files_OpenedFiles);
                // LoadSettings reads the project file itself, so this shows the removal was saved.
                Assert.DoesNotContain(removed, ProjectManager.LoadSettings(site.Project("shop")).Files_OpenedFiles);
                form.Close();
            });
        }

        [Fact]
        public void RefreshTakesInNewPagesAndDropsRemovedOnesKeepingTheOthersSettings()
        {
            Run(() =>
            {
                Site site = new Site("shop", "a.aspx", "b.aspx", "c.aspx");
                MainForm form = OpenShop(site);
                ShowProperties(form);
                // The kept page is tracked by path, not index, because the refresh below can shift
                // its position.
                string kept = Record(0).Files_OpenedFiles[2];
                Select(form, 2);
                Browse<FolderDialog>(form, "button_FilesOutputFolder", "/kept");
                Get<ListView>(form, "listView_files").Items[2].Checked = false;

                string added = site.Write("new.aspx", "");
                // Raising Activated makes the form pick up new.aspx without a refresh click.
                typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
                Assert.Equal(added, Record(0).Files_OpenedFiles.Last());
                // New pages go at the end of both the stored list and the displayed list.
                Assert.Equal("..\\new.aspx+", Pages(form).Last());

                string dropped = Record(0).Files_OpenedFiles[0];
                File.Delete(dropped);
                // Of the four pages a, b, c and new, deleting a leaves three after the refresh.
                Click(form, "toolStripButton_RefreshProject");
                Assert.DoesNotContain(dropped, Record(0).Files_OpenedFiles);
                Assert.Equal(3, Pages(form).Length);
                // The folder and the unchecked state set earlier must follow the kept page to its
                // new index.
                int index = Array.IndexOf(Record(0).Files_OpenedFiles, kept);
                Assert.Equal("/kept", Record(0).Files_OutputFolder[index]);
                Assert.False(Record(0).Files_Checked[index]);
                form.Close();
            });
        }

        [Fact]
        public void EditProjectAndEditFileHandTheirFilesToTheSystem()
        {
            Run(() =>
            {
                Site site = new Site("shop", "a.aspx", "b.aspx");
                MainForm form = OpenShop(site);
                // One Process is reused for both commands, so its StartInfo shows the last file
                // handed over even when starting fails.
                System.Diagnostics.Process process = Get<System.Diagnostics.Process>(form, "process_EditProject");

                // No program here opens a solution file or a page, so starting them fails.
                Assert.Throws<Win32Exception>(() => Call(form, "toolStripButton_EditProject_Click", null, EventArgs.Empty));
                // Edit Project hands over the site's solution file, not the project file.
                Assert.Equal(site.Sln, process.StartInfo.FileName);
                Select(form, 1);
                Assert.Throws<Win32Exception>(() => Call(form, "ContextMenuItem_EditFile_Click", null, EventArgs.Empty));
                // Edit File hands over the path of the selected page.
                Assert.Equal(Record(0).Files_OpenedFiles[1], process.StartInfo.FileName);
                form.Close();
            });
        }
    }
}
