/*
 * Persists each tab's project settings as an XML file through a DataSet. InitSettings lays down a
 * fresh file from an embedded template resource. SaveSettings calls it, reads that template back,
 * adds one project row to table 0 and one row per opened file to table 1, and writes the result
 * with its schema. LoadSettings reverses this, reading row 0 of table 0 and every row of table 1
 * into a Globals.tab_info. All three share the static WriteReadStream, opening and closing it in
 * turn, so the calls must not overlap.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

namespace Active_Converter
{
	public static class ProjectManager
	{
		/// <summary>
		/// Reused for every open, read and write; each use closes it before the next one opens it,
		/// so no file stays open between calls.
		/// </summary>
		public static FileStream WriteReadStream;
		public static void InitSettings(string file_path)
		{
			Stream xmlStream = null;
			int count = 256;
			Byte[] buf = new Byte[count];

			// FileMode.Create truncates any existing project file, so every save starts again from
			// the template.
			WriteReadStream = new FileStream(file_path, FileMode.Create, FileAccess.Write);

			Assembly exec_assembly = Assembly.GetExecutingAssembly();

			string[] names = exec_assembly.GetManifestResourceNames();

			foreach (string name in names)
			{
				// Matches by suffix because manifest resource names carry a namespace prefix; if
				// several names match, each is copied into the same file in turn.
				if (name.EndsWith("project_template.xml"))
				{
					xmlStream = exec_assembly.GetManifestResourceStream(name);
					if (xmlStream != null)
					{
						// Copies in 256-byte chunks until Read returns 0; a 600-byte template
						// takes writes of 256, 256 and 88 bytes.
						int bytesRead = xmlStream.Read(buf, 0, count);
						while (bytesRead > 0)
						{
							WriteReadStream.Write(buf, 0, bytesRead);
							bytesRead = xmlStream.Read(buf, 0, count);
						}
					}
					xmlStream.Close();
				}
			}

			xmlStream = null;

			WriteReadStream.Close();
		}
		public static Globals.tab_info LoadSettings(string file_path)
		{
			Globals.tab_info tab;
			tab = new Globals.tab_info();
			// Read the XML file into DataSet
			if (File.Exists(file_path))
			{
				DataView dv = new DataView();
				DataView dv2 = new DataView();
				DataSet settings = new DataSet("AtHProject");

				WriteReadStream = new FileStream(file_path, FileMode.Open, FileAccess.Read);
				// ReadSchema restores the column types written by SaveSettings; without them the
				// flags would come back as strings and the Boolean cast below would fail.
				settings.ReadXml(WriteReadStream, XmlReadMode.ReadSchema);
				WriteReadStream.Close();

				dv = settings.Tables[0].DefaultView;
				dv2 = settings.Tables[1].DefaultView;

				// Only the first row of table 0 is read, and its columns are taken by position.
				tab.ProjectName = dv.Table.Rows[0][0].ToString();
				tab.Project_OutputFolder = dv.Table.Rows[0][1].ToString();
				tab.Project_ProgramBefore = dv.Table.Rows[0][2].ToString();
				tab.Project_ProgramAfter = dv.Table.Rows[0][3].ToString();
				tab.VWD_file = dv.Table.Rows[0][4].ToString();
				tab.VWD_ProjectPath = null;
				tab.Project_index_number = 0;
				//load project files
				#region Files

				ArrayList FilePath_Array = new ArrayList();
				ArrayList ActiveState_Array = new ArrayList();
				ArrayList Before_Array = new ArrayList();
				ArrayList After_Array = new ArrayList();
				ArrayList Output_Array = new ArrayList();

				// Each row of table 1 describes one file, and the five lists are filled in step,
				// so index i refers to the same file in every array.
				for (int id = 0; id <= dv2.Table.Rows.Count - 1; id++)
				{
					if (dv2.Table.Rows[id][0].ToString() != null)
					{
						FilePath_Array.Add(dv2.Table.Rows[id][0].ToString());
					}
					if (dv2.Table.Rows[id][1].ToString() != null)
					{
						// A file saved without an active flag comes back checked, as new files start.
						ActiveState_Array.Add(dv2.Table.Rows[id][1] is DBNull ? true : dv2.Table.Rows[id][1]);
					}
					if (dv2.Table.Rows[id][2].ToString() != null)
					{
						Output_Array.Add(dv2.Table.Rows[id][2].ToString());
					}
					if (dv2.Table.Rows[id][3].ToString() != null)
					{
						Before_Array.Add(dv2.Table.Rows[id][3].ToString());
					}
					if (dv2.Table.Rows[id][4].ToString() != null)
					{
						After_Array.Add(dv2.Table.Rows[id][4].ToString());
					}
				}

				string[] FP = (string[])FilePath_Array.ToArray(typeof(string));
				FilePath_Array = null;

				// This cast needs every collected flag to already be a Boolean.
				Boolean[] AS = (Boolean[])ActiveState_Array.ToArray(typeof(Boolean));
				ActiveState_Array = null;

				String[] BF = (String[])Before_Array.ToArray(typeof(String));
				Before_Array = null;

				String[] AF = (String[])After_Array.ToArray(typeof(String));
				After_Array = null;

				String[] OF = (String[])Output_Array.ToArray(typeof(String));
				Output_Array = null;

				tab.Files_OpenedFiles = FP;
				tab.Files_Checked = AS;
				tab.Files_OutputFolder = OF;
				tab.Files_ProgramAfter = AF;
				tab.Files_ProgramBefore = BF;
				
				#endregion
				return tab;
			}
			else
			{
				// A missing file yields a tab_info with every field left at its default.
				return tab;
			}
		}
		public static void SaveSettings(int selected_tab_index_number)
		{
			// Works on a copy of the linked list; only tabs whose Project_index_number equals the
			// argument are written.
			int current_size = Globals.tab_linkedlist.Count;

			Globals.tab_info[] cur_tab = new Globals.tab_info[current_size];

			Globals.tab_linkedlist.CopyTo(cur_tab, 0);

			foreach (Globals.tab_info iTab in cur_tab)
			{
				if (iTab.Project_index_number == selected_tab_index_number)
				{
					//create the project here
					InitSettings(iTab.ATHP_ProjectFile);
					// Insert the settings here
					//read/write from/to XML file
					if (File.Exists(iTab.ATHP_ProjectFile))
					{
						DataView dv = new DataView();
						DataView dv2 = new DataView();
						DataSet settings = new DataSet("AtHProject");

						// The template just written supplies the two tables that the new rows are
						// added to.
						WriteReadStream = new FileStream(iTab.ATHP_ProjectFile, FileMode.Open, FileAccess.Read);
						settings.ReadXml(WriteReadStream);
						WriteReadStream.Close();

						dv = settings.Tables[0].DefaultView;
						dv2 = settings.Tables[1].DefaultView;

						DataRow newProj = dv.Table.NewRow();
						newProj[0] = iTab.ProjectName;
						newProj[1] = iTab.Project_OutputFolder;
						newProj[2] = iTab.Project_ProgramBefore;
						newProj[3] = iTab.Project_ProgramAfter;
						newProj[4] = iTab.VWD_file;

						dv.Table.Rows.Add(newProj);
						if (iTab.Files_OpenedFiles != null)
						{
							for (int id = 0; id <= iTab.Files_OpenedFiles.Length - 1; id++)
							{
								DataRow newFile = dv2.Table.NewRow();

								newFile[0] = iTab.Files_OpenedFiles[id];
								// A parallel array shorter than Files_OpenedFiles leaves that
								// column unset. With 3 files and 2 flags, the third file row gets
								// no flag; if the column has no default, LoadSettings reads it as
								// DBNull and turns it into true.
								if (iTab.Files_Checked != null && iTab.Files_Checked.Length - 1 >= id)
								{
									newFile[1] = iTab.Files_Checked[id];
								}
								if (iTab.Files_OutputFolder != null && iTab.Files_OutputFolder.Length - 1 >= id)
								{
									newFile[2] = iTab.Files_OutputFolder[id];
								}
								if (iTab.Files_ProgramBefore != null && iTab.Files_ProgramBefore.Length - 1 >= id)
								{
									newFile[3] = iTab.Files_ProgramBefore[id];
								}
								if (iTab.Files_ProgramAfter != null && iTab.Files_ProgramAfter.Length - 1 >= id)
								{
									newFile[4] = iTab.Files_ProgramAfter[id];
								}

								dv2.Table.Rows.Add(newFile);
							}
						}

						WriteReadStream = new FileStream(iTab.ATHP_ProjectFile, FileMode.Create, FileAccess.Write);
						// WriteSchema stores the column types that LoadSettings reads back with
						// ReadSchema.
						settings.WriteXml(WriteReadStream, XmlWriteMode.WriteSchema);
						WriteReadStream.Close();
					}
					else
					{
						// Reached when the file still does not exist after InitSettings; it
						// recreates the template and calls SaveSettings again for the same index.
						InitSettings(iTab.ATHP_ProjectFile);
						SaveSettings(iTab.Project_index_number);
					}
				}
			}
		}
	}
}
