/*
 * Keeps the program's last-used dialog paths and six recent-file entries in a Settings.xml file
 * beside the executable. InitSettings creates that file from an embedded resource when it is
 * missing. LoadSettings copies the first row of its settings table into the static fields.
 * SaveSettings calls InitSettings first, then merges new values into that row and rewrites the
 * file.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace Active_Converter
{
	public static class SettingsManager
	{
		/// <summary>
		/// Set from the first settings row by LoadSettings; they stay null until it runs with the
		/// file present.
		/// </summary>
		public static string	OpenProjectsLastPath;
		public static string	OpenFolderLastPath;
		public static string	ProgramLastPath;
		public static string[]	RecentFiles;

		/// <summary>
		/// Инициализация програмных настроек
		/// </summary>
		public static void InitSettings()
		{
			// выгружаем файл настроек, если его еще нет
			if(!File.Exists(Application.StartupPath+"\\Settings.xml"))
			{
				Stream		myStream = null;
				int			imgBufferSize = 256;
				byte[]		buffer = new byte[imgBufferSize];
				FileStream	output = new FileStream(Application.StartupPath+"\\Settings.xml", 
															FileMode.Create, FileAccess.Write);
				Assembly	thisExe = Assembly.GetExecutingAssembly();

				string[]	resources = thisExe.GetManifestResourceNames();
				foreach(string s in resources)
				{
					// The suffix match is used because manifest resource names carry the namespace
					// and folder as a prefix.
					if(s.EndsWith("Settings.xml"))
					{
						myStream = thisExe.GetManifestResourceStream(s);
						if (myStream != null)
						{
							// The resource is copied in 256-byte chunks until Read returns 0 at
							// the end of the stream.
							int dataSize = myStream.Read(buffer, 0, imgBufferSize);

							while (dataSize > 0)
							{
								output.Write(buffer, 0, dataSize);
								dataSize = myStream.Read(buffer, 0, imgBufferSize);
							}
						}
						
						myStream.Close();
						output.Close();
					}
				}
			}
		}

		/// <summary>
		/// Загружает хранящеееся в файл настроек
		/// </summary>
		public static void LoadSettings()
		{
			if(File.Exists(Application.StartupPath+"\\Settings.xml"))
			{
				ArrayList	ra = new ArrayList();
				DataSet		ds = new DataSet("application");

				ds.ReadXml(Application.StartupPath+"\\Settings.xml");
				DataView	dw = new DataView(ds.Tables["settings"]);
				OpenProjectsLastPath = dw[0]["OpenProjects"].ToString();
				OpenFolderLastPath = dw[0]["OpenFolderDialog"].ToString();
				ProgramLastPath = dw[0]["ProgramDialog"].ToString();

				// Here i runs from 0 to 5, so RecentFile1 through RecentFile6 are read into a
				// six-element array.
				for(int i=0; i <= 5; i++)
				{
					ra.Add(dw[0]["RecentFile"+(i+1).ToString()]);
				}

				RecentFiles = (string[])ra.ToArray(typeof(string));
			}
		}

		/// <summary>
		/// Сохраняет настройки в файл настроек
		/// </summary>
		public static void SaveSettings(string OpenProjects, string OpenFolderDialog, string ProgramDialog, string[] Files)
		{
			InitSettings();
			if(File.Exists(Application.StartupPath+"\\Settings.xml"))
			{
				DataSet		ds = new DataSet("application");
				// Declaring all nine columns before ReadXml means each one exists even if the file
				// lacks it, so the assignments below can find their column.
				DataTable	dt = new DataTable("settings");
				dt.Columns.Add(new DataColumn("OpenProjects"));
				dt.Columns.Add(new DataColumn("OpenFolderDialog"));
				dt.Columns.Add(new DataColumn("ProgramDialog"));
				dt.Columns.Add(new DataColumn("RecentFile1"));
				dt.Columns.Add(new DataColumn("RecentFile2"));
				dt.Columns.Add(new DataColumn("RecentFile3"));
				dt.Columns.Add(new DataColumn("RecentFile4"));
				dt.Columns.Add(new DataColumn("RecentFile5"));
				dt.Columns.Add(new DataColumn("RecentFile6"));

				ds.Tables.Add(dt);

				ds.ReadXml(Application.StartupPath+"\\Settings.xml");

				// A null argument keeps the value read from the file. Only row 0 is updated, so
				// the file must hold at least one settings row.
				if(OpenProjects != null)
					dt.Rows[0]["OpenProjects"] = OpenProjects;

				if(OpenFolderDialog != null)
					dt.Rows[0]["OpenFolderDialog"] = OpenFolderDialog;

				if(ProgramDialog != null)
					dt.Rows[0]["ProgramDialog"] = ProgramDialog;

				if(Files != null)
				{
					// Entries past the sixth are ignored and missing ones keep their stored
					// values. For example, with two files, RecentFile1 and RecentFile2 change
					// while RecentFile3 to RecentFile6 stay as they were.
					if(Files.Length >= 1)
						dt.Rows[0]["RecentFile1"] = Files[0];
					if(Files.Length >= 2)
						dt.Rows[0]["RecentFile2"] = Files[1];
					if(Files.Length >= 3)
						dt.Rows[0]["RecentFile3"] = Files[2];
					if(Files.Length >= 4)
						dt.Rows[0]["RecentFile4"] = Files[3];
					if(Files.Length >= 5)
						dt.Rows[0]["RecentFile5"] = Files[4];
					if(Files.Length >= 6)
						dt.Rows[0]["RecentFile6"] = Files[5];
				}

				dt.AcceptChanges();
				// WriteXml replaces the whole file with the merged table.
				ds.WriteXml(Application.StartupPath+"\\Settings.xml");
			}
		}

	}
}
