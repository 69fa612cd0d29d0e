/*
 * Drives the program's main window through its project actions and checks what the window and the
 * shared open-project records show afterwards. Each test builds throwaway web sites on disk with
 * Site, then runs inside Ui.Run on the helpers' message-loop thread. Dialogs are answered by
 * OnDialog timers, which must be armed before the click that opens the dialog, because ShowDialog
 * blocks until the answer closes it. Ui.Start clears Globals.tab_linkedlist, so no test sees
 * records left by an earlier one.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Active_Converter.Tests.Ui;

namespace Active_Converter.Tests
{
    public class ProjectsTests
    {
        [Fact]
        public void NewProjectListsTheSitesPagesAllChecked()
        {
            Run(() =>
            {
                MainForm form = Start();
                // Of these five files the test expects only the three .aspx pages at most one
                // folder deep to be listed: notes.txt and sub/deep/d.aspx must not appear.
                Site site = new Site("shop", "a.aspx", "b.aspx", "sub/c.aspx", "notes.txt", "sub/deep/d.aspx");
                NewProject(form, site.Sln, site.Project("shop"));

                Assert.Equal("shop", Get<TabControl>(form, "tabControl_Content").SelectedTab.Text);
                // Pages adds "+" for a checked row and "-" for an unchecked one, so "..\\a.aspx+"
                // means a listed, checked page; sorting makes the check independent of list order.
                Assert.Equal(new[] { "..\\a.aspx+", "..\\b.aspx+", "..\\sub/c.aspx+" }, Pages(form).OrderBy(p => p));
                Assert.Equal("Files: 3", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_FileCount").Text);
                Assert.True(File.Exists(site.Project("shop")));
                CheckedListBox list = Get<CheckedListBox>(form, "checkedListBox_OpenedProjects");
                Assert.Equal(new object[] { "shop" }, list.Items.Cast<object>());
                Assert.True(list.GetItemChecked(0));
                form.Close();
            });
        }

        [Fact]
        public void NewProjectOpensNothingForCancelOrAProjectFileAlreadyOpen()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site site = new Site("shop", "a.aspx");
                // The dialog is given a solution path before Cancel, so an empty tab control shows
                // that Cancel discards typed input rather than merely lacking it.
                OnDialog<NewProjectDialog>(d => { Type(d, "textBox_VWD", site.Sln); Click(d, "button_Cancel"); });
                Click(form, "toolStripButton_NewProject");
                Assert.Equal(0, Get<TabControl>(form, "tabControl_Content").TabCount);

                NewProject(form, site.Sln, site.Project("shop"));
                // A different solution paired with a project file that is already open must be
                // refused, leaving one tab, one list entry and a red message.
                NewProject(form, new Site("other", "b.aspx").Sln, site.Project("shop"));

                Assert.Equal(1, Get<TabControl>(form, "tabControl_Content").TabCount);
                Assert.Single(Get<CheckedListBox>(form, "checkedListBox_OpenedProjects").Items);
                ToolStripStatusLabel info = Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_Info");
                Assert.Equal("The project you tried to open has already been open.", info.Text);
                Assert.Equal(System.Drawing.Color.Red, info.ForeColor);

                // The recent list is checked only after one more cancelled dialog, and the shop
                // project file must still be first.
                OnDialog<NewProjectDialog>(d => Click(d, "button_Cancel"));
                Click(form, "toolStripButton_NewProject");
                Assert.Equal(site.Project("shop"), SettingsManager.RecentFiles[0]);
                form.Close();
            });
        }

        [Fact]
        public void ProjectAndPageSettingsComeBackWhereTheyWereSaved()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site site = new Site("shop", "a.aspx", "b.aspx");
                NewProject(form, site.Sln, site.Project("shop"));
                ShowProperties(form);
                Browse<FolderDialog>(form, "button_ProjectOutputFolder", "/out");
                Assert.Equal("/out", Get<Label>(form, "label_ProjectOutputFolder").Text);
                Browse<ProgramDialog>(form, "button_ProjectProgramBefore", "/project-before");
                Browse<ProgramDialog>(form, "button_ProjectProgramAfter", "/project-after");
                // Index 1 is b.aspx, so the page-level programs set next belong to that page
                // alone, and reopening must bring them back for the same page.
                Select(form, 1);
                Browse<ProgramDialog>(form, "button_FilesProgramBefore", "/page-before");
                Browse<ProgramDialog>(form, "button_FilesProgramAfter", "/page-after");
                // Closing the project is what the later reopen relies on: the values read at 80 to
                // 86 can only come from what was saved to the project file.
                Click(form, "button_CloseProject");

                OpenProjects(form, site.Project("shop"));

                Assert.Equal("/out", Get<TextBox>(form, "textBox_ProjectOutputFolder").Text);
                Assert.Equal("/project-before", Get<TextBox>(form, "textBox_ProjectProgramBefore").Text);
                Assert.Equal("/project-after", Get<TextBox>(form, "textBox_ProjectProgramAfter").Text);
                Assert.Equal("/project-before", Get<Label>(form, "label_ProjectProgramBefore").Text);
                Select(form, 1);
                Assert.Equal("/page-before", Get<TextBox>(form, "textBox_FilesProgramBefore").Text);
                Assert.Equal("/page-after", Get<TextBox>(form, "textBox_FilesProgramAfter").Text);
                form.Close();
            });
        }

        [Fact]
        public void OpenProjectsOpensSeveralWithTheirChecksAndRemembersTheirFolder()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site one = new Site("one", "a.aspx", "b.aspx");
                Site two = new Site("two", "c.aspx");
                NewProject(form, one.Sln, one.Project("one"));
                // Unchecking a.aspx in project one before closing is expected to come back as
                // Files_Checked {false, true} once the project is reopened.
                Get<ListView>(form, "listView_files").Items[0].Checked = false;
                NewProject(form, two.Sln, two.Project("two"));
                Click(form, "button_CloseProject");
                Click(form, "button_CloseProject");

                // Both project files go through one Open dialog, and the tabs and list must keep
                // that order: one, then two.
                OpenProjects(form, one.Project("one"), two.Project("two"));

                Assert.Equal(new[] { "one", "two" }, Get<TabControl>(form, "tabControl_Content").TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(new object[] { "one", "two" }, Get<CheckedListBox>(form, "checkedListBox_OpenedProjects").Items.Cast<object>());
                Assert.Equal(new[] { false, true }, Record(0).Files_Checked);
                // Only c.aspx shows, because the last project opened, two, holds the selected tab.
                Assert.Equal(new[] { "..\\c.aspx+" }, Pages(form));

                // Each Site lives under its own random temp folder, so one and two have different
                // folders; the dialog is expected to start in the first one's.
                string folder = null;
                OnDialog<Form>("DialogForm", d => { folder = Get<OpenFileDialog>(form, "OpenProjectDialog").InitialDirectory; d.Close(); });
                Click(form, "toolStripButton_OpenProjects");
                Assert.Equal(Path.GetDirectoryName(one.Project("one")), folder);

                // Reopening a single project after others are already open must still select that
                // project's tab.
                Site three = new Site("three", "d.aspx");
                NewProject(form, three.Sln, three.Project("three"));
                Click(form, "button_CloseProject");
                OpenProjects(form, three.Project("three"));
                Assert.Equal("three", Get<TabControl>(form, "tabControl_Content").SelectedTab.Text);
                form.Close();
            });
        }

        [Fact]
        public void RecentProjectsAreKeptBesideTheProgramAndOpenAfterARestart()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site site = new Site("shop", "a.aspx");
                Site three = new Site("three", "c.aspx");
                NewProject(form, three.Sln, three.Project("three"));
                NewProject(form, site.Sln, site.Project("shop"));
                // Closing the form is expected to write the recent list to disk, since the next
                // Start builds a fresh window that can read it only from there.
                form.Close();

                form = Start();
                ToolStripDropDownButton recent = Get<ToolStripDropDownButton>(form, "toolStripDropDownButton_RecentProjects");
                // Shop was opened last, so it heads the recent drop-down after the restart, and
                // clicking it must reopen the project with its page.
                Assert.Equal(site.Project("shop"), recent.DropDownItems[0].Text);
                recent.DropDownItems[0].PerformClick();

                Assert.Equal("shop", Get<TabControl>(form, "tabControl_Content").SelectedTab.Text);
                Assert.Equal(new[] { "..\\a.aspx+" }, Pages(form));
                DataSet settings = new DataSet();
                settings.ReadXml(Path.Combine(Application.StartupPath, "Settings.xml"));
                // Exactly six RecentFile columns are expected in the settings table, although only
                // two projects were opened so far.
                Assert.Equal(6, settings.Tables["settings"].Columns.Cast<DataColumn>().Count(c => c.ColumnName.StartsWith("RecentFile")));

                // The project file for "two" sits in shop's parent folder, beside shop.athp, while
                // its solution comes from a separate site.
                NewProject(form, new Site("two", "b.aspx").Sln, site.Project("two"));
                Get<TabControl>(form, "tabControl_Content").SelectedIndex = 1;
                Get<ListView>(form, "listView_files").Items[0].Checked = false;
                // After editing a page check in tab 1, choosing three from the recent list must
                // still end with three's tab selected.
                recent.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == three.Project("three")).PerformClick();
                Assert.Equal("three", Get<TabControl>(form, "tabControl_Content").SelectedTab.Text);
                form.Close();
            });
        }

        [Fact]
        public void TheProjectsListFollowsTheTabsAndShowsTheProjectClicked()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site one = new Site("one", "a.aspx", "b.aspx");
                Site two = new Site("two", "c.aspx");
                NewProject(form, one.Sln, one.Project("one"));
                NewProject(form, two.Sln, two.Project("two"));
                CheckedListBox list = Get<CheckedListBox>(form, "checkedListBox_OpenedProjects");
                TabControl tabs = Get<TabControl>(form, "tabControl_Content");

                list.SelectedIndex = 1;
                // The handler is invoked by reflection on the index already selected, because a
                // synthetic click at these coordinates would not pick the item itself; the tab,
                // page list and labels must follow project two.
                Call(form, "checkedListBox_OpenedProjects_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 5, 20, 0));
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal(new[] { "..\\c.aspx+" }, Pages(form));
                Assert.Equal("two", Get<Label>(form, "label_ProjectName").Text);
                Assert.Equal(two.Sln, Get<Label>(form, "label_VWDProjectFile").Text);

                // Toggling an item's check is expected to reach the shared record's
                // Project_Checked at once, in both directions.
                list.SetItemChecked(1, false);
                Assert.False(Record(1).Project_Checked);
                list.SetItemChecked(1, true);
                Assert.True(Record(1).Project_Checked);

                // Closing removes the selected project, two, from both the tabs and the list,
                // leaving one.
                Click(form, "button_CloseProject");
                Assert.Equal(new[] { "one" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(new object[] { "one" }, list.Items.Cast<object>());
                form.Close();
            });
        }
    }
}
