/*
 * Opens saved converter projects into tabs of the main form and keeps the recent-projects menu up
 * to date. OpenProjects loads each project's settings through ProjectManager and adds a tab and a
 * checked list entry for it. It then passes the record to OpenProjects_ProjectValidator, which
 * re-reads the linked VWD file through Open_VWD_Projects and matches the saved per-file arrays
 * against the .aspx files now on disk. Each validated record is appended to Globals.tab_linkedlist
 * and points at its tab through Project_index_number. Globals.project_opening_flag stays true for
 * the whole run, and at the end the recent list is merged, deduplicated, saved and the menu
 * rebuilt.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Cache;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;
using System.Web;
using System.Resources;
using System.Data;
using System.Data.OleDb;

namespace Active_Converter
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{       
        /// <summary>
        /// Opens every project file in files unless a tab already holds it, selects the last one
        /// opened, and then updates the recent-projects list and menu. Files already open are not
        /// reloaded: their tab is selected once and a red status notice starts timer_status.
        /// </summary>
        private void OpenProjects(string[] files)
        {
            // Raised for the whole call and lowered only at the end of the recent-files block,
            // after every tab has been built.
            Globals.project_opening_flag = true;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            string[] projects_temp = files;
            // A snapshot of the records open before this call, used to detect files that are
            // already open; records added below are not in it.
            Globals.tab_info[] tab_array = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(tab_array, 0);
            bool has_opened = false;
            bool notification_sent = false;
            ArrayList al = new ArrayList();
            // With no tabs open there is nothing to compare against, so the else branch opens
            // every file directly.
            if (tabControl_Content.TabCount > 0)
            {
                //remove already open projects from Add
                foreach (Globals.tab_info lst in tab_array)
                {
                    // For each requested file, a match on ATHP_ProjectFile against any open record
                    // sends it to the notice path; otherwise it is queued in al for opening.
                    foreach (string str in files)
                    {
                        foreach (Globals.tab_info ti in tab_array)
                        {
                            if (str == ti.ATHP_ProjectFile)
                            {
                                has_opened = true;
                                break;
                            }
                        }
                        if (has_opened == true)
                        {
                           
                            // Only the first duplicate found selects its tab and shows the notice;
                            // later duplicates are skipped silently.
                            if (notification_sent == false)
                            {
                                foreach (Globals.tab_info ti in tab_array)
                                {
                                    if (ti.ATHP_ProjectFile == str)
                                    {
                                        tabControl_Content.SelectedIndex = ti.Project_index_number;
                                        checkedListBox_OpenedProjects.SelectedIndex = tabControl_Content.SelectedIndex;
                                        toolStripStatusLabel_Info.Text = "The project you tried to open has already been open.";
                                        toolStripStatusLabel_Info.ForeColor = Color.Red;
                                        timer_status.Start();

                                        notification_sent = true;
                                        
                                    }
                                }
                            }
                            // Reset so the next file in files is tested from scratch.
                            has_opened = false;
                        }
                        else
                        {
                            al.Add(str);
                        }
                    }
                    string[] new_projects = (string[])al.ToArray(typeof(string));
                    // From here the recent list receives only the newly opened files, not the
                    // duplicates that were skipped.
                    projects_temp = new_projects;
                    foreach (string proj in new_projects)
                    {
                        Globals.tab_info ATHP_project = ProjectManager.LoadSettings(proj);
                        // Only VWD_ProjectPath is taken from this read; the validator below reads
                        // the same VWD file again for the file list.
                        Globals.tab_info VWD_project = Open_VWD_Projects(ATHP_project.VWD_file);

                        NewTab(ATHP_project.ProjectName);
                        this.checkedListBox_OpenedProjects.Items.Add(ATHP_project.ProjectName, true);


                        // tab_info is a struct filled field by field, so every field must be
                        // assigned before it is passed on; a new field in tab_info has to be set
                        // here and in the else branch too.
                        Globals.tab_info new_project;
                        new_project.Files_Checked = ATHP_project.Files_Checked;

                        // Both branches give TabCount - 1, the index of the last tab, which after
                        // NewTab is taken as this project's tab.
                        if (Globals.tab_linkedlist.Count > 1)
                        {
                            new_project.Project_index_number = tabControl_Content.TabCount - 1;
                        }
                        else
                        {
                            new_project.Project_index_number = tabControl_Content.TabCount - 1;
                        }

                        new_project.Files_OpenedFiles = ATHP_project.Files_OpenedFiles;
                        new_project.Files_OutputFolder = ATHP_project.Files_OutputFolder;
                        new_project.Files_ProgramAfter = ATHP_project.Files_ProgramAfter;
                        new_project.Files_ProgramBefore = ATHP_project.Files_ProgramBefore;
                        new_project.Project_OutputFolder = ATHP_project.Project_OutputFolder;
                        new_project.Project_ProgramAfter = ATHP_project.Project_ProgramAfter;
                        new_project.Project_ProgramBefore = ATHP_project.Project_ProgramBefore;
                        new_project.ProjectName = ATHP_project.ProjectName;
                        new_project.VWD_ProjectPath = VWD_project.VWD_ProjectPath;
                        new_project.VWD_file = ATHP_project.VWD_file;
                        new_project.ATHP_ProjectFile = proj;
                        new_project.Project_Checked = true;

                        // Replaces the saved file arrays with ones matched to the .aspx files
                        // currently on disk; the record stored below is the validated one, not
                        // new_project.
                        Globals.tab_info ATHP_project_container = OpenProjects_ProjectValidator(new_project);

                        Globals.tab_linkedlist.AddLast(ATHP_project_container);

                        tabControl_Content.SelectedIndex = ATHP_project_container.Project_index_number;
                        // A first tab is selected as it is added, so the set above may not show its files.
                        TabSelected();
                        // Keeps the opened-projects list selection on the same index as the tab,
                        // which assumes both list the projects in the same order.
                        checkedListBox_OpenedProjects.SelectedIndex = tabControl_Content.SelectedIndex;
                    }
                    // Ends the outer loop after its first pass, so the requested files are
                    // processed once however many tabs are open.
                    break;
                }
            }
            else
            {
                // Same steps as above without the duplicate check, since no project is open yet.
                foreach (string proj in files)
                {
                    Globals.tab_info ATHP_project = ProjectManager.LoadSettings(proj);
                    Globals.tab_info VWD_project = Open_VWD_Projects(ATHP_project.VWD_file);

                    NewTab(ATHP_project.ProjectName);
                    this.checkedListBox_OpenedProjects.Items.Add(ATHP_project.ProjectName, true);
                    
                    Globals.tab_info new_project;
                    new_project.Files_Checked = ATHP_project.Files_Checked;

                    if (Globals.tab_linkedlist.Count > 0)
                    {
                        new_project.Project_index_number = tabControl_Content.TabCount - 1;
                    }
                    else
                    {
                        new_project.Project_index_number = tabControl_Content.TabCount - 1;
                    }

                    new_project.Files_OpenedFiles = ATHP_project.Files_OpenedFiles;
                    new_project.Files_OutputFolder = ATHP_project.Files_OutputFolder;
                    new_project.Files_ProgramAfter = ATHP_project.Files_ProgramAfter;
                    new_project.Files_ProgramBefore = ATHP_project.Files_ProgramBefore;
                    new_project.Project_OutputFolder = ATHP_project.Project_OutputFolder;
                    new_project.Project_ProgramAfter = ATHP_project.Project_ProgramAfter;
                    new_project.Project_ProgramBefore = ATHP_project.Project_ProgramBefore;
                    new_project.ProjectName = ATHP_project.ProjectName;
                    new_project.VWD_ProjectPath = VWD_project.VWD_ProjectPath;
                    new_project.VWD_file = ATHP_project.VWD_file;
                    new_project.ATHP_ProjectFile = proj;
                    new_project.Project_Checked = true;

                    Globals.tab_info ATHP_project_container = OpenProjects_ProjectValidator(new_project);

                    Globals.tab_linkedlist.AddLast(ATHP_project_container);

                    tabControl_Content.SelectedIndex = ATHP_project_container.Project_index_number;
                    // A first tab is selected as it is added, so the set above may not show its files.
                    TabSelected();
                    checkedListBox_OpenedProjects.SelectedIndex = tabControl_Content.SelectedIndex;
                }
            }
					{//Last Opened File save

						// Merges the files just opened in front of the saved recent list. The
						// merge happens only when fewer than six were opened and a saved list
						// exists; otherwise the opened files alone become the list.
						if (projects_temp.Length < 6 && SettingsManager.RecentFiles != null) 
						{
							// New files come first, so the newest entries head the list. Example:
							// opening A with saved [B,A,C,D,E,F] gives [A,B,A,C,D,E,F].
							string[] temp_array = new string[projects_temp.Length + SettingsManager.RecentFiles.Length];
							projects_temp.CopyTo(temp_array,0);
							SettingsManager.RecentFiles.CopyTo(temp_array,projects_temp.Length);

							ArrayList al_temp = new ArrayList();

							int cc = 0;
							foreach (string str in temp_array)
							{
								al_temp.Add(str);
								// Stops after the sixth item because cc is checked after each add,
								// so at most six entries are kept; the example becomes
								// [A,B,A,C,D,E].
								if (cc == 5) break;
								cc += 1;
							}

							temp_array = (string[])al_temp.ToArray(typeof(string));

							// Compacts in place and ignores the returned count; the example
							// becomes [A,B,C,D,E,null].
							FilterDuplicates(temp_array);

							for (int i = 0;i<=temp_array.Length-1;i++) 
							{
								// The trailing nulls left by FilterDuplicates become empty
								// strings, which the menu loop below skips.
								if (temp_array[i] == null) temp_array.SetValue("",i);
							}

							Globals.RecentFiles = temp_array;
						}
						else
						{
							Globals.RecentFiles = projects_temp;
						}
						
						// Only the recent-file list is passed; the other three arguments are null.
						SettingsManager.SaveSettings(null,null,null,Globals.RecentFiles);
						this.toolStripDropDownButton_RecentProjects.DropDownItems.Clear();
						// The menu below is built from SettingsManager.RecentFiles after this
						// reload, not from Globals.RecentFiles directly.
						SettingsManager.LoadSettings();
			
						int i2 = 0;
						foreach( string temp in SettingsManager.RecentFiles )
						{
							if (temp != "")
							{
								this.toolStripDropDownButton_RecentProjects.DropDownItems.Add(temp);
								// i2 counts only the items added since the Clear above, so
								// DropDownItems[i2] is the item just added even when empty entries
								// are skipped; names run RecentFile0, RecentFile1 and so on.
								this.toolStripDropDownButton_RecentProjects.DropDownItems[i2].Name = "RecentFile" + i2.ToString();
								this.toolStripDropDownButton_RecentProjects.DropDownItems[i2].Click += new System.EventHandler(this.RecentFileMenuItemEvent_Click);
								i2 += 1;
							}
						}
						Globals.project_opening_flag = false;
						// Project actions and the sidebar are enabled once at least one open call
						// has finished.
						this.toolStripButton_RefreshProject.Enabled = true;
						this.toolStripButton_EditProject.Enabled = true;
						this.tabControl_Sidebar.Enabled = true;
					}
				
        }
        /// <summary>
        /// Builds a file list from a VWD project file. The path comes from the third double-quoted
        /// value on its fourth line. Every .aspx file in that folder and in its direct subfolders
        /// is listed, each marked as checked. Callers here read the file list, VWD_ProjectPath and
        /// VWD_file; the index number they use comes from the loaded project instead.
        /// </summary>
        private Globals.tab_info Open_VWD_Projects(string file_path)
        {
            // Only the first four lines are read; the fourth must exist and contain at least three
            // quoted values.
            FileStream fl = new FileStream(file_path, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fl);
            string path = "";

            //skip header
            for (int i = 0; i <= 3; i++)
            {
                path = sr.ReadLine();
            }
            sr.Close();
            fl.Close();

            // Splitting on quotes puts quoted text at odd indices 1, 3 and 5, so index 5 is the
            // third quoted value.
            string[] projectpath = path.Split('"');

            ArrayList al_aspx = new ArrayList();
            ArrayList al_bools = new ArrayList();

            // A relative path is resolved against the process's current directory, not against the
            // VWD file's folder.
            string ppath = Path.GetFullPath(projectpath[5]);
            string[] projectpath_array = ppath.Split(Path.DirectorySeparatorChar);
            // Takes the second-to-last path segment. With a trailing separator, "C:\Sites\Shop\"
            // splits to [C:, Sites, Shop, ""] and gives Shop; without one it gives the parent
            // folder's name.
            string projectname = projectpath_array[projectpath_array.Length - 2];

            DirectoryInfo di = new DirectoryInfo(ppath);
            if (di.Exists)
            {
                foreach (System.IO.FileSystemInfo fi in di.GetFileSystemInfos("*." + "aspx"))
                {
                    al_aspx.Add(fi.FullName);
                    al_bools.Add(true);
                }
            }
            //open subdir aspxs
            DirectoryInfo[] dis_temp = di.Exists ? di.GetDirectories() : new DirectoryInfo[0];

            foreach (DirectoryInfo di1 in dis_temp)
            {
                if (di.Exists)
                {
                    System.IO.FileSystemInfo[] fi_temp = di1.GetFileSystemInfos("*." + "aspx");

                    if (fi_temp.Length > 0)
                    {
                        foreach (System.IO.FileSystemInfo fi in fi_temp)
                        {
                            al_aspx.Add(fi.FullName);
                            al_bools.Add(true);
                        }
                    }
                }
            }

            string[] new_array = (string[])al_aspx.ToArray(typeof(string));
            bool[] bools = (bool[])al_bools.ToArray(typeof(bool));


            return new Globals.tab_info {Files_Checked = bools, Files_OpenedFiles = new_array, Files_OutputFolder = null, Files_ProgramAfter = null, Files_ProgramBefore = null, Project_index_number = 2, Project_OutputFolder = null, Project_ProgramAfter = null, Project_ProgramBefore = null, ProjectName = projectname, VWD_ProjectPath = ppath, VWD_file = file_path};
        }
        /// <summary>
        /// Matches a project's saved per-file arrays to the .aspx files now found for its VWD file.
        /// Kept entries carry their saved checked state, output folder and before/after programs;
        /// new entries are checked with empty settings. If no .aspx files are found, every per-file
        /// array is null.
        /// </summary>
        private Globals.tab_info OpenProjects_ProjectValidator(Globals.tab_info Project_container)
        {
            int count_temp = 0;

            // Reads the VWD file again so the comparison uses the current folder contents.
            Globals.tab_info VWD_project = Open_VWD_Projects(Project_container.VWD_file);

            string[] Files_OpenedFiles; 
            bool[] Files_Checked; 

            //only update code
            string[] Files_OutputFolder; 
            string[] Files_ProgramBefore; 
            string[] Files_ProgramAfter;

            ArrayList Files_OpenedFilesal = new ArrayList();
            ArrayList Files_Checkedal = new ArrayList();

            ArrayList Files_OutputFolderal = new ArrayList();
            ArrayList Files_ProgramBeforeal = new ArrayList();
            ArrayList Files_ProgramAfteral = new ArrayList();

            if (VWD_project.Files_OpenedFiles.Length > 0)
            {
                // Runs when the disk now lists fewer files than were saved. Otherwise the else
                // branch only appends files missing from the saved list.
                if (Project_container.Files_OpenedFiles != null && VWD_project.Files_OpenedFiles.Length < Project_container.Files_OpenedFiles.Length) //Hvis der er fjernet nogle filer
                {
                    for (int i = 0; i <= Project_container.Files_OpenedFiles.Length - 1; i++)
                    {
                        // Walks the saved list with i and the disk list with count_temp, keeping a
                        // saved entry only when it equals the next disk path. This works when the
                        // disk list is the saved list with items removed and order unchanged.
                        // Example: saved [a,b,c], disk [a,c]: a kept, b skipped, c kept.
                        if (VWD_project.Files_OpenedFiles[count_temp] == Project_container.Files_OpenedFiles[i])
                        {
                            Files_OpenedFilesal.Add(Project_container.Files_OpenedFiles[i]);
                            Files_Checkedal.Add(Project_container.Files_Checked[i]);
                            // Per-file settings are copied only when the saved array is non-null
                            // and non-empty; otherwise the result for that setting is an empty
                            // array.
                            if (Project_container.Files_OutputFolder != null && Project_container.Files_OutputFolder.Length > 0) Files_OutputFolderal.Add(Project_container.Files_OutputFolder[i]);
                            if (Project_container.Files_ProgramBefore != null && Project_container.Files_ProgramBefore.Length > 0) Files_ProgramBeforeal.Add(Project_container.Files_ProgramBefore[i]);
                            if (Project_container.Files_ProgramAfter != null && Project_container.Files_ProgramAfter.Length > 0) Files_ProgramAfteral.Add(Project_container.Files_ProgramAfter[i]);

                            // Stops once the last disk path is matched, so trailing saved entries
                            // are not compared against an index past the disk list.
                            if (count_temp >= VWD_project.Files_OpenedFiles.Length-1) break;
                            count_temp += 1;
                        }
                    }

                    Files_OpenedFiles = (string[])(Files_OpenedFilesal.ToArray(typeof(string)));
                    Files_Checked = (bool[])(Files_Checkedal.ToArray(typeof(bool)));
                    Files_OutputFolder = (string[])(Files_OutputFolderal.ToArray(typeof(string)));
                    Files_ProgramBefore = (string[])(Files_ProgramBeforeal.ToArray(typeof(string)));
                    Files_ProgramAfter = (string[])(Files_ProgramAfteral.ToArray(typeof(string)));

                    Files_OpenedFilesal = null;
                    Files_Checkedal = null;
                    Files_OutputFolderal = null;
                    Files_ProgramBeforeal = null;
                    Files_ProgramAfteral = null;
                }
                else //hvis der er tilføjet nye filer
                {
                    // exist is reset after each disk path, so every path is tested against the
                    // whole saved list on its own.
                    bool exist = false;

                    if (Project_container.Files_OpenedFiles != null)
                    {
                        foreach (string path1 in VWD_project.Files_OpenedFiles) //segment til at skrive nye filer 
                        {
                            foreach (string path2 in Project_container.Files_OpenedFiles)
                            {
                                if (path1 == path2)
                                {
                                    exist = true;
                                    break;
                                }
                            }
                            if (exist == true) exist = false;
                            else Files_OpenedFilesal.Add(path1);
                        }

                        string[] Files_OpenedFiles_temp = (string[])(Files_OpenedFilesal.ToArray(typeof(string)));

                        // Saved entries keep their positions and new paths are appended after
                        // them, so all per-file arrays below must grow by the same count to stay
                        // aligned by index.
                        Files_OpenedFiles = new string[Project_container.Files_OpenedFiles.Length + Files_OpenedFiles_temp.Length];
                        Project_container.Files_OpenedFiles.CopyTo(Files_OpenedFiles, 0);
                        Files_OpenedFiles_temp.CopyTo(Files_OpenedFiles, Project_container.Files_OpenedFiles.Length);

                        foreach (string path in Files_OpenedFiles_temp) Files_Checkedal.Add(true);

                        bool[] Files_Checked_temp = (bool[])(Files_Checkedal.ToArray(typeof(bool)));

                        // Reads the Length of the saved Files_Checked, Files_OutputFolder,
                        // Files_ProgramBefore and Files_ProgramAfter arrays, so all four must be
                        // non-null whenever Files_OpenedFiles is.
                        Files_Checked = new bool[Project_container.Files_Checked.Length + Files_Checked_temp.Length];
                        Project_container.Files_Checked.CopyTo(Files_Checked, 0);
                        Files_Checked_temp.CopyTo(Files_Checked, Project_container.Files_Checked.Length);

                        // New files get empty output folder and program entries, matching the
                        // empty defaults used when a project has no saved file list.
                        foreach (string path in Files_OpenedFiles_temp) //segment til at skrive nye filer 
                        {
                            Files_OutputFolderal.Add("");
                        }

                        string[] Files_OutputFolder_temp = (string[])(Files_OutputFolderal.ToArray(typeof(string)));

                        Files_OutputFolder = new string[Project_container.Files_OutputFolder.Length + Files_OutputFolder_temp.Length];
                        Project_container.Files_OutputFolder.CopyTo(Files_OutputFolder, 0);
                        Files_OutputFolder_temp.CopyTo(Files_OutputFolder, Project_container.Files_OutputFolder.Length);

                        foreach (string path in Files_OpenedFiles_temp) //segment til at skrive nye filer 
                        {
                            Files_ProgramBeforeal.Add("");
                        }

                        string[] Files_ProgramBefore_temp = (string[])(Files_ProgramBeforeal.ToArray(typeof(string)));

                        Files_ProgramBefore = new string[Project_container.Files_ProgramBefore.Length + Files_ProgramBefore_temp.Length];
                        Project_container.Files_ProgramBefore.CopyTo(Files_ProgramBefore, 0);
                        Files_ProgramBefore_temp.CopyTo(Files_ProgramBefore, Project_container.Files_ProgramBefore.Length);


                        foreach (string path in Files_OpenedFiles_temp) //segment til at skrive nye filer 
                        {
                            Files_ProgramAfteral.Add("");
                        }

                        string[] Files_ProgramAfter_temp = (string[])(Files_ProgramAfteral.ToArray(typeof(string)));

                        Files_ProgramAfter = new string[Project_container.Files_ProgramAfter.Length + Files_ProgramAfter_temp.Length];
                        Project_container.Files_ProgramAfter.CopyTo(Files_ProgramAfter, 0);
                        Files_ProgramAfter_temp.CopyTo(Files_ProgramAfter, Project_container.Files_ProgramAfter.Length);
                    }
                    else // hvis der ikke findes andre filer end aspx
                    {
                        // No saved file list, so the disk list is taken as is, every file checked
                        // and every per-file setting empty.
                        Files_OpenedFiles = VWD_project.Files_OpenedFiles;

                        foreach (string path in VWD_project.Files_OpenedFiles) 
                        {
                            Files_Checkedal.Add(true);
                        }

                        Files_Checked = (bool[])(Files_Checkedal.ToArray(typeof(bool)));

                        foreach (string path in VWD_project.Files_OpenedFiles) //segment til at skrive nye filer 
                        {
                            Files_OutputFolderal.Add("");
                        }
                        
                        Files_OutputFolder = (string[])(Files_OutputFolderal.ToArray(typeof(string)));
                        
                        foreach (string path in VWD_project.Files_OpenedFiles) //segment til at skrive nye filer 
                        {
                            Files_ProgramBeforeal.Add("");
                        }

                        Files_ProgramBefore = (string[])(Files_ProgramBeforeal.ToArray(typeof(string)));


                        foreach (string path in VWD_project.Files_OpenedFiles) //segment til at skrive nye filer 
                        {
                            Files_ProgramAfteral.Add("");
                        }

                        Files_ProgramAfter = (string[])(Files_ProgramAfteral.ToArray(typeof(string)));
                    }
                    Files_OpenedFilesal = null;
                    Files_Checkedal = null;
                    Files_OutputFolderal = null;
                    Files_ProgramBeforeal = null;
                    Files_ProgramAfteral = null;


                }
            }
            else //Files_OpenedFiles.Length <= 0
            {
                Files_OpenedFiles = null;
                Files_Checked = null;
                Files_OutputFolder = null;
                Files_ProgramBefore = null;
                Files_ProgramAfter = null;
            }

            // Project-level settings, name, index, project file and checked state come from the
            // loaded record; the VWD path and file come from the fresh read.
            Globals.tab_info ValidatedProject = new Globals.tab_info
            {
                Files_OpenedFiles = Files_OpenedFiles,
                Files_Checked = Files_Checked,
                Project_index_number = Project_container.Project_index_number,

                Files_OutputFolder = Files_OutputFolder,
                Files_ProgramAfter = Files_ProgramAfter,
                Files_ProgramBefore = Files_ProgramBefore,

                Project_OutputFolder = Project_container.Project_OutputFolder,
                Project_ProgramBefore = Project_container.Project_ProgramBefore,
                Project_ProgramAfter = Project_container.Project_ProgramAfter,

                ProjectName = Project_container.ProjectName,
                VWD_ProjectPath = VWD_project.VWD_ProjectPath,
                VWD_file = VWD_project.VWD_file,

                ATHP_ProjectFile = Project_container.ATHP_ProjectFile,
                Project_Checked = Project_container.Project_Checked
            };

            return ValidatedProject;
        }
        /// <summary>
        /// Removes repeated values in place, moving the first occurrences to the front in their
        /// original order and filling the freed tail with null; returns how many were removed.
        /// Example: [A,B,A,C] becomes [A,B,C,null] and returns 1.
        /// </summary>
        private int FilterDuplicates(Array arr)
        {
            int count = 0;
            // Values are compared by their Equals and hash code, so strings match by content.
            Hashtable h = new Hashtable(arr.Length * 2);
            for (int i = 0; i < arr.Length; i++)
            {
                object item = arr.GetValue(i);
                if (h.Contains(item))
                {
                    arr.SetValue(null, i);
                    count += 1;
                }
                else
                {
                    h.Add(item, null);
                    if (count > 0)
                    {
                        // count is the number of holes so far, so a unique item moves back that
                        // many places and its old slot is cleared.
                        arr.SetValue(item, i - count);
                        arr.SetValue(null, i);
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// Clears a status notice such as the red already-open message and stops the timer, so the
        /// reset happens once per Start.
        /// </summary>
        private void timer_status_Tick(object sender, System.EventArgs e)
        {
            this.toolStripStatusLabel_Info.Text = "Ready";
            this.toolStripStatusLabel_Info.ForeColor = Color.Black;
            this.timer_status.Stop();
        }
        /// <summary>
        /// Checks every item in listView_files that is currently selected, matching items by their
        /// text.
        /// </summary>
        private void CheckSelected()
        {
            if (this.listView_files.SelectedItems.Count > 0)
            {
                int temp_count = 0;
                for (int i = 0; i <= listView_files.Items.Count - 1; i++)
                {
                    // temp_count points at the next selected item to find, which assumes
                    // SelectedItems follows the order of Items; the loop stops after the last
                    // selected item is matched.
                    if (listView_files.SelectedItems[temp_count].Text == listView_files.Items[i].Text)
                    {
                        listView_files.Items[i].Checked = true;
                        if (temp_count >= listView_files.SelectedItems.Count-1) break;
                        temp_count += 1;
                    }
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
