/*
 * Drives the main window's Convert command end to end and checks three things: the rendered pages,
 * the order in which the before and after programs run, and the message boxes shown when no output
 * folder is set or a converted page cannot be moved. Convert answers the progress dialog by
 * polling it with a timer until its cancel button reads OK, then reads the page rows and the
 * summary label before closing it. Page maps a file name to its index in
 * Record(0).Files_OpenedFiles, so selections and check boxes address the same page the settings
 * record holds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Active_Converter.Tests.Ui;

namespace Active_Converter.Tests
{
    public class ConvertTests
    {
        /// <summary>Runs Convert and answers the dialog once its button says OK.</summary>
        static string[] Convert(MainForm form)
        {
            // Stays null if the dialog never reaches OK, so the caller's Assert.Equal fails on a
            // null array.
            string[] rows = null;
            // Registered before the click because the rows are read inside the dialog, and Convert
            // returns them straight after Click.
            OnDialog<ConvertForm>(d =>
            {
                // Polls every 100 ms; the cancel button is relabelled OK when the conversion ends,
                // and only then are the rows final.
                System.Windows.Forms.Timer wait = new System.Windows.Forms.Timer { Interval = 100 };
                wait.Tick += delegate
                {
                    Button button = Get<Button>(d, "button_Cancel");
                    if (button.Text != "OK")
                        return;
                    // Stopped first so no later tick touches a dialog that is closing.
                    wait.Stop();
                    // Each row is the file name plus the third column, e.g. 'a.aspx Converted.'.
                    rows = Get<ListView>(d, "listView_Projects").Items.Cast<ListViewItem>()
                        .Select(i => Path.GetFileName(i.Text) + " " + i.SubItems[2].Text).ToArray();
                    // The summary label goes last, e.g. '(2/2) 100%' after two converted pages.
                    rows = rows.Concat(new[] { Get<Label>(d, "label3").Text }).ToArray();
                    button.PerformClick();
                };
                wait.Start();
            });
            Click(form, "toolStripButton_Convert");
            return rows;
        }

        /// <summary>
        /// FindIndex gives the first path ending with the name, or -1 for none; a suffix match
        /// means 'b.aspx' would also hit 'ab.aspx', so site pages here never share a suffix.
        /// </summary>
        static int Page(string name)
        {
            return Array.FindIndex(Record(0).Files_OpenedFiles, f => f.EndsWith(name));
        }

        [Fact]
        public void ConvertRendersTheCheckedPagesAndRunsTheProgramsInOrder()
        {
            Run(() =>
            {
                Site site = new Site("shop");
                // The expression renders as 42, the text checked in a.html below.
                site.Write("a.aspx", "<%= 6*7 %>");
                // The loop renders three paragraphs, row 0 to row 2, so b.html shows that code
                // blocks run and not only expressions.
                site.Write("sub/b.aspx", "<% for (int i = 0; i < 3; i++) { %><p>row <%= i %></p><% } %>");
                site.Write("c.aspx", "<%= 1 %>");
                string output = site.Write("out/keep", "");
                string own = site.Write("own/keep", "");
                string log = site.Write("log", "");
                // Each script appends its own name to the log, so the log's lines give the order
                // in which the programs ran.
                Func<string, string> script = name =>
                {
                    string path = site.Write(name + ".sh", "#!/bin/sh\necho " + name + " >> " + log + "\n");
                    Process.Start("chmod", "+x " + path).WaitForExit();
                    return path;
                };
                MainForm form = Start();
                NewProject(form, site.Sln, site.Project("shop"));
                ShowProperties(form);
                Browse<FolderDialog>(form, "button_ProjectOutputFolder", Path.GetDirectoryName(output));
                Browse<ProgramDialog>(form, "button_ProjectProgramBefore", script("project-before"));
                Browse<ProgramDialog>(form, "button_ProjectProgramAfter", script("project-after"));
                // Page programs are set on a.aspx only, so page-before and page-after must each
                // appear once in the log, not once per page.
                Select(form, Page("a.aspx"));
                Browse<ProgramDialog>(form, "button_FilesProgramBefore", script("page-before"));
                Browse<ProgramDialog>(form, "button_FilesProgramAfter", script("page-after"));
                Select(form, Page("b.aspx"));
                // b.aspx gets its own folder, and b.html is expected there rather than in the
                // project folder.
                Browse<FolderDialog>(form, "button_FilesOutputFolder", Path.GetDirectoryName(own));
                // Unchecking c.aspx keeps it out of both the conversion and the count, so the
                // summary reads (2/2).
                Get<ListView>(form, "listView_files").Items[Page("c.aspx")].Checked = false;

                Assert.Equal(new[] { "a.aspx Converted.", "b.aspx Converted.", "(2/2) 100%" }, Convert(form));

                Assert.Equal("42", File.ReadAllText(Path.Combine(Path.GetDirectoryName(output), "a.html")).Trim());
                Assert.Equal("<p>row 0</p><p>row 1</p><p>row 2</p>", File.ReadAllText(Path.Combine(Path.GetDirectoryName(own), "b.html")).Trim());
                Assert.Empty(Directory.GetFiles(site.Folder, "c.html", SearchOption.AllDirectories));
                // Every page had a folder, so nothing may land in the current directory, where a
                // relative output path would put it.
                Assert.Empty(Directory.GetFiles(Environment.CurrentDirectory, "*.html"));
                Assert.Empty(Directory.GetFiles(site.Folder, "*.exe", SearchOption.AllDirectories));
                Assert.Equal(new[] { "project-before", "page-before", "page-after", "project-after" }, File.ReadAllLines(log));
                form.Close();
            });
        }

        /// <summary>
        /// With two projects and no output folder anywhere, Convert shows an error and no progress
        /// dialog; after project two gets a folder and project one is unchecked, only b.aspx
        /// converts.
        /// </summary>
        [Fact]
        public void ConvertListsOnlyCheckedProjectsAndSaysSoWhenNoPageHasAnOutputFolder()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site one = new Site("one", "a.aspx");
                Site two = new Site("two", "b.aspx");
                NewProject(form, one.Sln, one.Project("one"));
                NewProject(form, two.Sln, two.Project("two"));
                Assert.Equal("two", Get<TabControl>(form, "tabControl_Content").SelectedTab.Text);
                string message = null;
                // Takes the message box's title and closes it so the Click below can return.
                OnDialog<Form>("MessageBoxForm", m => { message = m.Text; m.Close(); });
                Click(form, "toolStripButton_Convert");
                Assert.Equal("Missing Output Folder - Error!", message);
                Assert.Empty(Application.OpenForms.OfType<ConvertForm>());

                ShowProperties(form);
                // The folder ends in '/', so trimming it and taking the parent, e.g. /tmp/x/two/
                // to /tmp/x, gives the folder holding the site.
                Browse<FolderDialog>(form, "button_ProjectOutputFolder", Path.GetDirectoryName(two.Folder.TrimEnd('/')));
                // Project one still has no folder, but unchecked it is left out and raises no
                // error.
                Get<CheckedListBox>(form, "checkedListBox_OpenedProjects").SetItemChecked(0, false);
                Assert.Equal(new[] { "b.aspx Converted.", "(1/1) 100%" }, Convert(form));
                form.Close();
            });
        }

        [Fact]
        public void OpenAndConvertGetPastASiteThatIsGoneAndAPageSavedWithoutItsCheckAndReportAFailedMove()
        {
            Run(() =>
            {
                MainForm form = Start();
                Site gone = new Site("gone", "a.aspx");
                Site shop = new Site("shop");
                // The extra dot shows that only the last extension is swapped: the output is
                // b.v2.html.
                shop.Write("b.v2.aspx", "<%= 6*7 %>");
                shop.Write("out/keep", "");
                NewProject(form, gone.Sln, gone.Project("gone"));
                NewProject(form, shop.Sln, shop.Project("shop"));
                ShowProperties(form);
                Browse<FolderDialog>(form, "button_ProjectOutputFolder", shop.Folder + "out");
                Click(form, "button_CloseProject");
                Click(form, "button_CloseProject");
                // The solution now points at a folder that does not exist, so project gone cannot
                // find its site.
                File.WriteAllText(gone.Sln, File.ReadAllText(gone.Sln).Replace(gone.Folder, gone.Folder + "moved/"));
                // Removing the element leaves the page without its saved check state, yet it must
                // still be listed with '+'.
                File.WriteAllText(shop.Project("shop"), File.ReadAllText(shop.Project("shop")).Replace("<ActiveState>true</ActiveState>", ""));

                OpenProjects(form, gone.Project("gone"), shop.Project("shop"));
                Assert.Equal(new[] { "..\\b.v2.aspx+" }, Pages(form));
                string message = null;
                OnDialog<Form>("MessageBoxForm", m => { message = m.Text; m.Close(); });
                Assert.Equal(new[] { "b.v2.aspx Converted.", "(1/1) 100%" }, Convert(form));
                Assert.Null(message);
                Assert.Equal("42", File.ReadAllText(shop.Folder + "out/b.v2.html").Trim());

                // With the output folder gone, moving the rendered page fails; the page stays in
                // the current directory and is deleted so it cannot sway the assertion at 479.
                Directory.Delete(shop.Folder + "out", true);
                Convert(form);
                File.Delete(Path.Combine(Environment.CurrentDirectory, "b.v2.html"));
                // The handler registered before the first run catches the error of the second.
                Assert.Equal("Converting Files - Error!", message);
                form.Close();
            });
        }
    }
}
