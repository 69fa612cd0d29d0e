/*
 * Reacts to the main form's controls by storing the output folder and the before and after
 * programs that the user picks, either per file or per project, into the current tab's entry in
 * Globals.tab_linkedlist. Browse buttons open a dialog seeded with the current text box path,
 * write the chosen path back on OK and then call the matching store method. Clear buttons empty
 * the box and call the same store method. Every store method works on a snapshot array of the
 * list, finds the entry whose Project_index_number equals the selected tab, rebuilds it with one
 * field changed, swaps it in through Tab_Manager_Replace and calls ProjectManager.SaveSettings.
 * NewProject adds a tab and a list entry for a newly chosen project, then rebuilds the recent
 * projects menu.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;

namespace Active_Converter {
	/// <summary>
	/// Active Converter
	/// Methods for the controls
	/// </summary>
	/// 

	public partial class MainForm : System.Windows.Forms.Form {

		/// <summary>
		/// Gives the box focus and, when it holds a path, shows that path as its tooltip; the five
		/// handlers below follow the same pattern for the other path boxes.
		/// </summary>
		private void textBox_FilesOutputFolder_MouseEnter(object sender, EventArgs e){
		
			textBox_FilesOutputFolder.Focus();

			// With an empty box, SetToolTip is not called, so whatever tooltip was set for the box
			// earlier stays in place.
			if(!(String.IsNullOrEmpty(textBox_FilesOutputFolder.Text))){

				toolTip_Info.SetToolTip(textBox_FilesOutputFolder, "Path: " + textBox_FilesOutputFolder.Text);
			
			}

		}



		private void textBox_ProjectProgramBefore_MouseEnter(object sender, EventArgs e){

			textBox_ProjectProgramBefore.Focus();

			if(!(String.IsNullOrEmpty(textBox_ProjectProgramBefore.Text))){

				toolTip_Info.SetToolTip(textBox_ProjectProgramBefore, "Path: " + textBox_ProjectProgramBefore.Text);

			}

		}



		private void textBox_ProjectProgramAfter_MouseEnter(object sender, EventArgs e){

			textBox_ProjectProgramAfter.Focus();

			if(!(String.IsNullOrEmpty(textBox_ProjectProgramAfter.Text))){

				toolTip_Info.SetToolTip(textBox_ProjectProgramAfter, "Path: " + textBox_ProjectProgramAfter.Text);

			}

		}



		private void textBox_FilesProgramBefore_MouseEnter(object sender, EventArgs e){

			textBox_FilesProgramBefore.Focus();

			if(!(String.IsNullOrEmpty(textBox_FilesProgramBefore.Text))){

				toolTip_Info.SetToolTip(textBox_FilesProgramBefore, "Path: " + textBox_FilesProgramBefore.Text);

			}

		}



		private void textBox_FilesProgramAfter_MouseEnter(object sender, EventArgs e){

			textBox_FilesProgramAfter.Focus();

			if(!(String.IsNullOrEmpty(textBox_FilesProgramAfter.Text))){

				toolTip_Info.SetToolTip(textBox_FilesProgramAfter, "Path: " + textBox_FilesProgramAfter.Text);

			}

		}



		private void textBox_ProjectOutputFolder_MouseEnter(object sender, EventArgs e){

			textBox_ProjectOutputFolder.Focus();

			if(!(String.IsNullOrEmpty(textBox_ProjectOutputFolder.Text))){

				toolTip_Info.SetToolTip(textBox_ProjectOutputFolder, "Path: " + textBox_ProjectOutputFolder.Text);

			}

		}



		/// <summary>
		/// Picks the before program for the selected files: the dialog is seeded with the current
		/// value, and on OK the new path is stored for every selected file through
		/// Files_ProgramBefore.
		/// </summary>
		private void button_FilesProgramBefore_Click(object sender, EventArgs e){
		
			// The flag is held true only while the modal dialog is open, and it is reset once
			// ShowDialog returns, whatever the result.
			Globals.project_opening_flag = true;

			ProgramDialog Form = new ProgramDialog();


			Form.OldProgramPath(textBox_FilesProgramBefore.Text);



			// On Cancel, neither the text box nor the stored tab data changes.
			if(Form.ShowDialog() == DialogResult.OK){

				textBox_FilesProgramBefore.Text = Form.ProgramPath();

				// Setting Text only fires TextChanged, which updates the clear button, so this
				// call is what actually writes the new path into the tab entry.
				Files_ProgramBefore();

			}

			Globals.project_opening_flag = false;

		}

		private void button_FilesProgramAfter_Click(object sender, EventArgs e){

			Globals.project_opening_flag = true;

			ProgramDialog Form = new ProgramDialog();


			Form.OldProgramPath(textBox_FilesProgramAfter.Text);



			if(Form.ShowDialog() == DialogResult.OK){

				textBox_FilesProgramAfter.Text = Form.ProgramPath();

				Files_ProgramAfter();

			}

			Globals.project_opening_flag = false;

		}

		/// <summary>
		/// Same flow as the file buttons, but Project_OutputFolder stores one value for the whole
		/// tab and needs no file selection.
		/// </summary>
		private void button_ProjectOutputFolder_Click(object sender, EventArgs e){

			Globals.project_opening_flag = true;

			FolderDialog Form = new FolderDialog();


			Form.OldFolderPath(textBox_ProjectOutputFolder.Text);



			if(Form.ShowDialog() == DialogResult.OK){

				textBox_ProjectOutputFolder.Text = Form.FolderPath();

				Project_OutputFolder();

			}

			Globals.project_opening_flag = false;

		}

		private void button_FilesOutputFolder_Click(object sender, EventArgs e){
		
			Globals.project_opening_flag = true;

			FolderDialog Form = new FolderDialog();



			Form.OldFolderPath(textBox_FilesOutputFolder.Text);



			if(Form.ShowDialog() == DialogResult.OK){

				textBox_FilesOutputFolder.Text = Form.FolderPath();

				Files_OutputFolder();

			}

			Globals.project_opening_flag = false;
		
		}

		private void button_ProjectProgramBefore_Click(object sender, EventArgs e){

			Globals.project_opening_flag = true;

			ProgramDialog Form = new ProgramDialog();


			Form.OldProgramPath(textBox_ProjectProgramBefore.Text);



			if(Form.ShowDialog() == DialogResult.OK){

				textBox_ProjectProgramBefore.Text = Form.ProgramPath();

				Project_ProgramBefore();

			}

			Globals.project_opening_flag = false;

		}

		private void button_ProjectProgramAfter_Click(object sender, EventArgs e){

			Globals.project_opening_flag = true;

			ProgramDialog Form = new ProgramDialog();


			Form.OldProgramPath(textBox_ProjectProgramAfter.Text);



			if(Form.ShowDialog() == DialogResult.OK){

				textBox_ProjectProgramAfter.Text = Form.ProgramPath();

				Project_ProgramAfter();

			}

			Globals.project_opening_flag = false;

		}



		/// <summary>
		/// Clearing fires TextChanged, which disables this button, and the store call then writes
		/// the empty value into every selected file's slot.
		/// </summary>
		private void button_Clear_FilesFolder_Click(object sender, EventArgs e){

			textBox_FilesOutputFolder.Clear();
			Files_OutputFolder();

		}

		private void button_Clear_FilesBefore_Click(object sender, EventArgs e){

			textBox_FilesProgramBefore.Clear();
			Files_ProgramBefore();

		}

		private void button_Clear_FilesAfter_Click(object sender, EventArgs e){

			textBox_FilesProgramAfter.Clear();
			Files_ProgramAfter();

		}

		private void button_Clear_ProjectFolder_Click(object sender, EventArgs e){

			textBox_ProjectOutputFolder.Clear();
			Project_OutputFolder();

		}

		private void button_Clear_ProjectBefore_Click(object sender, EventArgs e){

			textBox_ProjectProgramBefore.Clear();
			Project_ProgramBefore();

		}

		private void button_Clear_ProjectAfter_Click(object sender, EventArgs e){

			textBox_ProjectProgramAfter.Clear();
			Project_ProgramAfter();

		}



		/// <summary>
		/// Keeps the clear button usable only while there is something to clear; the handlers below
		/// do the same for their own boxes.
		/// </summary>
		private void textBox_FilesOutputFolder_TextChanged(object sender, EventArgs e){


			if(!(String.IsNullOrEmpty(textBox_FilesOutputFolder.Text))){

				button_Clear_FilesFolder.Enabled = true;
			
			} else {

				button_Clear_FilesFolder.Enabled = false;

			}


		}

		private void textBox_FilesProgramBefore_TextChanged(object sender, EventArgs e){

			if(!(String.IsNullOrEmpty(textBox_FilesProgramBefore.Text))){

				button_Clear_FilesBefore.Enabled = true;

			} else {

				button_Clear_FilesBefore.Enabled = false;

			}

		}

		private void textBox_FilesProgramAfter_TextChanged(object sender, EventArgs e){

			if(!(String.IsNullOrEmpty(textBox_FilesProgramAfter.Text))){

				button_Clear_FilesAfter.Enabled = true;

			} else {

				button_Clear_FilesAfter.Enabled = false;

			}

		}

		/// <summary>
		/// The project-wide boxes also mirror their text into a label, so the label shows the
		/// stored value even when it is empty.
		/// </summary>
		private void textBox_ProjectOutputFolder_TextChanged(object sender, EventArgs e){

			label_ProjectOutputFolder.Text = textBox_ProjectOutputFolder.Text;

			if(!(String.IsNullOrEmpty(textBox_ProjectOutputFolder.Text))){

				button_Clear_ProjectFolder.Enabled = true;

			} else {

				button_Clear_ProjectFolder.Enabled = false;

			}

		}

		private void textBox_ProjectProgramBefore_TextChanged(object sender, EventArgs e){

			label_ProjectProgramBefore.Text = textBox_ProjectProgramBefore.Text;

			if(!(String.IsNullOrEmpty(textBox_ProjectProgramBefore.Text))){

				button_Clear_ProjectBefore.Enabled = true;

			} else {

				button_Clear_ProjectBefore.Enabled = false;

			}

		}

		private void textBox_ProjectProgramAfter_TextChanged(object sender, EventArgs e){

			label_ProjectProgramAfter.Text = textBox_ProjectProgramAfter.Text;

			if(!(String.IsNullOrEmpty(textBox_ProjectProgramAfter.Text))){

				button_Clear_ProjectAfter.Enabled = true;

			} else {

				button_Clear_ProjectAfter.Enabled = false;

			}

		}



		/// <summary>
		/// Stores the text of textBox_FilesOutputFolder as the output folder of each selected file
		/// in the current tab. The result holds one entry per opened file, with existing values
		/// kept in unselected slots. It does nothing unless at least one list item is selected.
		/// </summary>
		private void Files_OutputFolder(){
		
			// Without a selection, SelectedItems[j] below would have nothing to compare against,
			// so an empty or unselected list leaves the data untouched.
			if(listView_files.Items.Count > 0 && listView_files.SelectedItems.Count > 0){

				int SelectedCount = listView_files.SelectedItems.Count;

				Globals.tab_info TabInfoStruct;
				// The code iterates over a copy of the list because Tab_Manager_Replace adds and
				// removes nodes. Enumerating the LinkedList itself while changing it would throw
				// InvalidOperationException.
				Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
				Globals.tab_linkedlist.CopyTo(old_array_1, 0);

				foreach(Globals.tab_info element1 in old_array_1){


					// Only the entry for the tab now shown is rebuilt; every other entry is kept
					// unchanged.
					if(element1.Project_index_number == tabControl_Content.SelectedIndex){

						ArrayList list = new ArrayList();
						int j = 0;

						// Walks the opened files in order while j walks the selected items.
						// Selected items must therefore appear in the list view in the same order
						// as Files_OpenedFiles, or later selections are never matched.
						for(int i = 0; i <= element1.Files_OpenedFiles.Length - 1; i++){

							// List items show each path with the project folder replaced by
							// "..\\". For example, with VWD_ProjectPath "C:\\p\\", the file
							// "C:\\p\\a.htm" matches an item reading "..\\a.htm".
							if(listView_files.SelectedItems[j].Text == element1.Files_OpenedFiles[i].Replace(element1.VWD_ProjectPath, "..\\")){

								list.Add(textBox_FilesOutputFolder.Text);
								j++;


								// While selected items remain, scanning goes on. Once the last one
								// has been matched, the rest of the files are copied over
								// unchanged and the loop ends.
								if(j <= listView_files.SelectedItems.Count - 1){

									continue;
								
								} else {

									// Copies the old value for each file after the last match. A
									// null array, a too-short array or an empty string each yields
									// null, so the new array still has exactly one entry per
									// opened file.
									for(int k = i + 1; k <= element1.Files_OpenedFiles.Length - 1; k++){

										if(element1.Files_OutputFolder != null){

											if(element1.Files_OutputFolder.Length - 1 >= k){

												if(String.IsNullOrEmpty(element1.Files_OutputFolder[k])){

													list.Add(null);


												} else {

													list.Add(element1.Files_OutputFolder[k]);

												}

											} else {

												list.Add(null);

											}

										} else {

											list.Add(null);

											
										}

									}

									break;

								}


							} else {

								// An unselected file keeps its old value, with missing or empty
								// values becoming null. For example, files A,B,C,D with B and D
								// selected and text "X" give [old A, X, old C, X].
								if(element1.Files_OutputFolder != null){

										if(element1.Files_OutputFolder.Length - 1 >= i){


											if(String.IsNullOrEmpty(element1.Files_OutputFolder[i])){

												list.Add(null);


											} else {

												list.Add(element1.Files_OutputFolder[i]);

											}

										} else {

											list.Add(null);

										}

								} else {

									list.Add(null);

								}

							}

						}


						

						// ToArray with typeof(string) returns a string[] whose length equals
						// Files_OpenedFiles.Length, because every index appends exactly one item.
						string[] Files_OutputFolder = (string[])list.ToArray(typeof(string));

						list = null;

						// Info
						// Files_OpenedFiles
						TabInfoStruct.Files_OpenedFiles = element1.Files_OpenedFiles;
						// Files_Checked
						TabInfoStruct.Files_Checked = element1.Files_Checked;
						// Project_index_number
						TabInfoStruct.Project_index_number = tabControl_Content.SelectedIndex;
						// Files_OutputFolder
						TabInfoStruct.Files_OutputFolder = Files_OutputFolder;
						// Files_ProgramAfter
						TabInfoStruct.Files_ProgramAfter = element1.Files_ProgramAfter;
						// Files_ProgramBefore
						TabInfoStruct.Files_ProgramBefore = element1.Files_ProgramBefore;
						// Project_OutputFolder
						TabInfoStruct.Project_OutputFolder = element1.Project_OutputFolder;
						// Project_ProgramBefore
						TabInfoStruct.Project_ProgramBefore = element1.Project_ProgramBefore;
						// Project_ProgramAfter
						TabInfoStruct.Project_ProgramAfter = element1.Project_ProgramAfter;
						// ProjectName
						TabInfoStruct.ProjectName = element1.ProjectName;
						// VWD_ProjectPath
						TabInfoStruct.VWD_ProjectPath = element1.VWD_ProjectPath;
						// VWD_file
						TabInfoStruct.VWD_file = element1.VWD_file;
						// ATHP_ProjectFile
						TabInfoStruct.ATHP_ProjectFile = element1.ATHP_ProjectFile;
						// Project_Checked
						TabInfoStruct.Project_Checked = element1.Project_Checked;


						// tab_info is a struct declared without new, so C# requires every field to
						// be assigned before it is passed. Adding a field to tab_info means adding
						// an assignment in each builder in this file. The replaced entry moves to
						// the head of the list.
						Tab_Manager_Replace(TabInfoStruct, element1);
						ProjectManager.SaveSettings(element1.Project_index_number);
						

					}


				}


			}

		}

		/// <summary>
		/// Does the same work as Files_OutputFolder, but writes textBox_FilesProgramBefore into
		/// Files_ProgramBefore and leaves the other per-file arrays as they were.
		/// </summary>
		private void Files_ProgramBefore(){

			if(listView_files.Items.Count > 0 && listView_files.SelectedItems.Count > 0){

				int SelectedCount = listView_files.SelectedItems.Count;

				Globals.tab_info TabInfoStruct;
				Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
				Globals.tab_linkedlist.CopyTo(old_array_1, 0);

				foreach(Globals.tab_info element1 in old_array_1){


					if(element1.Project_index_number == tabControl_Content.SelectedIndex){

						ArrayList list = new ArrayList();
						int j = 0;

						for(int i = 0; i <= element1.Files_OpenedFiles.Length - 1; i++){

							// Uses the same match between list text and the project-relative path
							// as Files_OutputFolder, with j moving to the next selected item after
							// each hit.
							if(listView_files.SelectedItems[j].Text == element1.Files_OpenedFiles[i].Replace(element1.VWD_ProjectPath, "..\\")){

								list.Add(textBox_FilesProgramBefore.Text);
								j++;


								if(j <= listView_files.SelectedItems.Count - 1){

									continue;
								
								} else {

									// The files after the last selected one keep their old before
									// program, or null when there is none.
									for(int k = i + 1; k <= element1.Files_OpenedFiles.Length - 1; k++){

										if(element1.Files_ProgramBefore != null){

											if(element1.Files_ProgramBefore.Length - 1 >= k){

												if(String.IsNullOrEmpty(element1.Files_ProgramBefore[k])){

													list.Add(null);


												} else {

													list.Add(element1.Files_ProgramBefore[k]);

												}

											} else {

												list.Add(null);

											}

										} else {

											list.Add(null);

											
										}

									}

									break;

								}



							} else {

							// An unselected file keeps its own value, and empty strings are stored
							// as null.
							if(element1.Files_ProgramBefore != null){

								if(element1.Files_ProgramBefore.Length - 1 >= i){


									if(String.IsNullOrEmpty(element1.Files_ProgramBefore[i])){

										list.Add(null);


									} else {

										list.Add(element1.Files_ProgramBefore[i]);

									}

								} else {

									list.Add(null);

								}

							} else {

								list.Add(null);

							}

						}

						}


						

						// The rebuilt array replaces only Files_ProgramBefore; every other field
						// is copied from element1.
						string[] Files_ProgramBefore = (string[])list.ToArray(typeof(string));

						list = null;

						// Info
						// Files_OpenedFiles
						TabInfoStruct.Files_OpenedFiles = element1.Files_OpenedFiles;
						// Files_Checked
						TabInfoStruct.Files_Checked = element1.Files_Checked;
						// Project_index_number
						TabInfoStruct.Project_index_number = tabControl_Content.SelectedIndex;
						// Files_OutputFolder
						TabInfoStruct.Files_OutputFolder = element1.Files_OutputFolder;
						// Files_ProgramAfter
						TabInfoStruct.Files_ProgramAfter = element1.Files_ProgramAfter;
						// Files_ProgramBefore
						TabInfoStruct.Files_ProgramBefore = Files_ProgramBefore;
						// Project_OutputFolder
						TabInfoStruct.Project_OutputFolder = element1.Project_OutputFolder;
						// Project_ProgramBefore
						TabInfoStruct.Project_ProgramBefore = element1.Project_ProgramBefore;
						// Project_ProgramAfter
						TabInfoStruct.Project_ProgramAfter = element1.Project_ProgramAfter;
						// ProjectName
						TabInfoStruct.ProjectName = element1.ProjectName;
						// VWD_ProjectPath
						TabInfoStruct.VWD_ProjectPath = element1.VWD_ProjectPath;
						// VWD_file
						TabInfoStruct.VWD_file = element1.VWD_file;
						// ATHP_ProjectFile
						TabInfoStruct.ATHP_ProjectFile = element1.ATHP_ProjectFile;
						// Project_Checked
						TabInfoStruct.Project_Checked = element1.Project_Checked;


						Tab_Manager_Replace(TabInfoStruct, element1);
						ProjectManager.SaveSettings(element1.Project_index_number);

					}


				}


			}
		}

		/// <summary>
		/// Does the same work again for the after program, writing textBox_FilesProgramAfter into
		/// Files_ProgramAfter for the selected files only.
		/// </summary>
		private void Files_ProgramAfter(){

			if(listView_files.Items.Count > 0 && listView_files.SelectedItems.Count > 0){
				
				int SelectedCount = listView_files.SelectedItems.Count;

				Globals.tab_info TabInfoStruct;
				Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
				Globals.tab_linkedlist.CopyTo(old_array_1, 0);

				foreach(Globals.tab_info element1 in old_array_1){


					if(element1.Project_index_number == tabControl_Content.SelectedIndex){

						ArrayList list = new ArrayList();
						int j = 0;

						for(int i = 0; i <= element1.Files_OpenedFiles.Length - 1; i++){

							// Matching relies on the list view order following Files_OpenedFiles,
							// as in the two methods above.
							if(listView_files.SelectedItems[j].Text == element1.Files_OpenedFiles[i].Replace(element1.VWD_ProjectPath, "..\\")){

								list.Add(textBox_FilesProgramAfter.Text);
								j++;

								if(j <= listView_files.SelectedItems.Count - 1){

									continue;
								
								} else {

									for(int k = i + 1; k <= element1.Files_OpenedFiles.Length - 1; k++){

										if(element1.Files_ProgramAfter != null){

											if(element1.Files_ProgramAfter.Length - 1 >= k){

												if(String.IsNullOrEmpty(element1.Files_ProgramAfter[k])){

													list.Add(null);


												} else {

													list.Add(element1.Files_ProgramAfter[k]);

												}

											} else {

												list.Add(null);

											}

										} else {

											list.Add(null);

											
										}

									}

									break;

								}

							} else {

							if(element1.Files_ProgramAfter != null){

								if(element1.Files_ProgramAfter.Length - 1 >= i){


									if(String.IsNullOrEmpty(element1.Files_ProgramAfter[i])){

										list.Add(null);


									} else {

										list.Add(element1.Files_ProgramAfter[i]);

									}

								} else {

									list.Add(null);

								}

							} else {

								list.Add(null);

							}

						}

						}


						

						// Holds one entry per opened file, with the text box value at each
						// selected position.
						string[] Files_ProgramAfter = (string[])list.ToArray(typeof(string));

						list = null;

						// Info
						// Files_OpenedFiles
						TabInfoStruct.Files_OpenedFiles = element1.Files_OpenedFiles;
						// Files_Checked
						TabInfoStruct.Files_Checked = element1.Files_Checked;
						// Project_index_number
						TabInfoStruct.Project_index_number = tabControl_Content.SelectedIndex;
						// Files_OutputFolder
						TabInfoStruct.Files_OutputFolder = element1.Files_OutputFolder;
						// Files_ProgramAfter
						TabInfoStruct.Files_ProgramAfter = Files_ProgramAfter;
						// Files_ProgramBefore
						TabInfoStruct.Files_ProgramBefore = element1.Files_ProgramBefore;
						// Project_OutputFolder
						TabInfoStruct.Project_OutputFolder = element1.Project_OutputFolder;
						// Project_ProgramBefore
						TabInfoStruct.Project_ProgramBefore = element1.Project_ProgramBefore;
						// Project_ProgramAfter
						TabInfoStruct.Project_ProgramAfter = element1.Project_ProgramAfter;
						// ProjectName
						TabInfoStruct.ProjectName = element1.ProjectName;
						// VWD_ProjectPath
						TabInfoStruct.VWD_ProjectPath = element1.VWD_ProjectPath;
						// VWD_file
						TabInfoStruct.VWD_file = element1.VWD_file;
						// ATHP_ProjectFile
						TabInfoStruct.ATHP_ProjectFile = element1.ATHP_ProjectFile;
						// Project_Checked
						TabInfoStruct.Project_Checked = element1.Project_Checked;


						Tab_Manager_Replace(TabInfoStruct, element1);
						ProjectManager.SaveSettings(element1.Project_index_number);


					}


				}

			}

		}


		/// <summary>
		/// Stores the project output folder text box value for the current tab. Unlike the per-file
		/// methods, it needs no selection and writes a single string.
		/// </summary>
		private void Project_OutputFolder(){

			Globals.tab_info TabInfoStruct;
			// A snapshot is taken for the same reason as in the per-file methods:
			// Tab_Manager_Replace changes the list during the loop.
			Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
			Globals.tab_linkedlist.CopyTo(old_array_1, 0);

			foreach(Globals.tab_info element1 in old_array_1){


				if(element1.Project_index_number == tabControl_Content.SelectedIndex){

					// The value is taken as is, so an empty box stores an empty string rather than
					// null.
					string Project_OutputFolder = textBox_ProjectOutputFolder.Text;

					// Info
					// Files_OpenedFiles
					TabInfoStruct.Files_OpenedFiles = element1.Files_OpenedFiles;
					// Files_Checked
					TabInfoStruct.Files_Checked = element1.Files_Checked;
					// Project_index_number
					TabInfoStruct.Project_index_number = tabControl_Content.SelectedIndex;
					// Files_OutputFolder
					TabInfoStruct.Files_OutputFolder = element1.Files_OutputFolder;
					// Project_ProgramBefore
					TabInfoStruct.Project_ProgramBefore = element1.Project_ProgramBefore;
					// Project_ProgramAfter
					TabInfoStruct.Project_ProgramAfter = element1.Project_ProgramAfter;
					// Project_OutputFolder
					TabInfoStruct.Project_OutputFolder = Project_OutputFolder;
					// Files_ProgramAfter
					TabInfoStruct.Files_ProgramAfter = element1.Files_ProgramAfter;
					// Files_ProgramBefore
					TabInfoStruct.Files_ProgramBefore = element1.Files_ProgramBefore;
					// ProjectName
					TabInfoStruct.ProjectName = element1.ProjectName;
					// VWD_ProjectPath
					TabInfoStruct.VWD_ProjectPath = element1.VWD_ProjectPath;
					// VWD_file
					TabInfoStruct.VWD_file = element1.VWD_file;
					// ATHP_ProjectFile
					TabInfoStruct.ATHP_ProjectFile = element1.ATHP_ProjectFile;
					// Project_Checked
					TabInfoStruct.Project_Checked = element1.Project_Checked;


					// The updated struct goes to the head of the list in place of the old one, and
					// the tab's settings are then saved.
					Tab_Manager_Replace(TabInfoStruct, element1);
					ProjectManager.SaveSettings(element1.Project_index_number);


				}


			}


		}

		/// <summary>
		/// Does the same as Project_OutputFolder for the project-wide before program.
		/// </summary>
		private void Project_ProgramBefore(){

			Globals.tab_info TabInfoStruct;
			Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
			Globals.tab_linkedlist.CopyTo(old_array_1, 0);

			foreach(Globals.tab_info element1 in old_array_1){


				if(element1.Project_index_number == tabControl_Content.SelectedIndex){

					string Project_ProgramBefore = textBox_ProjectProgramBefore.Text;

					// Info
					// Files_OpenedFiles
					TabInfoStruct.Files_OpenedFiles = element1.Files_OpenedFiles;
					// Files_Checked
					TabInfoStruct.Files_Checked = element1.Files_Checked;
					// Project_index_number
					TabInfoStruct.Project_index_number = tabControl_Content.SelectedIndex;
					// Files_OutputFolder
					TabInfoStruct.Files_OutputFolder = element1.Files_OutputFolder;
					// Project_ProgramBefore
					TabInfoStruct.Project_ProgramBefore = Project_ProgramBefore;
					// Project_ProgramAfter
					TabInfoStruct.Project_ProgramAfter = element1.Project_ProgramAfter;
					// Project_OutputFolder
					TabInfoStruct.Project_OutputFolder = element1.Project_OutputFolder;
					// Files_ProgramAfter
					TabInfoStruct.Files_ProgramAfter = element1.Files_ProgramAfter;
					// Files_ProgramBefore
					TabInfoStruct.Files_ProgramBefore = element1.Files_ProgramBefore;
					// ProjectName
					TabInfoStruct.ProjectName = element1.ProjectName;
					// VWD_ProjectPath
					TabInfoStruct.VWD_ProjectPath = element1.VWD_ProjectPath;
					// VWD_file
					TabInfoStruct.VWD_file = element1.VWD_file;
					// ATHP_ProjectFile
					TabInfoStruct.ATHP_ProjectFile = element1.ATHP_ProjectFile;
					// Project_Checked
					TabInfoStruct.Project_Checked = element1.Project_Checked;


					Tab_Manager_Replace(TabInfoStruct, element1);
					ProjectManager.SaveSettings(element1.Project_index_number);


				}


			}

		}

		/// <summary>
		/// Does the same as Project_OutputFolder for the project-wide after program.
		/// </summary>
		private void Project_ProgramAfter(){

			Globals.tab_info TabInfoStruct;
			Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
			Globals.tab_linkedlist.CopyTo(old_array_1, 0);

			foreach(Globals.tab_info element1 in old_array_1){


				if(element1.Project_index_number == tabControl_Content.SelectedIndex){

					string Project_ProgramAfter = textBox_ProjectProgramAfter.Text;

					// Info
					// Files_OpenedFiles
					TabInfoStruct.Files_OpenedFiles = element1.Files_OpenedFiles;
					// Files_Checked
					TabInfoStruct.Files_Checked = element1.Files_Checked;
					// Project_index_number
					TabInfoStruct.Project_index_number = tabControl_Content.SelectedIndex;
					// Files_OutputFolder
					TabInfoStruct.Files_OutputFolder = element1.Files_OutputFolder;
					// Files_ProgramBefore
					TabInfoStruct.Files_ProgramBefore = element1.Files_ProgramBefore;
					// Files_ProgramAfter
					TabInfoStruct.Files_ProgramAfter = element1.Files_ProgramAfter;
					// Project_OutputFolder
					TabInfoStruct.Project_OutputFolder = element1.Project_OutputFolder;
					// Project_ProgramAfter
					TabInfoStruct.Project_ProgramAfter = Project_ProgramAfter;
					// Project_ProgramBefore
					TabInfoStruct.Project_ProgramBefore = element1.Project_ProgramBefore;
					// ProjectName
					TabInfoStruct.ProjectName = element1.ProjectName;
					// VWD_ProjectPath
					TabInfoStruct.VWD_ProjectPath = element1.VWD_ProjectPath;
					// VWD_file
					TabInfoStruct.VWD_file = element1.VWD_file;
					// ATHP_ProjectFile
					TabInfoStruct.ATHP_ProjectFile = element1.ATHP_ProjectFile;
					// Project_Checked
					TabInfoStruct.Project_Checked = element1.Project_Checked;


					Tab_Manager_Replace(TabInfoStruct, element1);
					ProjectManager.SaveSettings(element1.Project_index_number);

				}


			}

		}

		

		/// <summary>
		/// The Delete key on the file list is handed to DeleteFile.
		/// </summary>
		private void listView_files_KeyDown(object sender, KeyEventArgs e){

			if(e.KeyCode == Keys.Delete){

				DeleteFile();

			}

		}

		/// <summary>
		/// Mono does not raise Selected everywhere .NET does (a SelectedIndex set past the last tab
		/// raises only SelectedIndexChanged), so the list of the shown tab is refilled here too.
		/// </summary>
		private void tabControl_Content_SelectedIndexChanged(object sender, EventArgs e){

			TabSelected();

		}

		/// <summary>
		/// Enables the three per-file buttons while an item is selected and loads that item's
		/// stored values into the text boxes.
		/// </summary>
		private void listView_files_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e){
		
			if(e.IsSelected){

				button_FilesOutputFolder.Enabled = true;
				button_FilesProgramAfter.Enabled = true;
				button_FilesProgramBefore.Enabled = true;

				// The status bar shows the selection count at the time of the event, so it updates
				// for each item that is selected or deselected.
				toolStripStatusLabel_SelectedCount.Text = "Selected Files: " + listView_files.SelectedItems.Count;

			} else {

				// When any item is deselected, the boxes are cleared. Clear only fires
				// TextChanged, so the stored per-file values are not erased.
				button_FilesOutputFolder.Enabled = false;
				textBox_FilesOutputFolder.Clear();
				button_FilesProgramAfter.Enabled = false;
				textBox_FilesProgramAfter.Clear();
				button_FilesProgramBefore.Enabled = false;
				textBox_FilesProgramBefore.Clear();

				toolStripStatusLabel_SelectedCount.Text = "Selected Files: " + listView_files.SelectedItems.Count;

			}


			// Only a newly selected item loads values. With several items selected, the boxes show
			// the values of the last one selected.
			if(e.IsSelected){

				Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
			Globals.tab_linkedlist.CopyTo(old_array_1, 0);

			foreach(Globals.tab_info element1 in old_array_1){

				if(element1.Project_index_number == tabControl_Content.SelectedIndex){

					if(element1.Files_OutputFolder != null){

						// e.ItemIndex, the position in the list view, is used directly as the
						// index into the per-file arrays. A short or null array shows an empty
						// box.
						if(e.ItemIndex <= element1.Files_OutputFolder.Length - 1){

							textBox_FilesOutputFolder.Text = element1.Files_OutputFolder[e.ItemIndex];

						} else {

							textBox_FilesOutputFolder.Text = "";

						}

					} else {

						textBox_FilesOutputFolder.Text = "";

					}



					if(element1.Files_ProgramAfter != null){

						if(e.ItemIndex <= element1.Files_ProgramAfter.Length - 1){

							textBox_FilesProgramAfter.Text = element1.Files_ProgramAfter[e.ItemIndex];

						} else {

							textBox_FilesProgramAfter.Text = "";

						}

					} else {

						textBox_FilesProgramAfter.Text = "";

					}




					if(element1.Files_ProgramBefore != null){

						if(e.ItemIndex <= element1.Files_ProgramBefore.Length - 1){

							textBox_FilesProgramBefore.Text = element1.Files_ProgramBefore[e.ItemIndex];

						} else {

							textBox_FilesProgramBefore.Text = "";

						}

					} else {

						textBox_FilesProgramBefore.Text = "";

					}

				}


			}

			}

		}



		/// <summary>
		/// Runs the new project dialog and, on OK, opens the chosen project as a new tab unless it
		/// is already open, then puts its path at the head of the recent projects menu.
		/// </summary>
		private void NewProject(){
		
			Globals.project_opening_flag = true;

			NewProjectDialog NewProjectForm = new NewProjectDialog();



			// Everything up to the recent-list rebuild happens only on OK; after a Cancel, only
			// the flag reset and control enabling at the end run.
			if(NewProjectForm.ShowDialog() == DialogResult.OK){

				Globals.tab_info info_container;

				Globals.tab_info DeclaredTabInfoStruct;

				Globals.tab_info[] old_array_1 = new Globals.tab_info[Globals.tab_linkedlist.Count];
				Globals.tab_linkedlist.CopyTo(old_array_1, 0);

				// found becomes true if the chosen project path or project file is already in an
				// open tab, and then no new tab is created.
				bool found = false;

				ArrayList count_list = new ArrayList();

				// The outer loop only repeats the same checks once per open tab. With no tabs
				// open, it does not run and found stays false.
				foreach(Globals.tab_info element in old_array_1){

					foreach(Globals.tab_info element1 in old_array_1){

						// A match on the project path sets found with no status message.
						if(NewProjectForm.VWD_path() == element1.VWD_ProjectPath){

							found = true;
							break;

						}

					}

					if(found == false){

						foreach(Globals.tab_info element2 in old_array_1){

							// A match on the project file brings that tab and its sidebar entry
							// forward and shows a red status message, which timer_status is
							// started to handle.
							if(element2.ATHP_ProjectFile == NewProjectForm.ProjectPath()){
							
								tabControl_Content.SelectedIndex = element2.Project_index_number;
								checkedListBox_OpenedProjects.SelectedIndex = tabControl_Content.SelectedIndex;

								toolStripStatusLabel_Info.Text = "The project you tried to open has already been open.";
								toolStripStatusLabel_Info.ForeColor = System.Drawing.Color.Red;

								timer_status.Start();
								found = true;

							}

						}


					}



				}


				if(found == false){



				// The project is opened and its tab and checked sidebar entry are created before
				// the struct is built.
				info_container = Open_VWD_Projects(NewProjectForm.VWD_path());

				NewTab(info_container.ProjectName);


				checkedListBox_OpenedProjects.Items.Add(info_container.ProjectName, true);

				// Files_Checked and the per-file arrays copied here are replaced by
				// NewProject_PropertiesCreator below.
				DeclaredTabInfoStruct.Files_Checked = info_container.Files_Checked;


				// Both branches give the same result: the new tab was just appended, so its index
				// is TabCount - 1. For example, with two tabs already open, the new one gets index
				// 2.
				if(Globals.tab_linkedlist.Count > 0){

					DeclaredTabInfoStruct.Project_index_number = tabControl_Content.TabCount - 1;

				} else {

					DeclaredTabInfoStruct.Project_index_number = tabControl_Content.TabCount - 1;

				}



				DeclaredTabInfoStruct.Files_OpenedFiles = info_container.Files_OpenedFiles;
				DeclaredTabInfoStruct.Files_OutputFolder = info_container.Files_OutputFolder;
				DeclaredTabInfoStruct.Files_ProgramAfter = info_container.Files_ProgramAfter;
				DeclaredTabInfoStruct.Files_ProgramBefore = info_container.Files_ProgramBefore;
				DeclaredTabInfoStruct.Project_OutputFolder = info_container.Project_OutputFolder;
				DeclaredTabInfoStruct.Project_ProgramAfter = info_container.Project_ProgramAfter;
				DeclaredTabInfoStruct.Project_ProgramBefore = info_container.Project_ProgramBefore;
				DeclaredTabInfoStruct.ProjectName = info_container.ProjectName;
				DeclaredTabInfoStruct.VWD_ProjectPath = info_container.VWD_ProjectPath;
				DeclaredTabInfoStruct.VWD_file = NewProjectForm.VWD_path();
				DeclaredTabInfoStruct.ATHP_ProjectFile = NewProjectForm.ProjectPath();
				DeclaredTabInfoStruct.Project_Checked = true;

				// Resets the per-file state of the new entry before it is appended at the end of
				// the list.
				Globals.tab_info TabInfoStruct = NewProject_PropertiesCreator(DeclaredTabInfoStruct);
				Globals.tab_linkedlist.AddLast(TabInfoStruct);


				//save new project

				ProjectManager.SaveSettings(DeclaredTabInfoStruct.Project_index_number);



				tabControl_Content.SelectedIndex = TabInfoStruct.Project_index_number;
				// A first tab is selected as it is added, so the set above may not show its files.
				TabSelected();

				// Keeps the sidebar selection in step with the tab that has just been shown.
				checkedListBox_OpenedProjects.SelectedIndex = tabControl_Content.SelectedIndex;


				}




				// Once the dialog is answered with OK, its project path goes to the head of the
				// recent list.
				string[] strarr = new string[]{NewProjectForm.ProjectPath()};

				// strarr holds one path, so this branch is taken; the merge below puts the new
				// path first, followed by the older recent entries.
				if(strarr.Length < 6){

					if(SettingsManager.RecentFiles != null){

						// For example, with 6 stored entries, the combined array holds 7, and the
						// loop below keeps only the first 6.
						string[] strarr1 = new string[strarr.Length + SettingsManager.RecentFiles.Length];

						strarr.CopyTo(strarr1, 0);
						SettingsManager.RecentFiles.CopyTo(strarr1, strarr.Length);

						ArrayList list = new ArrayList();

						int i = 0;
						foreach(string element in strarr1){

							list.Add(element);

							// The check comes after Add, so the break fires once the sixth element
							// has been added, at i equal to 5.
							if(i == 5){

								break;

							}


							i++;

						}


						strarr1 = (string[])list.ToArray(typeof(string));


						FilterDuplicates(strarr1);




						// Any null left in the merged list becomes an empty string, which the menu
						// rebuild below skips.
						for(int i2 = 0; i2 <= strarr1.Length - 1; i2++){

							if(strarr1[i2] == null){

								strarr1.SetValue("", i2);

							}

						}




						Globals.RecentFiles = strarr1;




					} else {

						Globals.RecentFiles = strarr;

					}

				} else {

					Globals.RecentFiles = strarr;

				}


				// Only the recent files argument is given a value here; the other three are passed
				// as null.
				SettingsManager.SaveSettings(null, null, null, Globals.RecentFiles);



				// The menu is emptied and then rebuilt from the settings reloaded below, so it
				// shows what was actually saved.
				toolStripDropDownButton_RecentProjects.DropDownItems.Clear();




				SettingsManager.LoadSettings();

				int MI = 0;

				foreach(string element in SettingsManager.RecentFiles){

					if(element != ""){

						toolStripDropDownButton_RecentProjects.DropDownItems.Add(element);
						// MI counts only the items added since the menu was cleared, so
						// DropDownItems[MI] is the item just added, and the names run RecentFile0,
						// RecentFile1 and so on with no gaps.
						toolStripDropDownButton_RecentProjects.DropDownItems[MI].Name = "RecentFile" + MI;

						toolStripDropDownButton_RecentProjects.DropDownItems[MI].Click += new System.EventHandler(RecentFileMenuItemEvent_Click);

						MI++;
					
					}

				}

			}


			// These lines run after OK and Cancel alike, so the refresh and edit buttons and the
			// sidebar are enabled even when no project was added.
			Globals.project_opening_flag = false;

			toolStripButton_RefreshProject.Enabled = true;
			toolStripButton_EditProject.Enabled = true;
			tabControl_Sidebar.Enabled = true;


		}



		/// <summary>
		/// Returns a copy of the given struct whose per-file state is reset: every file is checked,
		/// and each file's output folder, after program and before program are empty strings. For
		/// example, three opened files give [true,true,true] and three ["","",""] arrays. All other
		/// fields are copied unchanged.
		/// </summary>
		private Globals.tab_info NewProject_PropertiesCreator(Globals.tab_info Project_Container){

			ArrayList NewProject_Files_CheckedContainer = new ArrayList();

			string[] NewProject_Files_OpenedFiles;
			bool[] NewProject_Files_Checked;
			string[] NewProject_Files_OutputFolder;
			string[] NewProject_Files_ProgramAfter;
			string[] NewProject_Files_ProgramBefore;

			Globals.tab_info DeclaredTabInfoStruct;

		ArrayList Files_CheckedContainer = new ArrayList();
		ArrayList Files_OutputFolderContainer = new ArrayList();
		ArrayList Files_ProgramAfterContainer = new ArrayList();
		ArrayList Files_ProgramBeforeContainer = new ArrayList();

		NewProject_Files_OpenedFiles = Project_Container.Files_OpenedFiles;

		// One entry is built per opened file, so all four per-file arrays end up the same length
		// as Files_OpenedFiles.
		foreach(string element1 in Project_Container.Files_OpenedFiles){

			Files_CheckedContainer.Add(true);

		}

		NewProject_Files_Checked = (bool[])Files_CheckedContainer.ToArray(typeof(bool));


		// Empty strings are used here rather than null; the per-file store methods later turn
		// empty values into null.
		foreach(string element3 in Project_Container.Files_OpenedFiles){

			Files_OutputFolderContainer.Add("");

		}

		NewProject_Files_OutputFolder = (string[])Files_OutputFolderContainer.ToArray(typeof(string));


		foreach(string element4 in Project_Container.Files_OpenedFiles){

			Files_ProgramAfterContainer.Add("");

		}

		NewProject_Files_ProgramAfter = (string[])Files_ProgramAfterContainer.ToArray(typeof(string));


		foreach(string element5 in Project_Container.Files_OpenedFiles){

			Files_ProgramBeforeContainer.Add("");

		}

		NewProject_Files_ProgramBefore = (string[])Files_ProgramBeforeContainer.ToArray(typeof(string));


			// As in the store methods, every struct field is assigned before the struct is
			// returned.
			DeclaredTabInfoStruct.Files_OpenedFiles = NewProject_Files_OpenedFiles;
			DeclaredTabInfoStruct.Files_Checked = NewProject_Files_Checked;
			DeclaredTabInfoStruct.Project_index_number = Project_Container.Project_index_number;
			DeclaredTabInfoStruct.Files_OutputFolder = NewProject_Files_OutputFolder;
			DeclaredTabInfoStruct.Files_ProgramAfter = NewProject_Files_ProgramAfter;
			DeclaredTabInfoStruct.Files_ProgramBefore = NewProject_Files_ProgramBefore;
			DeclaredTabInfoStruct.Project_OutputFolder = Project_Container.Project_OutputFolder;
			DeclaredTabInfoStruct.Project_ProgramBefore = Project_Container.Project_ProgramBefore;
			DeclaredTabInfoStruct.Project_ProgramAfter = Project_Container.Project_ProgramAfter;
			DeclaredTabInfoStruct.ProjectName = Project_Container.ProjectName;
			DeclaredTabInfoStruct.VWD_ProjectPath = Project_Container.VWD_ProjectPath;
			DeclaredTabInfoStruct.VWD_file = Project_Container.VWD_file;
			DeclaredTabInfoStruct.ATHP_ProjectFile = Project_Container.ATHP_ProjectFile;
			DeclaredTabInfoStruct.Project_Checked = Project_Container.Project_Checked;

			Files_CheckedContainer = null;
			Files_OutputFolderContainer = null;
			Files_ProgramAfterContainer = null;
			Files_ProgramBeforeContainer = null;

			return DeclaredTabInfoStruct;
		}



		/// <summary>
		/// Puts the node at the head of the list; entries are looked up by Project_index_number,
		/// never by position.
		/// </summary>
		private void Tab_Manager_Add(Globals.tab_info New_Node){
		
		
			Globals.tab_linkedlist.AddFirst(New_Node);
		
		}

		/// <summary>
		/// Puts the new value at the head of the list and removes the first node equal to the old
		/// value. LinkedList.Remove with a value compares whole structs, so if both are equal in
		/// every field the list contents end up the same either way.
		/// </summary>
		private void Tab_Manager_Replace(Globals.tab_info New_Node, Globals.tab_info Old_Node){
		
			Globals.tab_linkedlist.AddFirst(New_Node);
			Globals.tab_linkedlist.Remove(Old_Node);
		
		}

		/// <summary>
		/// Removes the node found by Find for the info_container field after its
		/// Project_index_number has been set. Find compares every field of the struct, not only the
		/// index.
		/// </summary>
		private void Tab_Manager_Remove(int index_number){
		
			info_container.Project_index_number = index_number;
			Globals.tab_linkedlist.Remove(Globals.tab_linkedlist.Find(info_container));
		
		}
	}

}
