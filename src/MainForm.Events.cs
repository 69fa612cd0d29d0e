/*
 * Handles the main window's events for a set of project tabs that share one file ListView, which
 * is moved onto whichever tab is selected. Each tab's data lives in a Globals.tab_linkedlist
 * record whose Project_index_number equals that tab's index. Handlers copy the list to an array
 * and find the record for the selected tab. They then build a changed copy, pass it with the old
 * one to Tab_Manager_Replace and, in some handlers, call ProjectManager.SaveSettings.
 * Globals.project_opening_flag marks times when check changes come from code rather than the user,
 * so listView_files_ItemChecked does not save a half-filled list.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

using System.Diagnostics;

namespace Active_Converter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Removes the selected files from the current tab's project record and rebuilds its
        /// parallel per-file arrays without them. The walk assumes the selected items come in the
        /// same order as Files_OpenedFiles and that each item's text is its stored entry with
        /// VWD_ProjectPath shown as "..\", as TabSelected shows it.
        /// Example: files [a, b, c, d] with b and d selected: a is kept, b matches (temp_count 1),
        /// c is kept, d matches (temp_count 2), and the result is [a, c].
        /// </summary>
        private void DeleteFile()
        {
            if (listView_files.Items.Count > 0)
            {
                if (listView_files.SelectedItems.Count > 0)
                {
                    //Get number of items selected
                    int SelectedFilesCount = listView_files.SelectedItems.Count;
                    // Left unassigned here. All fourteen tab_info fields are set below before it
                    // is passed on, as C# requires for a struct local, so any field added to
                    // tab_info must also be copied there.
                    Globals.tab_info updated_info;

                    //get list view of all opened project info files
                    Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
                    // The loop walks this snapshot rather than tab_linkedlist itself, so calling
                    // Tab_Manager_Replace inside the loop does not disturb the enumeration.
                    Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

                    foreach (Globals.tab_info project_info in project_info_list_view)
                    {
                        if (project_info.Project_index_number == tabControl_Content.SelectedIndex)
                        {
                            //ArrayLists
                            ArrayList Files_OpenedFiles = new ArrayList();
                            ArrayList Files_OpenedFilesChecked = new ArrayList();
                            ArrayList Temp_OutputFolder = new ArrayList();
                            ArrayList Temp_ProgramBefore = new ArrayList();
                            ArrayList Temp_ProgramAfter = new ArrayList();

                            int temp_count = 0;
                            // temp_count points at the next selected item not yet matched, so each
                            // stored file is compared with only that one selected item.
                            for (int i = 0; i <= project_info.Files_OpenedFiles.Length - 1; i++)
                            {
                                //check if selected item matches the list item, if it doesnt add item
                                if (listView_files.SelectedItems[temp_count].Text != project_info.Files_OpenedFiles[i].Replace(project_info.VWD_ProjectPath, "..\\"))
                                {
                                    Files_OpenedFiles.Add(project_info.Files_OpenedFiles[i]);
                                    Files_OpenedFilesChecked.Add(project_info.Files_Checked[i]);

                                    // A per-file setting is copied only when its array has
                                    // entries. When the array is null or empty, the matching list
                                    // stays empty and ToArray later yields a zero-length array
                                    // rather than null.
                                    if (project_info.Files_OutputFolder != null && project_info.Files_OutputFolder.Length > 0)
                                        Temp_OutputFolder.Add(project_info.Files_OutputFolder[i]);

                                    if (project_info.Files_ProgramBefore != null && project_info.Files_ProgramBefore.Length > 0)
                                        Temp_ProgramBefore.Add(project_info.Files_ProgramBefore[i]);

                                    if (project_info.Files_ProgramAfter != null && project_info.Files_ProgramAfter.Length > 0)
                                        Temp_ProgramAfter.Add(project_info.Files_ProgramAfter[i]);
                                }
                                else
                                {
                                    temp_count++;
                                    // Once every selected item has matched, the remaining files
                                    // are copied in one pass and the loop stops, so SelectedItems
                                    // is never indexed past its last item.
                                    if (temp_count > (SelectedFilesCount - 1))
                                    {
                                        //add the rest of the unchecked items
                                        for (int x = (i + 1); x <= project_info.Files_OpenedFiles.Length - 1; x++)
                                        {
                                            Files_OpenedFiles.Add(project_info.Files_OpenedFiles[x]);
                                            Files_OpenedFilesChecked.Add(project_info.Files_Checked[x]);

                                            if (project_info.Files_OutputFolder != null &&  project_info.Files_OutputFolder.Length > 0)
                                                Temp_OutputFolder.Add(project_info.Files_OutputFolder[x]);

                                            if (project_info.Files_ProgramBefore != null && project_info.Files_ProgramBefore.Length > 0)
                                                Temp_ProgramBefore.Add(project_info.Files_ProgramBefore[x]);

                                            if (project_info.Files_ProgramAfter != null && project_info.Files_ProgramAfter.Length > 0)
                                                Temp_ProgramAfter.Add(project_info.Files_ProgramAfter[x]);
                                        }
                                        break;
                                    }
                                }
                            }

                            // ArrayList.ToArray with an element type returns typed arrays, which
                            // can be cast to string[] and bool[] for the struct fields.
                            string[] Files_List = (string[])(Files_OpenedFiles.ToArray(typeof(string)));
                            bool[] Files_CheckedList = (bool[])(Files_OpenedFilesChecked.ToArray(typeof(bool)));
                            string[] Files_OutputFolderList = (string[])(Temp_OutputFolder.ToArray(typeof(string)));
                            string[] Files_ProgramBeforeList = (string[])(Temp_ProgramBefore.ToArray(typeof(string)));
                            string[] Files_ProgramAfterList = (string[])(Temp_ProgramAfter.ToArray(typeof(string)));

                            Files_OpenedFiles = null;
                            Files_OpenedFilesChecked = null;
                            Temp_OutputFolder = null;
                            Temp_ProgramBefore = null;
                            Temp_ProgramAfter = null;

                            updated_info.Files_OpenedFiles = Files_List;
                            updated_info.Files_Checked = Files_CheckedList;
                            updated_info.Project_index_number = tabControl_Content.SelectedIndex;
                            updated_info.Files_OutputFolder = Files_OutputFolderList;
                            updated_info.Files_ProgramAfter = Files_ProgramAfterList;
                            updated_info.Files_ProgramBefore = Files_ProgramBeforeList;

                            updated_info.Project_OutputFolder = project_info.Project_OutputFolder;
                            updated_info.Project_ProgramBefore = project_info.Project_ProgramBefore;
                            updated_info.Project_ProgramAfter = project_info.Project_ProgramAfter;
                            updated_info.ProjectName = project_info.ProjectName;
                            updated_info.VWD_ProjectPath = project_info.VWD_ProjectPath;
                            updated_info.VWD_file = project_info.VWD_file;
                            updated_info.ATHP_ProjectFile = project_info.ATHP_ProjectFile;
                            updated_info.Project_Checked = project_info.Project_Checked;

                            Tab_Manager_Replace(updated_info, project_info);
                            Files_OutputFolder();
                            Files_ProgramBefore();
                            Files_ProgramAfter();

                            // Settings are saved for this record's index, which is the selected
                            // tab index matched above.
                            ProjectManager.SaveSettings(project_info.Project_index_number);

                            // Removing an item also drops it from SelectedItems, so the next
                            // selected item moves to position 0. The count was taken before any
                            // removal: with two items selected, SelectedItems[0] is removed twice.
                            for (int i = 0; i <= SelectedFilesCount - 1; i++)
                            {
                                listView_files.SelectedItems[0].Remove();
                            }
                        }
                    }
                }
            }
        }

        private void toolStripButton_OpenProject_Click(object sender, EventArgs e)
        {
            OpenProjects();
        }

        private void toolStripButton_CheckAll_Click(object sender, EventArgs e)
        {
            CheckAll();
        }

        private void toolStripButton_UncheckAll_Click(object sender, EventArgs e)
        {
            UncheckAll();
        }

        private void ContextMenuItem_CheckAll_Click(object sender, EventArgs e)
        {
            CheckAll();
        }

        private void ContextMenuItem_UncheckAll_Click(object sender, EventArgs e)
        {
            UncheckAll();
        }

        private void tabControl_Content_Selected(object sender, TabControlEventArgs e)
        {
            TabSelected();
        }

        /// <summary>
        /// Adds a tab page with the given title. When the page just added makes TabCount 1, the
        /// shared listView_files is set up, given its event handlers and placed on that page. Later
        /// tabs receive the list when TabSelected moves it.
        /// </summary>
        private void NewTab(string title)
        {
            TabPage new_tab = new TabPage();

            new_tab.Text = title;
            new_tab.UseVisualStyleBackColor = true;
            new_tab.Location = new System.Drawing.Point(4, 22);
            new_tab.Padding = new System.Windows.Forms.Padding(3);
            new_tab.Size = new System.Drawing.Size(478, 287);
            new_tab.Name = "Project Tab";
            new_tab.ImageIndex = 13;

            tabControl_Content.Controls.Add(new_tab);

            if (tabControl_Content.TabCount == 1)
            {
                listView_files.CheckBoxes = true;

                listView_files.Dock = System.Windows.Forms.DockStyle.Fill;
                listView_files.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                listView_files.FullRowSelect = true;
                listView_files.HideSelection = false;
                listView_files.Location = new System.Drawing.Point(3, 3);
                listView_files.Name = "listView_files";
                listView_files.Size = new System.Drawing.Size(636, 565);
                listView_files.TabIndex = 2;
                listView_files.UseCompatibleStateImageBehavior = false;
                listView_files.View = System.Windows.Forms.View.List;
                
                listView_files.ItemChecked += new ItemCheckedEventHandler(listView_files_ItemChecked);
                listView_files.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(listView_files_ItemSelectionChanged);
                listView_files.ItemMouseHover += new ListViewItemMouseHoverEventHandler(listView_files_ItemMouseHover);
                listView_files.Resize += new EventHandler(listView_files_Resize);
                listView_files.KeyDown += new KeyEventHandler(listView_files_KeyDown);

                // Puts the shared list on page 0; TabSelected later reparents it to whichever page
                // is selected.
                listView_files.Parent = tabControl_Content.TabPages[0];

                button_CloseProject.Visible = true;
                this.toolStripButton_Convert.Enabled = true;
            }
        }

        private void listView_files_Resize(object sender, EventArgs e)
        {
        }

        //hover over a file will display details of file in a tooltip
        private void listView_files_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

            foreach (Globals.tab_info project_info in project_info_list_view)
            {
                if (project_info.Project_index_number == tabControl_Content.SelectedIndex && project_info.Files_OpenedFiles != null && project_info.Files_OpenedFiles.Length > 0)
                {
                    // e.Item.Index is used as a file position in all four parallel arrays, which
                    // relies on TabSelected having filled the list in Files_OpenedFiles order.
                    toolTip_FileInfo.SetToolTip(listView_files, "File Name: " + project_info.Files_OpenedFiles[e.Item.Index] + "\n" + "Output Folder: " + project_info.Files_OutputFolder[e.Item.Index] + "\n" + "Program Before: " + project_info.Files_ProgramBefore[e.Item.Index] + "\n" + "Program After: " + project_info.Files_ProgramAfter[e.Item.Index]);                  
                }
            }
        }

        //used to check and uncheck items
        private Globals.tab_info info_container = new Globals.tab_info();

        /// <summary>
        /// One ListView serves every tab: it is moved between tab pages rather than created per
        /// tab, so its items always show the selected tab's files.
        /// </summary>
        private System.Windows.Forms.ListView listView_files = new System.Windows.Forms.ListView();

        /// <summary>
        /// Rebuilds the selected project's Files_Checked from every item's check state, in list
        /// order, then saves; for example, three items that are checked, unchecked, checked give
        /// [true, false, true]. Setting Checked from code raises this event too, so checking five
        /// items saves five times. While project_opening_flag is true the event is ignored, which
        /// keeps TabSelected's item-by-item filling from storing a partial array.
        /// </summary>
        private void listView_files_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!Globals.project_opening_flag)
            {
                Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
                Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

                foreach (Globals.tab_info project_info in project_info_list_view)
                {
                    if (project_info.Project_index_number == tabControl_Content.SelectedIndex && project_info.Files_OpenedFiles != null && project_info.Files_OpenedFiles.Length > 0)
                    {
                        ArrayList temp_checked = new ArrayList();

                        for (int i = 0; i <= listView_files.Items.Count - 1; i++)
                        {
                            if (listView_files.Items[i].Checked == true)
                                temp_checked.Add(true);
                            else
                                temp_checked.Add(false);
                        }

                        // info_container is reused across calls and all its fields are overwritten
                        // from the current record below. Any field added to tab_info must be
                        // copied here too, or it keeps an earlier value.
                        info_container.Files_Checked = (bool[])(temp_checked.ToArray(typeof(bool)));
                        temp_checked = null;

                        info_container.Project_index_number = project_info.Project_index_number;
                        info_container.Files_OpenedFiles = project_info.Files_OpenedFiles;
                        info_container.Files_OutputFolder = project_info.Files_OutputFolder;
                        info_container.Files_ProgramAfter = project_info.Files_ProgramAfter;
                        info_container.Files_ProgramBefore = project_info.Files_ProgramBefore;
                        info_container.Project_OutputFolder = project_info.Project_OutputFolder;
                        info_container.Project_ProgramBefore = project_info.Project_ProgramBefore;
                        info_container.Project_ProgramAfter = project_info.Project_ProgramAfter;
                        info_container.ProjectName = project_info.ProjectName;
                        info_container.VWD_ProjectPath = project_info.VWD_ProjectPath;
                        info_container.VWD_file = project_info.VWD_file;
                        info_container.ATHP_ProjectFile = project_info.ATHP_ProjectFile;
                        info_container.Project_Checked = project_info.Project_Checked;

                        Tab_Manager_Replace(info_container, project_info);
                        ProjectManager.SaveSettings(project_info.Project_index_number);
                    }
                }

                // The status counts are refreshed even when no record matched the selected tab.
                toolStripStatusLabel_FileCount.Text = "Files: " + listView_files.Items.Count.ToString();
                toolStripStatusLabel_SelectedCount.Text = "Selected Files: " + listView_files.SelectedItems.Count.ToString();
            }
        }

        /// <summary>
        /// Shows the selected tab's record: it moves the shared list onto the tab, fills the
        /// project text boxes and labels, then refills the list from Files_OpenedFiles with check
        /// marks from Files_Checked. project_opening_flag is held through the whole refill so the
        /// ItemChecked events it raises are not saved back.
        /// </summary>
        private void TabSelected()
        {
            Globals.project_opening_flag = true;

            Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

            listView_files.Parent = tabControl_Content.SelectedTab;
            // Clearing first makes the i-th item added below Items[i], and it makes the selected
            // count shown in the status bar 0 here.
            listView_files.Items.Clear();

            foreach (Globals.tab_info project_info in project_info_list_view)
            {
                if (project_info.Project_index_number == tabControl_Content.SelectedIndex)
                {
                    textBox_ProjectOutputFolder.Text = project_info.Project_OutputFolder;
                    textBox_ProjectProgramBefore.Text = project_info.Project_ProgramBefore;
                    textBox_ProjectProgramAfter.Text = project_info.Project_ProgramAfter;

                    label_ProjectName.Text = project_info.ProjectName;
                    label_ATHPProjectFile.Text = project_info.ATHP_ProjectFile;
                    label_VWDProjectFile.Text = project_info.VWD_file;
                    label_VWDProjectPath.Text = project_info.VWD_ProjectPath;

                    //clear files group box
                    textBox_FilesOutputFolder.Text = "";
                    textBox_FilesProgramAfter.Text = "";
                    textBox_FilesProgramBefore.Text = "";

                    // A null file array shows zero counts, while an empty non-null array leaves
                    // the earlier counts in place.
                    if (project_info.Files_OpenedFiles != null)
                    {
                        if (project_info.Files_OpenedFiles.Length > 0)
                        {

                            toolStripStatusLabel_FileCount.Text = "Files: " + project_info.Files_OpenedFiles.Length.ToString();
                            toolStripStatusLabel_SelectedCount.Text = "Selected Files: " + listView_files.SelectedItems.Count.ToString();
                        }
                    }
                    else
                    {
                        toolStripStatusLabel_FileCount.Text = "Files: 0";
                        toolStripStatusLabel_SelectedCount.Text = "Selected Files: 0";
                    }
                    break;
                }
            }

            foreach (Globals.tab_info project_info in project_info_list_view)
            {
                if (project_info.Files_Checked != null)
                {
                    if (project_info.Files_Checked != null && project_info.Project_index_number == tabControl_Content.SelectedIndex)
                    {
                        // The loop length comes from Files_Checked, so Files_OpenedFiles must have
                        // at least as many entries. Each path is shown with VWD_ProjectPath
                        // replaced by "..\": with VWD_ProjectPath "C:\Site\", the file
                        // "C:\Site\a.aspx" appears as "..\a.aspx".
                        for (int i = 0; i <= project_info.Files_Checked.Length - 1; i++)
                        {
                            string temp_path = project_info.Files_OpenedFiles[i].Replace(project_info.VWD_ProjectPath, ("..\\"));

                            if (project_info.Files_Checked != null)
                            {                            
                                if (project_info.Files_Checked[i] == true)
                                {
                                    listView_files.Items.Add(temp_path);
                                    listView_files.Items[i].Checked = true;
                                }
                                else
                                {
                                    listView_files.Items.Add(temp_path);
                                    listView_files.Items[i].Checked = false;
                                }
                            }
                        }
                        break;
                    }
                }
            }
            
            project_info_list_view = null;
            // From here on, check changes made by the user reach listView_files_ItemChecked and
            // are saved.
            Globals.project_opening_flag = false;
        }

        /// <summary>
        /// Starts the process_EditProject component with the selected project's VWD_file as its
        /// file name; the one component is reused and its FileName replaced on each launch.
        /// </summary>
        private void EditProject()
        {
            //open the visual studio project    
            Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

            foreach (Globals.tab_info project_info in project_info_list_view)
            {
                if (project_info.Project_index_number == tabControl_Content.SelectedIndex)
                {
                    //open program, pass the VWD file to the program
                    this.process_EditProject.StartInfo.FileName = (project_info.VWD_file);
                    this.process_EditProject.Start();
                }
            }
        }

        /// <summary>
        /// Each assignment raises ItemChecked, so while project_opening_flag is clear the record is
        /// rebuilt and saved once per item.
        /// </summary>
        private void CheckAll()
        {
            if (listView_files.Items.Count > 0)
            {
                for (int i = 0; i <= listView_files.Items.Count - 1; i++)
                {
                    listView_files.Items[i].Checked = true;
                }
            }
        }

        private void toolStripButton_Convert_Click(object sender, EventArgs e)
        {
            ConvertChecked();
           
        }

        private void timer_info_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel_Info.Text = "Ready";
            toolStripStatusLabel_Info.ForeColor = System.Drawing.Color.Blue;
            timer_status.Stop();
        }

        private void ContextMenuItem_SelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void ContextMenuItem_EditFile_Click(object sender, EventArgs e)
        {
            Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

            foreach (Globals.tab_info project_info in project_info_list_view)
            {
                if (project_info.Project_index_number == tabControl_Content.SelectedIndex)
                {
                    // The list position is the file index, as in listView_files_ItemMouseHover.
                    foreach (ListViewItem item in listView_files.SelectedItems)
                    {
                        // Files are launched one after another through the same process component,
                        // each replacing its FileName.
                        this.process_EditProject.StartInfo.FileName = project_info.Files_OpenedFiles[item.Index];
                        this.process_EditProject.Start();
                    }
                }
            }
        }

        private void checkedListBox_OpenedProjects_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The list entries and the tabs share one index.
            Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

            foreach (Globals.tab_info project_info in project_info_list_view)
            {
                if (project_info.Project_index_number == e.Index)
                {
                    // ItemCheck fires before the box changes, so the new state comes from
                    // e.NewValue. The copy is edited because a struct foreach variable cannot have
                    // its fields assigned.
                    Globals.tab_info checked_info = project_info;
                    checked_info.Project_Checked = (e.NewValue == CheckState.Checked);
                    Tab_Manager_Replace(checked_info, project_info);
                }
            }
        }

        private void toolStripButton_EditProject_Click(object sender, EventArgs e)
        {
            EditProject();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // InitSettings runs before LoadSettings, and RecentFiles is read only after both.
            SettingsManager.InitSettings();
            SettingsManager.LoadSettings();

            // Filled as the other places fill it after saving the recent list.
            int i = 0;
            // Empty entries are skipped and i counts only added items, so, starting from an empty
            // menu, DropDownItems[i] is the item just added; names run RecentFile0, RecentFile1
            // and so on.
            foreach (string recent_item in SettingsManager.RecentFiles)
            {
                if (recent_item != "")
                {
                    toolStripDropDownButton_RecentProjects.DropDownItems.Add(recent_item);
                    toolStripDropDownButton_RecentProjects.DropDownItems[i].Name = "RecentFile" + i.ToString();
                    toolStripDropDownButton_RecentProjects.DropDownItems[i].Click += new EventHandler(RecentFileMenuItemEvent_Click);
                    i++;
                }
            }
        }

        private void toolStripButton_Refresh_Click(object sender, EventArgs e)
        {
            RefreshProject();
        }

        private void tabControl_Sidebar_Selected(object sender, TabControlEventArgs e)
        {
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Whenever the window is activated with at least one tab open, the project is
            // refreshed, unless a resize, tab refill, conversion or About dialog has raised
            // project_opening_flag.
            if (!Globals.project_opening_flag && tabControl_Content.TabCount > 0)
                RefreshProject();
        }

        private void RecentFileMenuItemEvent_Click(object sender, EventArgs e)
        {
            // The menu item's text is the recent file path itself, passed on as a one-element
            // array.
            OpenProjects(new string[] { ((ToolStripItem)sender).Text });
        }

        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
            // Raised from ResizeBegin until ResizeEnd, so check changes and activations during a
            // resize are ignored.
            Globals.project_opening_flag = true;
        }

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            Globals.project_opening_flag = false;
        }

        private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
        {
            Globals.project_opening_flag = true;

            // ShowDialog does not dispose the form when it closes, so it is disposed here; the
            // flag stays raised while the dialog is open.
            AboutDialog display_about = new AboutDialog();
            display_about.ShowDialog();
            display_about.Dispose();
            display_about = null;

            Globals.project_opening_flag = false;
        }

        private void toolStripButton_SelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();

        }

        private void SelectAll()
        {
            if (listView_files.Items.Count > 0)
            {
                for (int i = 0; i <= listView_files.Items.Count - 1; i++)
                {
                    listView_files.Items[i].Selected = true;
                }
            }
        }

        private void toolStripButton_CheckSelected_Click(object sender, EventArgs e)
        {
            CheckSelected();
        }

        private void toolStripButton_UncheckSelected_Click(object sender, EventArgs e)
        {
            UncheckSelected();
        }

        private void toolStripButton_Contents_Click(object sender, EventArgs e)
        {
            // Launches help.exe from the program folder only if it is not already marked as open.
            if(!Globals.help_opened)
            {
                this.process_help.StartInfo.FileName = (Application.StartupPath + "\\help.exe");
                this.process_help.Start();
                Globals.help_opened = true;
            }
        }

        private void toolStripButton_VPW_Click(object sender, EventArgs e)
        {
            // Process.Start hands the website string from Program_Info, set in MainForm_Load, to
            // the shell.
            System.Diagnostics.Process.Start(Globals.Program_Info.program_website);
        }

        private void toolStripButton_VtF_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Globals.Program_Info.forums);
        }

        private void toolStripButton_About_Click(object sender, EventArgs e)
        {
            Globals.project_opening_flag = true;

            AboutDialog display_about = new AboutDialog();
            display_about.ShowDialog();
            display_about.Dispose();
            display_about = null;

            Globals.project_opening_flag = false;
        }

        private void projectTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl_Menu.SelectedIndex = 0;
        }

        private void editTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl_Menu.SelectedIndex = 1;
        }

        private void helpTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl_Menu.SelectedIndex = 2;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //close opened process if its still opened backg
            if(!String.IsNullOrEmpty(process_help.StartInfo.FileName) && !process_help.HasExited)
            {
                // Reaching here needs a non-empty FileName, which is set only once help has been
                // launched. Without that test, HasExited would throw because no process would be
                // associated with the component.
                process_help.Kill();
            }

        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Globals.help_opened)
            {
                this.process_help.StartInfo.FileName = (Application.StartupPath + "\\help.exe");
                this.process_help.Start();
                Globals.help_opened = true;
            }
        }

        private void process_help_Exited(object sender, EventArgs e)
        {
            Globals.help_opened = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://secure.bmtmicro.com/servlets/Orders.ShoppingCart?CID=YOUR_VENDOR_ID&PRODUCTID=YOUR_PRODUCT_ID");
        }

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Both flags start cleared so check changes, activations and help launches are handled
            // normally.
            Globals.project_opening_flag = false;
            Globals.help_opened = false;

            //references for info side tab 'About'
            Globals.Program_Info.program_website = "www.product-site.example";
            Globals.Program_Info.forums = "www.product-site.example/forum";
            Globals.Program_Info.version = "1.0";
            Globals.Program_Info.publish_date = "October 2006";
            Globals.Program_Info.program_exe = "Active Converter.exe";

            //display quick help file
            webBrowser_QuickHelp.Navigate(Path.GetDirectoryName(Application.ExecutablePath) + "\\help\\quick_help.html");
        }

        private void checkedListBox_OpenedProjects_MouseClick(object sender, MouseEventArgs e)
        {
            // SelectedIndex is -1 when no entry is selected. Otherwise the entry index doubles as
            // the tab index, and changing the tab raises tabControl_Content_Selected, which calls
            // TabSelected.
            if (checkedListBox_OpenedProjects.SelectedIndex >= 0)
                tabControl_Content.SelectedIndex = checkedListBox_OpenedProjects.SelectedIndex;
        }

        private void toolStripButton_NewProject_Click(object sender, EventArgs e)
        {     
            NewProject();
  
        }

        private void button_CloseProject_Click(object sender, EventArgs e)
        {
            CloseProject();
        }

        /// <summary>
        /// Opens ConvertForm only when some checked project has at least one checked file. For
        /// example, a checked project A with files [false, false] and an unchecked project B with
        /// [true] give no dialog, because B is skipped and A has nothing checked.
        /// project_opening_flag stays raised until the dialog closes.
        /// </summary>
        private void ConvertChecked()
        {
            Globals.project_opening_flag = true;
            Globals.tab_info[] project_info_list_view = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(project_info_list_view, 0);

            bool ready_to_convert = false;
            //check if items are checked
            foreach (Globals.tab_info project_info in project_info_list_view)
            {
                if (project_info.Project_Checked == true && project_info.Files_Checked != null)
                {
                    foreach (bool item in project_info.Files_Checked)
                    {
                        if (item == true)
                        {
                            ready_to_convert = true;
                        }
                    }
                }
            }

            if (ready_to_convert)
            {
                ConvertForm convert_form = new ConvertForm();
                convert_form.ShowDialog();
                convert_form = null;
            }

            Globals.project_opening_flag = false;
        }
    }
}
