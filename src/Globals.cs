/*
 * Holds the application's shared static state, plus one helper that runs a page through a hosted
 * ASP.NET runtime. Each open project tab is described by a tab_info record in tab_linkedlist, and
 * the main form finds a tab's record by matching its Project_index_number to the tab index.
 * InitConverterComponent starts a host for a physical folder and renders an .aspx page to a
 * same-named .html file, or copies any other file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using System.Web;
using System.Web.SessionState;
using System.Security.Principal;
using System.Web.Hosting;


namespace Active_Converter
{
    public static class Globals
    {
        /// <summary>
        /// Filled field by field in MainForm_Load rather than through this constructor; the website
        /// and forums strings go straight to Process.Start from the toolbar buttons.
        /// </summary>
        public struct Prog_Info
        {
            public string version;
            public string program_website;
            public string forums;
            public string publish_date;
            public string program_exe;

            public Prog_Info(string version, string program_website, string forums, string publish_date, string program_exe)
            {
                this.version = version;
                this.publish_date = publish_date;
                this.program_exe = program_exe;
                this.program_website = program_website;
                this.forums = forums;
            }
        }

        /// <summary>
        /// Per-project record for one tab. The Files_ arrays are parallel: entry i of
        /// Files_Checked, Files_OutputFolder, Files_ProgramBefore and Files_ProgramAfter belongs to
        /// Files_OpenedFiles[i], and the form indexes all of them with one list position.
        /// </summary>
        public struct tab_info
        {
            public string[] Files_OpenedFiles;
            public bool[] Files_Checked;
            public string[] Files_OutputFolder;
            public string[] Files_ProgramBefore;
            public string[] Files_ProgramAfter;

            public int Project_index_number;
            public string Project_OutputFolder;
            public string Project_ProgramBefore;
            public string Project_ProgramAfter;

            public string ProjectName;
            public string VWD_ProjectPath;
            public string VWD_file;
            public string ATHP_ProjectFile;
            public bool Project_Checked;

            public tab_info(string[] Files_OpenedFiles,
                bool[] File_Checked,
                string[] File_OutputFolder,
                int Project_index_number,
                string Project_ProgramBefore,
                string Project_ProgramAfter,
                string ProjectName,
                string Project_OutputFolder,
                string VWD_ProjectPath,
                string[] Files_OutputFolder,
                string[] Files_ProgramBefore,
                string[] Files_ProgramAfter,
                string VWD_file,
                string ATHP_ProjectFile,
                bool Project_Checked)
            {
                this.Files_OpenedFiles = Files_OpenedFiles;
                this.Files_Checked = File_Checked;
                this.Files_OutputFolder = Files_OutputFolder;
                this.Project_index_number = Project_index_number;
                this.Files_ProgramBefore = Files_ProgramBefore;
                this.Files_ProgramAfter = Files_ProgramAfter;
                this.ProjectName = ProjectName;
                this.VWD_ProjectPath = VWD_ProjectPath;
                this.Project_OutputFolder = Project_OutputFolder;
                this.Project_ProgramAfter = Project_ProgramAfter;
                this.Project_ProgramBefore = Project_ProgramBefore;
                this.VWD_file = VWD_file;
                this.ATHP_ProjectFile = ATHP_ProjectFile;
                this.Project_Checked = Project_Checked;

            }
        }

        public static Globals.Prog_Info Program_Info;

        /// <summary>
        /// Because tab_info is a struct, the list stores copies, and changing a record read out of
        /// it leaves the stored one as it was. The form therefore builds a new record and passes
        /// it, with the old one, to Tab_Manager_Replace.
        /// </summary>
        public static LinkedList<tab_info> tab_linkedlist = new LinkedList<tab_info>();

        /// <summary>
        /// While true, listView_files_ItemChecked ignores check changes and MainForm_Activated
        /// skips its refresh; it is raised during tab refills, resizes and modal dialogs.
        /// </summary>
        public static bool project_opening_flag;
        public static string[] RecentFiles;
        /// <summary>
        /// Stops a second help process from starting; it is set when help.exe is launched and
        /// cleared in process_help_Exited.
        /// </summary>
        public static bool help_opened;

        public static string file;
        public static string[] files;
        public static string folder;
        public static string[] paths;

        public static int threadcounter;

        /// <summary>
        /// page_file must be the page path as a string; null returns at once. A new ASP.NET host is
        /// made on each call, with the virtual directory "/dir" mapped to current_path.
        /// </summary>
        public static void InitConverterComponent(object page_file, string current_path)
        {
            MyHost host = null;
            string aspxFileName = null;
            string aspxext = null;

            aspxFileName = (string)page_file;
            if (aspxFileName == null)
                return; //exit

            if (host == null)
            {
                try
                {
                    // Creates an application domain for MyHost with current_path as its physical
                    // root; if that fails, the user is told and nothing is converted.
                    host = (MyHost)ApplicationHost.CreateApplicationHost(typeof(MyHost), @"/dir", current_path);
                }
                catch
                {
                    MessageBox.Show("Error: ASP .NET runtime");
                    return;
                }
            }

            string[] tempstring;
            // The extension is the text after the last dot: "index.aspx" gives "aspx", and a name
            // with no dot gives the whole name.
            tempstring = aspxFileName.Split('.');
            if (tempstring != null)
            {
                aspxext = tempstring[tempstring.Length - 1];
            }

            // ToUpper makes the test case-insensitive, so "Page.ASPX" matches as well as
            // "page.aspx".
            if (aspxext != null && aspxext.ToUpper().Equals("ASPX"))
            {
                // The output name is the file name without its extension plus ".html", so
                // "a.b.aspx" gives "a.b.html".
                host.CreateHtmlPage(aspxFileName, null, (Path.GetFileNameWithoutExtension(aspxFileName) + ".html"));
            }
            else
            {
                File.Copy(aspxFileName, "test", true);
            }
        }

        
    }
}
