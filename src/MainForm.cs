/*
 * Manages the project tabs of the main window. It opens saved project files into tabs, closes the
 * selected one, refreshes that project's file list from the VWD project file it names, and
 * unchecks rows in the file list view. Globals.tab_linkedlist holds one tab_info per open project,
 * and each entry's Project_index_number must equal the project's position in tabControl_Content
 * and in checkedListBox_OpenedProjects, because every method finds the current project by
 * comparing that number with the selected tab index. CloseProject renumbers the entries after a
 * removal to keep that match, and OpenProjects appends new entries at the last tab index.
 * RefreshProject merges the freshly read file list into the stored entry, saves it through
 * ProjectManager and redraws listView_files, while OpenProjects also maintains the recent-projects
 * list in SettingsManager and rebuilds its drop-down.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Web;
using System.Security.Permissions;

namespace Active_Converter
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// Disabled by CloseProject when the last project closes and enabled again by OpenProjects
		/// after files are opened.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl_Sidebar;
		private System.Windows.Forms.TabPage tabPage_Projects;
		private System.Windows.Forms.TabPage tabPage_Properties;
		/// <summary>
		/// Holds one item per open project at the same position as its tab page; CloseProject
		/// removes the item at the tab's index and OpenProjects adds new items already checked.
		/// </summary>
		private System.Windows.Forms.CheckedListBox checkedListBox_OpenedProjects;
		private System.Windows.Forms.TabPage tabPage_QuickHelp;
		private System.Windows.Forms.WebBrowser webBrowser_QuickHelp;
		private System.Windows.Forms.GroupBox groupBox_Projects;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_FileCount;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button_FilesOutputFolder;
		private System.Windows.Forms.TextBox textBox_FilesOutputFolder;
		private System.Windows.Forms.TextBox textBox_ProjectProgramAfter;
		private System.Windows.Forms.Button button_ProjectProgramAfter;
		private System.Windows.Forms.TextBox textBox_ProjectProgramBefore;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button_ProjectProgramBefore;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog;
		private System.Windows.Forms.OpenFileDialog OpenFolderDialog;
		/// <summary>
		/// OpenProjects reads FileNames, so one pick can return several project files;
		/// InitialDirectory is seeded from the last folder stored in settings.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog OpenProjectDialog;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_EditFile;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_CheckAll;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_UncheckAll;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Hidden by CloseProject once no tabs are left.
		/// </summary>
		private System.Windows.Forms.Button button_CloseProject;
		/// <summary>
		/// One tab page per open project; its SelectedIndex is the key matched against
		/// Project_index_number to find the current tab_info.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl_Content;
		private System.Windows.Forms.GroupBox groupBox_Project;
		private System.Windows.Forms.GroupBox groupBox_Files;
		private System.Windows.Forms.OpenFileDialog OpenProgramDialog;
		private System.Windows.Forms.ToolTip toolTip_Info;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_ProjectOutputFolder;
		private System.Windows.Forms.Button button_ProjectOutputFolder;
		private System.Windows.Forms.Button button_FilesProgramAfter;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox_FilesProgramAfter;
		private System.Windows.Forms.TextBox textBox_FilesProgramBefore;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button button_FilesProgramBefore;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button button_Clear_FilesAfter;
		private System.Windows.Forms.Button button_Clear_FilesBefore;
		private System.Windows.Forms.Button button_Clear_FilesFolder;
		private System.Windows.Forms.Button button_Clear_ProjectFolder;
		private System.Windows.Forms.Button button_Clear_ProjectAfter;
		private System.Windows.Forms.Button button_Clear_ProjectBefore;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_SelectedCount;
		/// <summary>
		/// OpenProjects writes its already-open notice here in red.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Info;
		/// <summary>
		/// Started by OpenProjects right after the already-open notice is shown on the status
		/// label.
		/// </summary>
		private System.Windows.Forms.Timer timer_status;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_SelectAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Diagnostics.Process process_EditProject;
		private System.Windows.Forms.ToolTip toolTip_FileInfo;
		private System.Windows.Forms.GroupBox groupBox_ProjectInfo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ProjectInfo;
		private System.Windows.Forms.Label label_PN;
		private System.Windows.Forms.Label label_ProjectName;
		private System.Windows.Forms.Label label_APF;
		private System.Windows.Forms.Label label_ATHPProjectFile;
		private System.Windows.Forms.Label label_VPF;
		private System.Windows.Forms.Label label_VWDProjectFile;
		private System.Windows.Forms.Label label_VWDPP;
		private System.Windows.Forms.Label label_VWDProjectPath;
		private System.Windows.Forms.Label label_POF;
		private System.Windows.Forms.Label label_ProjectOutputFolder;
		private System.Windows.Forms.Label label_PPB;
		private System.Windows.Forms.Label label_ProjectProgramBefore;
		private System.Windows.Forms.Label label_PPA;
		private System.Windows.Forms.Label label_ProjectProgramAfter;
		private System.Windows.Forms.ToolTip toolTip_ProjectInfo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_UncheckSelected;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_CheckSelected;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabControl tabControl_Menu;
		private System.Windows.Forms.TabPage tabPage_Edit;
		private System.Windows.Forms.TabPage tabPage_Project;
		private System.Windows.Forms.TabPage tabPage_Help;
		private System.Windows.Forms.ToolStrip toolStrip_Projects;
		private System.Windows.Forms.ToolStripButton toolStripButton_NewProject;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator_1;
		private System.Windows.Forms.ToolStrip toolStrip_Edit;
		private System.Windows.Forms.ToolStripButton toolStripButton_SelectAll;
		private System.Windows.Forms.ToolStrip toolStrip_Help;
		private System.Windows.Forms.ToolStripButton toolStripButton_Contents;
		private System.Windows.Forms.ToolStripButton toolStripButton_OpenProjects;
		/// <summary>
		/// Rebuilt at the end of OpenProjects from the saved recent-files list, with one item per
		/// non-empty entry.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_RecentProjects;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator_2;
		private System.Windows.Forms.ToolStripButton toolStripButton_EditProject;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator_7;
		private System.Windows.Forms.ToolStripButton toolStripButton_Convert;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator_4;
		private System.Windows.Forms.ToolStripButton toolStripButton_CheckAll;
		private System.Windows.Forms.ToolStripButton toolStripButton_UncheckAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator_5;
		private System.Windows.Forms.ToolStripButton toolStripButton_CheckSelected;
		private System.Windows.Forms.ToolStripButton toolStripButton_UncheckSelected;
		private System.Windows.Forms.ToolStripButton toolStripButton_VPW;
		private System.Windows.Forms.ToolStripButton toolStripButton_VtF;
		private System.Windows.Forms.ToolStripButton toolStripButton_About;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator_6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.Label label_MenuText;
		private System.Windows.Forms.MenuStrip menuStrip_Shortcuts;
		private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openProjectsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem projectTabToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editTabToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpTabToolStripMenuItem;
		/// <summary>
		/// Enabled after projects are opened and disabled when the last project is closed.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton_RefreshProject;
		public System.Windows.Forms.ImageList imageList_menu;
		private System.Diagnostics.Process process_help;
		private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button button1;
		
		
		/// <summary>
		/// Closes the project on the selected tab by removing its tab page, its sidebar list item
		/// and its tab_info entry. It then moves the selection back one tab and renumbers the
		/// remaining entries so that Project_index_number again equals tab position. It does
		/// nothing when no tab is open. When the last tab goes, it switches off the project
		/// controls and blanks every info label and text box.
		/// </summary>
		private void CloseProject()
		{
			if(tabControl_Content.TabCount>0)
			{
				// The list is copied to an array first, so an entry can be removed from
				// Globals.tab_linkedlist while the copy is being walked.
				Globals.tab_info[] main_array = new Globals.tab_info[Globals.tab_linkedlist.Count];
				Globals.tab_linkedlist.CopyTo(main_array, 0);
				
				// The index is saved before anything is removed, because removing the tab page
				// changes SelectedIndex; the new selection is computed from this saved value.
				int new_selectedIndex = tabControl_Content.SelectedIndex;
				
				//remove tab and document info from tab manager
				foreach(Globals.tab_info main_array_value in main_array)
				{
					// The tab page, the list box item and the list entry of one project share the
					// same position number, so a single match removes all three; this relies on
					// that invariant holding when the method is called.
					if(tabControl_Content.SelectedIndex == main_array_value.Project_index_number)
					{
						tabControl_Content.TabPages.RemoveAt(main_array_value.Project_index_number);
						checkedListBox_OpenedProjects.Items.RemoveAt(main_array_value.Project_index_number);
						// Remove is given the value copied into the array, so the entry is found
						// by equality with that copy.
						Globals.tab_linkedlist.Remove(main_array_value);
						
						//select next target project
						if(tabControl_Content.SelectedIndex == 0)
						{
							// Keeps the first tab selected; without this branch, closing tab 0
							// would compute new_selectedIndex-1 = -1.
							tabControl_Content.SelectedIndex = 0;
							break;
						}
						
						// Otherwise the selection steps to the tab before the closed one: closing
						// tab 2 of 4 leaves tabs 0 to 2 and selects tab 1.
						tabControl_Content.SelectedIndex = new_selectedIndex-1;
						break;
					}
				}
				
				//re-index project tab count
				Globals.tab_info[] main_array1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
				// Renumbering follows list order, which is taken to match tab order because
				// OpenProjects appends each entry with AddLast and gives it the last tab index.
				// For example, closing index 1 of entries 0, 1 and 2 turns the entry numbered 2
				// into 1.
				Globals.tab_linkedlist.CopyTo(main_array1, 0);
				
				int i=0;
				foreach(Globals.tab_info main_array1_value in main_array1)
				{
					// A fresh value is built and swapped in through Tab_Manager_Replace, because
					// tab_info is a value type (OpenProjects fills end_tab field by field without
					// new) and the foreach copy cannot update the stored entry.
					Globals.tab_info replacement_tab = new Globals.tab_info();
					
					replacement_tab.ATHP_ProjectFile = main_array1_value.ATHP_ProjectFile;
					replacement_tab.Files_Checked = main_array1_value.Files_Checked;
					replacement_tab.Files_OpenedFiles = main_array1_value.Files_OpenedFiles;
					replacement_tab.Files_OutputFolder = main_array1_value.Files_OutputFolder;
					replacement_tab.Files_ProgramAfter = main_array1_value.Files_ProgramAfter;
					replacement_tab.Files_ProgramBefore = main_array1_value.Files_ProgramBefore;
					replacement_tab.Project_Checked = main_array1_value.Project_Checked;
					replacement_tab.Project_index_number = i;
					replacement_tab.Project_OutputFolder = main_array1_value.Project_OutputFolder;
					replacement_tab.Project_ProgramAfter = main_array1_value.Project_ProgramAfter;
					replacement_tab.Project_ProgramBefore = main_array1_value.Project_ProgramBefore;
					replacement_tab.ProjectName = main_array1_value.ProjectName;
					replacement_tab.VWD_file = main_array1_value.VWD_file;
					replacement_tab.VWD_ProjectPath = main_array1_value.VWD_ProjectPath;
					Tab_Manager_Replace(replacement_tab,main_array1_value);
					i++;
				}
				
				//if there are no more tabs
				if(tabControl_Content.TabCount==0)
				{
					//remove close project button
					button_CloseProject.Visible = false;
					// With no project left, the project actions and the sidebar are switched off;
					// OpenProjects turns refresh and the sidebar back on.
					toolStripButton_RefreshProject.Enabled = false;
					toolStripButton_EditProject.Enabled = false;
					toolStripButton_Convert.Enabled = false;
					tabControl_Sidebar.Enabled = false;
					
					// Tooltips and every project and file field are cleared so nothing from the
					// closed project stays on screen.
					toolTip_ProjectInfo.RemoveAll();
					label_ProjectName.Text="";
					label_ATHPProjectFile.Text="";
					label_VWDProjectFile.Text="";
					label_VWDProjectPath.Text="";
					label_ProjectOutputFolder.Text="";
					label_ProjectProgramBefore.Text="";
					label_ProjectProgramAfter.Text="";
					textBox_FilesOutputFolder.Text="";
					textBox_FilesProgramAfter.Text="";
					textBox_FilesProgramBefore.Text="";
					textBox_ProjectOutputFolder.Text="";
					textBox_ProjectProgramAfter.Text="";
					textBox_ProjectProgramBefore.Text="";
					
				}
			}
		}
		
		/// <summary>
		/// Unchecks every selected row. It walks all rows in order while j points at the next
		/// selected item, comparing rows by Text, so it relies on SelectedItems being in the same
		/// order as the rows. Example: with rows a, b, c and d and rows b and d selected, i=1
		/// matches b and moves j to 1, then i=3 matches d and the loop stops.
		/// </summary>
		private void UncheckSelected()
		{
			if(listView_files.SelectedItems.Count>0)
			{
				int j=0;
				for(int i=0;i<=listView_files.Items.Count-1;i++)
				{
					if(listView_files.SelectedItems[j].Text==listView_files.Items[i].Text)
					{
						listView_files.Items[i].Checked = false;
						// The loop stops once the last selected item is matched; otherwise j would
						// step past the end of SelectedItems.
						if(j>=listView_files.SelectedItems.Count-1)
						{
							break;
						}
						j++;
					}
				}
			}
		}
		
		/// <summary>
		/// Clears the check box on every row; an empty list leaves the method without doing
		/// anything.
		/// </summary>
		private void UncheckAll()
		{
			//deselect all the files inside. 
			if(listView_files.Items.Count>0)
			{
				for(int i=0;i<=listView_files.Items.Count-1;i++)
				{
					listView_files.Items[i].Checked = false;
				}
			}
		}
		
		/// <summary>
		/// Re-reads the VWD project of the selected tab and merges its file list into the stored
		/// tab_info, keeping each file's checked flag and per-file settings where it can. It stores
		/// the merged entry, saves the project file, then rebuilds listView_files from that entry.
		/// Three merge cases are chosen by comparing the VWD file count with the number of rows
		/// shown.
		/// </summary>
		private void RefreshProject()
		{
			
			if(listView_files.Items.Count!=null)
			{
				// Built up field by field and then swapped in for the selected project's entry.
				Globals.tab_info files_tab = new Globals.tab_info();
				string[] opened_files;
				bool[] opened_files_checked;
				string[] opened_files_output;
				string[] opened_files_program_before;
				string[] opened_files_program_after;
				
				//Find current project
				Globals.tab_info[] assign_array = new Globals.tab_info[Globals.tab_linkedlist.Count];
				Globals.tab_linkedlist.CopyTo(assign_array, 0);
					
				foreach(Globals.tab_info assign_array_value in assign_array)
				{
					// Only the entry of the selected tab is refreshed; the others are left
					// untouched.
					if(assign_array_value.Project_index_number == tabControl_Content.SelectedIndex)
					{
						//reading from visual web developer
						int j=0;
						// The result supplies the file list that drives the merge, and its
						// VWD_ProjectPath and VWD_file replace the stored ones further down.
						Globals.tab_info vwd_temp_tab = Open_VWD_Projects(assign_array_value.VWD_file);
						
						
						//merge files function - add new files from vwd in to stored project files list
						ArrayList vwd_stored_concatenate_string_files = new ArrayList();
						// These five lists run in parallel: position k in each describes the same
						// file, holding its name, checked flag, output folder, and programs to run
						// before and after.
						ArrayList vwd_stored_concatenate_bool_files = new ArrayList();
						ArrayList vwd_stored_concatenate_string_output = new ArrayList();
						ArrayList vwd_stored_concatenate_string_before = new ArrayList();
						ArrayList vwd_stored_concatenate_string_after = new ArrayList();
						
						if(vwd_temp_tab.Files_OpenedFiles.Length>0)
						{			
							// Case one: the VWD project lists fewer files than the rows shown, so
							// only stored files that are still in the VWD list are kept, with
							// their flags and settings.
							if(vwd_temp_tab.Files_OpenedFiles.Length<listView_files.Items.Count)
							{
								// Stored files are walked in order while j points at the next VWD
								// file, and a stored file is kept only when it equals that file,
								// so shared files must appear in the same order in both lists.
								// Example: with stored files a, b, c, d and VWD files a, c, a is
								// kept and j becomes 1, b is skipped, then c is kept and the loop
								// stops, giving a, c.
								for(int i=0;i<=assign_array_value.Files_OpenedFiles.Length-1;i++)
								{
									//looping through existing files
									if(vwd_temp_tab.Files_OpenedFiles[j] == assign_array_value.Files_OpenedFiles[i])
									{
										vwd_stored_concatenate_string_files.Add(assign_array_value.Files_OpenedFiles[i]);
										vwd_stored_concatenate_bool_files.Add(assign_array_value.Files_Checked[i]);
										
										//output
										if(assign_array_value.Files_OutputFolder!=null && assign_array_value.Files_OutputFolder.Length>0)
										{
											// Per-file settings are copied only when the stored
											// arrays exist and are non-empty; otherwise the
											// matching result arrays come out empty.
											vwd_stored_concatenate_string_output.Add(assign_array_value.Files_OutputFolder[i]);
										}
										
										//program before
										if(assign_array_value.Files_ProgramBefore!=null && assign_array_value.Files_ProgramBefore.Length>0)
										{
											vwd_stored_concatenate_string_before.Add(assign_array_value.Files_ProgramBefore[i]);
										}
										
										//program after
										if(assign_array_value.Files_ProgramAfter!=null && assign_array_value.Files_ProgramAfter.Length>0)
										{
											vwd_stored_concatenate_string_after.Add(assign_array_value.Files_ProgramAfter[i]);
										}
										
										// The walk stops after the last VWD file is matched, so j
										// never indexes past the VWD array.
										if(j>=vwd_temp_tab.Files_OpenedFiles.Length-1)
										{
											break;
										}
										
										j++;
									}
								}
								
								// ToArray with an element type builds typed arrays, and each cast
								// holds because only values of that type were added.
								opened_files = (string[])vwd_stored_concatenate_string_files.ToArray(typeof(string));
								opened_files_checked = (bool[])vwd_stored_concatenate_bool_files.ToArray(typeof(bool));
								opened_files_output = (string[])vwd_stored_concatenate_string_output.ToArray(typeof(string));
								opened_files_program_before = (string[])vwd_stored_concatenate_string_before.ToArray(typeof(string));
								opened_files_program_after = (string[])vwd_stored_concatenate_string_after.ToArray(typeof(string));
								
								//clearing arraylist variables after comparing both arrays
								vwd_stored_concatenate_string_files=null;
								vwd_stored_concatenate_bool_files=null;
								vwd_stored_concatenate_string_output=null;
								vwd_stored_concatenate_string_before=null;
								vwd_stored_concatenate_string_after=null;
							}
							else //there are at least as many files in visual web developer as in listview - add in new files from visual web developer
							{
								bool is_in_array=false;
								
								if(assign_array_value.Files_OpenedFiles!=null)
								{
									// Case two, with a stored list present: each VWD file is
									// searched for among the stored files, and is_in_array is
									// reset after a hit so the next file starts clean. Stored
									// files keep their order, flags and settings here, and stored
									// files that are no longer in the VWD project are kept too.
									foreach(string vwd_temp_value in vwd_temp_tab.Files_OpenedFiles)
									{
										foreach(string stored_file_value in assign_array_value.Files_OpenedFiles)
										{
											//loop to check identical values
											if(vwd_temp_value==stored_file_value)
											{
												is_in_array = true;
												break;
											}
										}
										
										//if value found, move to next item in main loop
										if(is_in_array)
										{
											is_in_array = false;
											continue;
										}
										else
										{
											//add value to array list
											vwd_stored_concatenate_string_files.Add(vwd_temp_value);
										}
									}
									
									string[] temp_file_list = vwd_stored_concatenate_string_files.ToArray(typeof(string)) as string[];
									// New files go after the stored ones; stored files a, b with
									// VWD files a, b, c give a, b, c.
									opened_files = new string[assign_array_value.Files_OpenedFiles.Length+temp_file_list.Length];
									assign_array_value.Files_OpenedFiles.CopyTo(opened_files,0);
									temp_file_list.CopyTo(opened_files,assign_array_value.Files_OpenedFiles.Length);
									foreach(string vwd_temp_value in temp_file_list)
									{
										// Every newly found file starts checked.
										vwd_stored_concatenate_bool_files.Add(true);
									}
									
									bool[] temp_checked_list = vwd_stored_concatenate_bool_files.ToArray(typeof(bool)) as bool[];
									opened_files_checked = new bool[assign_array_value.Files_Checked.Length+temp_checked_list.Length];
									assign_array_value.Files_Checked.CopyTo(opened_files_checked,0);
									temp_checked_list.CopyTo(opened_files_checked,assign_array_value.Files_Checked.Length);
									
									foreach(string vwd_temp_value in temp_file_list)
									{
										//add value to array list
										vwd_stored_concatenate_string_output.Add("");
									}
									string[] temp_output_list = vwd_stored_concatenate_string_output.ToArray(typeof(string)) as string[];
									// Each parallel array grows by the same number of new entries,
									// with empty strings for new output folders and programs, so
									// indices keep lining up with opened_files. This needs the
									// stored Files_Checked, Files_OutputFolder,
									// Files_ProgramBefore and Files_ProgramAfter arrays to be
									// non-null.
									opened_files_output = new string[assign_array_value.Files_OutputFolder.Length+temp_output_list.Length];
									assign_array_value.Files_OutputFolder.CopyTo(opened_files_output,0);
									temp_output_list.CopyTo(opened_files_output,assign_array_value.Files_OutputFolder.Length);
									
									foreach(string vwd_temp_value in temp_file_list)
									{
										//add value to array list
										vwd_stored_concatenate_string_before.Add("");
									}
									string[] temp_before_list = vwd_stored_concatenate_string_before.ToArray(typeof(string)) as string[];
									opened_files_program_before = new string[assign_array_value.Files_ProgramBefore.Length+temp_before_list.Length];
									assign_array_value.Files_ProgramBefore.CopyTo(opened_files_program_before,0);
									temp_before_list.CopyTo(opened_files_program_before,assign_array_value.Files_ProgramBefore.Length);
									
									foreach(string vwd_temp_value in temp_file_list)
									{
										//add value to array list
										vwd_stored_concatenate_string_after.Add("");
									}
									string[] temp_after_list = vwd_stored_concatenate_string_after.ToArray(typeof(string)) as string[];
									opened_files_program_after = new string[assign_array_value.Files_ProgramAfter.Length+temp_after_list.Length];
									assign_array_value.Files_ProgramAfter.CopyTo(opened_files_program_after,0);
									temp_after_list.CopyTo(opened_files_program_after,assign_array_value.Files_ProgramAfter.Length);
									
									//clearing arraylist variables after comparing both arrays
									vwd_stored_concatenate_string_files=null;
									vwd_stored_concatenate_bool_files=null;
									vwd_stored_concatenate_string_output=null;
									vwd_stored_concatenate_string_before=null;
									vwd_stored_concatenate_string_after=null;
								}
								else //if there are no stored values, add data in
								{
									//assigns directly from data read in visual web developer in to stored project files array
									opened_files = vwd_temp_tab.Files_OpenedFiles;
									
									//add stored values in to arraylist for assignment to bool array
									foreach(string opened_files_value in vwd_temp_tab.Files_OpenedFiles)
									{
										// One checked flag per VWD file, so every file starts
										// checked.
										vwd_stored_concatenate_bool_files.Add(true);
									}
									
									opened_files_checked = vwd_stored_concatenate_bool_files.ToArray(typeof(bool)) as bool[];
									
									foreach(string opened_files_value in vwd_temp_tab.Files_OpenedFiles)
									{
										// One empty output folder, and below one empty
										// before-program and after-program, for each file, keeping
										// the arrays the same length as opened_files.
										vwd_stored_concatenate_string_output.Add("");
									}
									opened_files_output = vwd_stored_concatenate_string_output.ToArray(typeof(string)) as string[];
									
									foreach(string opened_files_value in vwd_temp_tab.Files_OpenedFiles)
									{
										vwd_stored_concatenate_string_before.Add("");
									}
									opened_files_program_before = vwd_stored_concatenate_string_before.ToArray(typeof(string)) as string[];
									
									foreach(string opened_files_value in vwd_temp_tab.Files_OpenedFiles)
									{
										vwd_stored_concatenate_string_after.Add("");
									}
									opened_files_program_after = vwd_stored_concatenate_string_after.ToArray(typeof(string)) as string[];
									
									//clearing arraylist variables after comparing both arrays
									vwd_stored_concatenate_string_files=null;
									vwd_stored_concatenate_bool_files=null;
									vwd_stored_concatenate_string_output=null;
									vwd_stored_concatenate_string_before=null;
									vwd_stored_concatenate_string_after=null;
								}
							}
						}
						else
						{
							// When the VWD project lists no files, all file arrays become null,
							// which clears the stored list; the display loop below then adds no
							// rows because Files_Checked is null.
							opened_files=null;
							opened_files_checked=null;
							opened_files_output=null;
							opened_files_program_before=null;
							opened_files_program_after=null;
						}
					
						//converting the data from visual web developer to tab_info struct
						files_tab.Files_OpenedFiles = opened_files;
						files_tab.Files_Checked = opened_files_checked;
						// The index comes from the selected tab, which equals the index of the
						// entry being replaced.
						files_tab.Project_index_number = tabControl_Content.SelectedIndex;
						files_tab.Files_OutputFolder = opened_files_output;
						files_tab.Files_ProgramAfter = opened_files_program_after;
						files_tab.Files_ProgramBefore = opened_files_program_before;
						files_tab.Project_OutputFolder = assign_array_value.Project_OutputFolder;
						files_tab.Project_ProgramBefore = assign_array_value.Project_ProgramBefore;
						files_tab.Project_ProgramAfter = assign_array_value.Project_ProgramAfter;
						files_tab.ProjectName = assign_array_value.ProjectName;
						// The path and file come from the freshly read VWD data, while the
						// project-level settings, name and project file come from the stored
						// entry.
						files_tab.VWD_ProjectPath = vwd_temp_tab.VWD_ProjectPath;
						files_tab.VWD_file = vwd_temp_tab.VWD_file;
						files_tab.ATHP_ProjectFile = assign_array_value.ATHP_ProjectFile;
						files_tab.Project_Checked = assign_array_value.Project_Checked;
					
					
						//merge function - assign info from vwd to linkedlist
						Tab_Manager_Replace(files_tab,assign_array_value);
						
						//save to the specific ATH Project file
						ProjectManager.SaveSettings(assign_array_value.Project_index_number);
						
					}
				}
				
				// Clear empties the view, so rows added below start at index 0 and Items[i] is
				// always the row just added.
				listView_files.Clear();
				
				Globals.tab_info[] main_array = new Globals.tab_info[Globals.tab_linkedlist.Count];
				Globals.tab_linkedlist.CopyTo(main_array, 0);
					
				foreach(Globals.tab_info main_array_value in main_array)
				{
					// Rows are rebuilt from the entry just replaced, found again by the selected
					// tab's index.
					if(main_array_value.Project_index_number == tabControl_Content.SelectedIndex)
					{
						if(main_array_value.Files_Checked!=null)
						{
							// The loop bound comes from Files_Checked while Files_OpenedFiles is
							// indexed with the same i, so both arrays must have the same length.
							for(int i=0;i<=main_array_value.Files_Checked.Length-1;i++)
							{
								//strip first part of full path root
								string relative_path_text = main_array_value.Files_OpenedFiles[i].Replace(main_array_value.VWD_ProjectPath,"..\\");
								if(main_array_value.Files_Checked!=null)
								{
									if(main_array_value.Files_Checked[i])
									{
										// Both branches add the row the same way and then copy the
										// stored checked flag onto it.
										listView_files.Items.Add(relative_path_text);
										listView_files.Items[i].Checked = true;
									}
									else
									{
										listView_files.Items.Add(relative_path_text);
										listView_files.Items[i].Checked = false;
									}
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets the user pick one or more saved project files and opens each one that is not
		/// already open in a new tab, appending its tab_info to Globals.tab_linkedlist. If a
		/// project is already open, the selected one is closed first. The method then updates the
		/// recent-projects list in settings and rebuilds the recent-projects drop-down from it.
		/// </summary>
		private void OpenProjects()
		{
			// Holds the file names actually opened and feeds the recent-files list; it stays null
			// unless a file was picked.
			string[] FilenameNullChecker = null;
			
			// Settings are loaded first so the last folder and the recent files are current.
			SettingsManager.LoadSettings();
			
			if (!string.IsNullOrEmpty(SettingsManager.OpenProjectsLastPath))
			{
				OpenProjectDialog.InitialDirectory = SettingsManager.OpenProjectsLastPath;
			}
			
			if(OpenProjectDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The flag stays true from here until the drop-down has been rebuilt at the end of
				// the method.
				Globals.project_opening_flag = true;
				// Only FileName, the first chosen file, is checked for existence; the other
				// entries of FileNames are opened without this test.
				if(System.IO.File.Exists(OpenProjectDialog.FileName))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					string[] Filenames;
					
					Filenames = OpenProjectDialog.FileNames;
					
					FilenameNullChecker = Filenames;
					
					// The snapshot is taken before CloseProject runs below, so it still lists the
					// project about to be closed; picking that same file again counts as already
					// open and it is skipped.
					Globals.tab_info[] main_array = new Globals.tab_info[Globals.tab_linkedlist.Count];
					Globals.tab_linkedlist.CopyTo(main_array, 0);
					
					bool has_opened=false;
					bool notification_sent=false;
					
					
					//There is already a project opened
					ArrayList open_duplicate_filter = new ArrayList();
					// With tabs open, the selected project is closed first, then the chosen files
					// are filtered against the snapshot and opened.
					if(tabControl_Content.TabCount>0)
					{
						//close the currently selected project
						CloseProject();
						
						// The break at the end of this body means the outer loop runs at most
						// once, and only when the snapshot has an entry.
						foreach(Globals.tab_info main_array_value in main_array)
						{
							//filtering through
							foreach(string Filename_value in Filenames)
							{
								// A chosen file counts as already open when any snapshot entry has
								// exactly the same ATHP_ProjectFile string.
								foreach(Globals.tab_info main_array_value2 in main_array)
								{
									if(Filename_value==main_array_value2.ATHP_ProjectFile)
									{
										has_opened=true;
										break;
									}
								}
								
								if(has_opened)
								{
									//Screen already opened notification here
									if(!notification_sent)
									{
										// The notice is shown only once per call, however many
										// duplicates were picked.
										foreach(Globals.tab_info main_array_value1 in main_array)
										{
											if(main_array_value1.ATHP_ProjectFile==Filename_value)
											{
												toolStripStatusLabel_Info.Text = "The project you tried to open has already been open.";
												toolStripStatusLabel_Info.ForeColor = System.Drawing.Color.Red;
												timer_status.Start();
												notification_sent=true;
											}
										}
									}
									// The flag is reset so the next chosen file is tested afresh.
									has_opened=false;
								}
								else
								{
									// Files not yet open are collected in the order they were
									// picked.
									open_duplicate_filter.Add(Filename_value);
								}
								
							}
							
							// From here Filenames and FilenameNullChecker hold only the files to
							// open; if every pick was a duplicate, both are empty and nothing
							// opens.
							string[] open_duplicate_filter_array = (string[])open_duplicate_filter.ToArray(typeof(string));
							Filenames = open_duplicate_filter_array;
							FilenameNullChecker = open_duplicate_filter_array;
							
							
							//to open new tab
							foreach(string Filename_open in Filenames)
							{
								// ProjectManager.LoadSettings reads the saved project into a
								// tab_info; from the VWD read, only VWD_ProjectPath is kept below.
								Globals.tab_info temp_tab = ProjectManager.LoadSettings(Filename_open);
								Globals.tab_info vwd_temp_tab = Open_VWD_Projects(temp_tab.VWD_file);
								// The new tab page and list item are added before the entry, so
								// TabCount-1 below is the last tab's index.
								NewTab(temp_tab.ProjectName);
								checkedListBox_OpenedProjects.Items.Add(temp_tab.ProjectName, true);
								
								Globals.tab_info end_tab;
								
								end_tab.Files_Checked = temp_tab.Files_Checked;
								
								if(Globals.tab_linkedlist.Count>1)
								{
									end_tab.Project_index_number = tabControl_Content.TabCount-1;
								}
								else
								{
									end_tab.Project_index_number = tabControl_Content.TabCount-1;
								}
								
								end_tab.Files_OpenedFiles = temp_tab.Files_OpenedFiles;
								end_tab.Files_OutputFolder = temp_tab.Files_OutputFolder;
								end_tab.Files_ProgramAfter = temp_tab.Files_ProgramAfter;
								end_tab.Files_ProgramBefore = temp_tab.Files_ProgramBefore;
								end_tab.Project_OutputFolder = temp_tab.Project_OutputFolder;
								end_tab.Project_ProgramAfter = temp_tab.Project_ProgramAfter;
								end_tab.Project_ProgramBefore = temp_tab.Project_ProgramBefore;
								end_tab.ProjectName = temp_tab.ProjectName;
								end_tab.VWD_ProjectPath = vwd_temp_tab.VWD_ProjectPath;
								end_tab.VWD_file = temp_tab.VWD_file;
								// The stored path is the one the user picked, so later duplicate
								// checks compare against dialog file names.
								end_tab.ATHP_ProjectFile = Filename_open;
								// Opened projects start checked, matching the checked list box
								// item added above.
								end_tab.Project_Checked = true;
								
								// The entry that is stored and selected is the one returned by
								// OpenProjects_ProjectValidator, not end_tab itself.
								Globals.tab_info new_tab = OpenProjects_ProjectValidator(end_tab);
								
								Globals.tab_linkedlist.AddLast(new_tab);
								tabControl_Content.SelectedIndex = new_tab.Project_index_number;
								// A first tab is selected as it is added, so the set above may not show its files.
								TabSelected();
							}
							
							break;
						}
					}
					else //No projects opened
					{
						// With no tab open there is nothing to close or filter against, so every
						// picked file is opened.
						foreach(string Filename_open in Filenames)
						{
							Globals.tab_info temp_tab = ProjectManager.LoadSettings(Filename_open);
							Globals.tab_info vwd_temp_tab = Open_VWD_Projects(temp_tab.VWD_file);
							NewTab(temp_tab.ProjectName);
							checkedListBox_OpenedProjects.Items.Add(temp_tab.ProjectName, true);
							
							Globals.tab_info end_tab;
							
							end_tab.Files_Checked = temp_tab.Files_Checked;
								
							if(Globals.tab_linkedlist.Count>0)
							{
								end_tab.Project_index_number = tabControl_Content.TabCount-1;
							}
							else
							{
								end_tab.Project_index_number = tabControl_Content.TabCount-1;
							}
							
							end_tab.Files_OpenedFiles = temp_tab.Files_OpenedFiles;
							end_tab.Files_OutputFolder = temp_tab.Files_OutputFolder;
							end_tab.Files_ProgramAfter = temp_tab.Files_ProgramAfter;
							end_tab.Files_ProgramBefore = temp_tab.Files_ProgramBefore;
							end_tab.Project_OutputFolder = temp_tab.Project_OutputFolder;
							end_tab.Project_ProgramAfter = temp_tab.Project_ProgramAfter;
							end_tab.Project_ProgramBefore = temp_tab.Project_ProgramBefore;
							end_tab.ProjectName = temp_tab.ProjectName;
							end_tab.VWD_ProjectPath = vwd_temp_tab.VWD_ProjectPath;
							end_tab.VWD_file = temp_tab.VWD_file;
							end_tab.ATHP_ProjectFile = Filename_open;
							end_tab.Project_Checked = true;
							
							Globals.tab_info new_tab = OpenProjects_ProjectValidator(end_tab);
							
							Globals.tab_linkedlist.AddLast(new_tab);
							
							//assign active tab index
							tabControl_Content.SelectedIndex = new_tab.Project_index_number;
							// A first tab is selected as it is added, so the set above may not show its files.
							TabSelected();
						}
					}
					
					// When fewer than six files were opened and a saved list exists, the new names
					// are placed ahead of the saved recent files; otherwise the opened names alone
					// become the list, with no trimming.
					if(FilenameNullChecker.Length < 6 && SettingsManager.RecentFiles != null)
					{
						string[] temp_concat_array = new string [FilenameNullChecker.Length+SettingsManager.RecentFiles.Length];
						FilenameNullChecker.CopyTo(temp_concat_array,0);
						SettingsManager.RecentFiles.CopyTo(temp_concat_array,FilenameNullChecker.Length);
						
						//a filter for trimming the array to 6
						ArrayList temp_concat_list = new ArrayList();
						// Only the first six entries are kept: each item is added before the
						// counter test, so counter values 0 to 5 admit six. Example: opened p and
						// q with recent r, s, t, u and v gives p, q, r, s, t, u.
						int temp_counter = 0;
						
						foreach(string x in temp_concat_array)
						{
							temp_concat_list.Add(x);
							
							if(temp_counter==5)
							{
								break;
							}
							temp_counter++;
						}
						
						temp_concat_array = (string[])temp_concat_list.ToArray(typeof(string));
						
						//will remove duplicates and shift all items in the array
						FilterDuplicates(temp_concat_array);
						
						for(int c=0;c<=temp_concat_array.Length-1; c++)
						{
							// Null slots become empty strings so the saved list holds no nulls;
							// the menu loop below skips empty entries.
							if(temp_concat_array[c]==null)
							{
								temp_concat_array.SetValue("",c);
							}
						}
						
						Globals.RecentFiles = temp_concat_array;
					}
					else
					{
						Globals.RecentFiles = FilenameNullChecker;
					}
					
					//save to the recently used files array
					SettingsManager.SaveSettings(System.IO.Path.GetDirectoryName(OpenProjectDialog.FileName),null,null,Globals.RecentFiles);
					
					
					//refresh the "recent" buttons and items
					toolStripDropDownButton_RecentProjects.DropDownItems.Clear();
					
					// Settings are reloaded so the menu is built from the list that was just
					// saved.
					SettingsManager.LoadSettings();
					
					//add the projects from the settings file to the drop down button
					int m = 0;
					// m counts only the items actually added, so DropDownItems[m] is the item just
					// added and names run RecentFile0, RecentFile1 and so on without gaps, even
					// when empty entries are skipped.
					foreach(string recent_item in SettingsManager.RecentFiles)
					{
						if(recent_item!="")
						{
							toolStripDropDownButton_RecentProjects.DropDownItems.Add(recent_item);
							toolStripDropDownButton_RecentProjects.DropDownItems[m].Name = "RecentFile"+m.ToString();
							// Every recent item shares the one click handler,
							// RecentFileMenuItemEvent_Click.
							toolStripDropDownButton_RecentProjects.DropDownItems[m].Click+=new EventHandler(RecentFileMenuItemEvent_Click);
							m++;
						}
					}

					// Refresh and the sidebar are re-enabled here because CloseProject switches
					// them off when the last project closes.
					Globals.project_opening_flag = false;
					toolStripButton_RefreshProject.Enabled = true;
					tabControl_Sidebar.Enabled = true;
				}
			}
		}
	}
}
