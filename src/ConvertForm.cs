/*
 * Collects the checked files of the checked projects in Globals.tab_linkedlist and converts them
 * one at a time on a BackgroundWorker, while the list, progress bar and counter label show each
 * file's status. Load fills convert_files_array and the list rows in the same order. That shared
 * order lets ConvertFiles pass a row index as the ReportProgress percentage, and lets
 * ProgressChanged map it straight back to a row. Shown starts the worker and pumps messages until
 * it ends, then turns the Cancel button into OK. Around each file, optional external programs can
 * run before and after both the project and the file. The program executable sits in a bin folder
 * beside the input while the file converts, and an .html file with the same base name is then
 * moved from the current directory to the output folder.
 */
#pragma warning disable CS1591

namespace Active_Converter
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class ConvertForm : Form
    {
        /// <summary>
        /// Paths to convert, in the same order as the list rows, so entry i is row i; Load builds
        /// it and ConvertFiles reads it.
        /// </summary>
        private string[] convert_files_array;
        /// <summary>
        /// Set by ConvertFiles when it stops on a cancellation request; DoWork then marks the run
        /// as cancelled.
        /// </summary>
        private bool worker_canceled;

        public ConvertForm()
        {
            this.InitializeComponent();
        }

        private void ConvertForm_Load(object sender, EventArgs e)
        {
            // Columns 0 and 1 split the width left over by the Status column; a 390-pixel list
            // with an 86-pixel Status column gives 195 - 43 = 152 pixels each.
            this.listView_Projects.Columns[0].Width = (this.listView_Projects.Width / 2) - (this.listView_Projects.Columns[2].Width / 2);
            this.listView_Projects.Columns[1].Width = (this.listView_Projects.Width / 2) - (this.listView_Projects.Columns[2].Width / 2);

            // The linked list is copied into an array so it can be walked with foreach by
            // position.
            Globals.tab_info[] TempArray = new Globals.tab_info[Globals.tab_linkedlist.Count];
            Globals.tab_linkedlist.CopyTo(TempArray, 0);

            // Counts only the groups actually added, so it matches the position of the newest
            // group in Groups.
            int GroupIndex = 0;
            ArrayList temp_Files = new ArrayList();
            foreach (Globals.tab_info tab_Info in TempArray)
            {
                if (tab_Info.Project_Checked == true)
                {
                    if (tab_Info.Files_OpenedFiles != null)
                    {
                        // The key adds GroupIndex to the project name, so two projects with the
                        // same name still get separate groups; the key is used again below to
                        // place items.
                        this.listView_Projects.Groups.Add(tab_Info.ProjectName + GroupIndex, tab_Info.ProjectName);
                        this.listView_Projects.Groups[GroupIndex].HeaderAlignment = HorizontalAlignment.Center;
                        int index = 0;
                        foreach (string sFilePath in tab_Info.Files_OpenedFiles)
                        {
                            // Files_Checked, Files_OutputFolder and the other Files_ arrays run in
                            // parallel with Files_OpenedFiles, so index must advance once for
                            // every path.
                            if (tab_Info.Files_Checked[index] == true)
                            {
                                ListViewItem ListItem = new ListViewItem();
                                ListItem.Text = sFilePath;
                                // A file's own output folder overrides the project's; a path
                                // enters temp_Files only when one of the two is set, and the path
                                // is added in the same step as its row.
                                if (string.IsNullOrEmpty(tab_Info.Files_OutputFolder[index]) == false)
                                {
                                    temp_Files.Add(tab_Info.Files_OpenedFiles[index]);
                                    ListItem.SubItems.Add(tab_Info.Files_OutputFolder[index]);
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(tab_Info.Project_OutputFolder) == false)
                                    {
                                        temp_Files.Add(tab_Info.Files_OpenedFiles[index]);
                                        ListItem.SubItems.Add(tab_Info.Project_OutputFolder);
                                    }
                                    else
                                    {
                                        // A checked file with no output folder gets no row and no
                                        // array entry; index still has to advance here, because
                                        // continue skips the increment at the end of the loop.
                                        index++;
                                        continue;
                                    }
                                }
                                // Third subitem is the Status column, which ProgressChanged and
                                // the tooltip later overwrite or read.
                                ListItem.SubItems.Add("ready.");
                                this.listView_Projects.Items.Add(ListItem);
                                // The item is added to Items first, which fixes its row index, and
                                // then joins its project's group for display.
                                this.listView_Projects.Groups[tab_Info.ProjectName + GroupIndex].Items.Add(ListItem);
                            }
                            index++;
                        }
                        GroupIndex++;
                    }
                }
            }

            // Fixes the final order of conversion; row i of the list and entry i here are the same
            // file.
            this.convert_files_array = (string[])temp_Files.ToArray(typeof(string));
            // When no file has any output folder, the form reports it and closes before Shown can
            // start a conversion with nothing to do.
            if (this.convert_files_array.Length == 0)
            {
                MessageBox.Show("Please make sure that each file has an output folder or \n the project has an output folder.", "Missing Output Folder - Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }

        }

        /// <summary>
        /// Same split as in Load, so the name and path columns keep filling the list as the window
        /// resizes.
        /// </summary>
        private void listView_Projects_Resize(object sender, EventArgs e)
        {
            this.listView_Projects.Columns[0].Width = (this.listView_Projects.Width / 2) - (this.listView_Projects.Columns[2].Width / 2);
            this.listView_Projects.Columns[1].Width = (this.listView_Projects.Width / 2) - (this.listView_Projects.Columns[2].Width / 2);
        }

        /// <summary>
        /// Runs on the worker thread, and any exception thrown by ConvertFiles reaches
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker_Converter_DoWork(object sender, DoWorkEventArgs e)
        {
            this.ConvertFiles();

            // Marks the result as cancelled only when ConvertFiles actually stopped early, not
            // merely because Cancel was clicked after the last file.
            if (this.worker_canceled)
                e.Cancel = true;

        }

        /// <summary>
        /// Runs on the UI thread; only errors produce a message, and both cancelled and normal runs
        /// end silently.
        /// </summary>
        private void backgroundWorker_Converter_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Converting Files - Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// ProgressPercentage carries a row index, not a percentage, and UserState carries the
        /// status text for that row.
        /// </summary>
        private void backgroundWorker_Converter_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // From row 1 onward, the previous row goes back to regular weight, so only the row
            // being worked on is bold.
            if (e.ProgressPercentage > 0)
            {
                this.listView_Projects.Items[e.ProgressPercentage - 1].Font = new Font(this.listView_Projects.Items[e.ProgressPercentage - 1].Font,
                                                                                        FontStyle.Regular);
                this.listView_Projects.Items[e.ProgressPercentage].Font = new Font(this.listView_Projects.Items[e.ProgressPercentage].Font,
                                                                                    FontStyle.Bold);
                this.listView_Projects.Items[e.ProgressPercentage].SubItems[2].Text = (string)e.UserState;
            }
            else
            {
                // Row 0 has no previous row to reset.
                this.listView_Projects.Items[e.ProgressPercentage].Font = new Font(this.listView_Projects.Items[e.ProgressPercentage].Font,
                                                                                    FontStyle.Bold);
                this.listView_Projects.Items[e.ProgressPercentage].SubItems[2].Text = (string)e.UserState;
            }

            // Counts the reported row as done; row 2 of 8 gives (3 * 100) / 8 = 37.5, shown as
            // "(3/8) 37.5%".
            double percent = ((e.ProgressPercentage + 1) * 100.00) / this.convert_files_array.Length;
            this.label3.Text = "(" + (e.ProgressPercentage + 1) + "/" + this.convert_files_array.Length + ") " + Math.Round(percent, 2) + "%";
            // The bar takes the percentage rounded to a whole number, and it never exceeds 100
            // because the row index stays below the array length.
            this.progressBar1.Value = Convert.ToInt32(percent);

        }

        /// <summary>
        /// Only requests cancellation; ConvertFiles notices it at its next CancellationPending
        /// check, so a running external program or conversion finishes first.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.backgroundWorker_Converter.CancelAsync();
            this.button_Cancel.Text = "Canceling...";
        }

        /// <summary>
        /// Application.DoEvents keeps the form processing progress updates and Cancel clicks while
        /// this handler waits for the worker to finish.
        /// </summary>
        private void ConvertForm_Shown(object sender, EventArgs e)
        {
            // Call Background Worker Here...
            this.backgroundWorker_Converter.RunWorkerAsync();
            while (this.backgroundWorker_Converter.IsBusy)
            {
                Application.DoEvents();
            }
            // Once the worker has stopped, for any reason, the button closes the form with OK
            // instead of Cancel.
            this.button_Cancel.Text = "OK";
            this.button_Cancel.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs on the worker thread and touches the UI only through ReportProgress; the external
        /// programs block this thread through WaitForExit.
        /// </summary>
        private void ConvertFiles()
        {
            // A cancellation requested before the work starts skips everything, and
            // worker_canceled stays false.
            if (this.backgroundWorker_Converter.CancellationPending != true)
            {

                // Convert files in the List
                Globals.tab_info[] TempArray = new Globals.tab_info[Globals.tab_linkedlist.Count];
                Globals.tab_linkedlist.CopyTo(TempArray, 0);

                // Counts converted files, so it is also the row index passed to ReportProgress.
                int progress_index = 0;
                foreach (string input_filepath in this.convert_files_array)
                {
                    // Checked once before each file; returning here leaves the remaining rows at
                    // "ready.".
                    if (this.backgroundWorker_Converter.CancellationPending)
                    {
                        this.worker_canceled = true;
                        return;
                    }

                    // Every project is walked for each selected file. A checked project's own
                    // programs run only around its files: before its first entry in
                    // convert_files_array and after its last, since Load adds them one after another.
                    int file_at = Array.IndexOf(this.convert_files_array, input_filepath);
                    foreach (Globals.tab_info tab_Info in TempArray)
                    {
                        // This break leaves only the project loop; the check at the top of the
                        // file loop then returns.
                        if (this.backgroundWorker_Converter.CancellationPending)
                        {
                            this.worker_canceled = true;
                            break;
                        }

                        // Position within this project's Files_ arrays, kept in step with
                        // project_files.
                        int output_index = 0;
                        // A project with no opened files becomes an empty list, so it runs no file
                        // steps, and project_has_file stays false.
                        string[] project_files = tab_Info.Files_OpenedFiles ?? new string[0];
                        bool project_has_file = tab_Info.Project_Checked && Array.IndexOf(project_files, input_filepath) >= 0;
                        bool project_first = project_has_file && (file_at == 0 || Array.IndexOf(project_files, this.convert_files_array[file_at - 1]) < 0);
                        bool project_last = project_has_file && (file_at == this.convert_files_array.Length - 1 || Array.IndexOf(project_files, this.convert_files_array[file_at + 1]) < 0);
                        /// Run Project Program Before Converting
                        if (project_first && !string.IsNullOrEmpty(tab_Info.Project_ProgramBefore))
                        {
                            // The pre-project status is shown on the row of the project's first
                            // file, before that file converts.
                            this.backgroundWorker_Converter.ReportProgress(progress_index, "Pre-Project Program");
                            this.process_RunProgram.StartInfo.FileName = tab_Info.Project_ProgramBefore;
                            // The shared Process object is reused; only its FileName changes
                            // between programs.
                            this.process_RunProgram.Start();
                            this.process_RunProgram.WaitForExit();
                        }

                        foreach (string filepath in project_files)
                        {
                            if (this.backgroundWorker_Converter.CancellationPending)
                            {
                                this.worker_canceled = true;
                                break;
                            }

                            // Once every file in convert_files_array has been counted, no further
                            // matches are converted.
                            if (progress_index != this.convert_files_array.Length)
                            {
                                // Only the entry matching the current input path is converted in
                                // this pass; other files wait for their own turn in the outer
                                // loop.
                                if (filepath == input_filepath)
                                {
                                    // File to Convert
                                    this.backgroundWorker_Converter.ReportProgress(progress_index, "Ready.");

                                    // The folder of the input file, which also holds the temporary
                                    // bin folder.
                                    string inputpath = Path.GetDirectoryName(input_filepath);
                                    string filename = Path.GetFileName(input_filepath);
                                    // Output folder chosen by the same rule as in Load: the file's
                                    // own folder first, otherwise the project's.
                                    string outputpath;

                                    // Check which is output Folder is not empty
                                    if (string.IsNullOrEmpty(tab_Info.Files_OutputFolder[output_index]))
                                        outputpath = tab_Info.Project_OutputFolder;
                                    else
                                        outputpath = tab_Info.Files_OutputFolder[output_index];

                                    
                                    this.backgroundWorker_Converter.ReportProgress(progress_index, "Starting...");

                                    // Prepare and copy the program Files (temporarily)
                                    if (!Directory.Exists(inputpath + "\\" + "bin"))
                                    {
                                        // Creates bin beside the input and copies the program
                                        // executable into it from the startup folder.
                                        Directory.CreateDirectory(inputpath + "\\" + "bin");
                                        // The executable is copied only when it exists in the
                                        // startup folder and is missing from bin, so File.Copy
                                        // never meets an existing target.
                                        if (File.Exists(Application.StartupPath + "\\" + Globals.Program_Info.program_exe) && !File.Exists(inputpath + "\\bin\\" + Globals.Program_Info.program_exe))
                                            File.Copy(Application.StartupPath + "\\" + Globals.Program_Info.program_exe, inputpath + "\\bin\\" + Globals.Program_Info.program_exe);
                                    }
                                    else
                                    {
                                        // The same copy rule applies when bin already exists.
                                        if (File.Exists(Application.StartupPath + "\\" + Globals.Program_Info.program_exe) && !File.Exists(inputpath + "\\bin\\" + Globals.Program_Info.program_exe))
                                            File.Copy(Application.StartupPath + "\\" + Globals.Program_Info.program_exe, inputpath + "\\bin\\" + Globals.Program_Info.program_exe);
                                    }


                                    // Run Program Before Converting
                                    if(!string.IsNullOrEmpty(tab_Info.Files_ProgramBefore[output_index]))
                                    {
                                        // Per-file programs use output_index, the file's position
                                        // in this project's arrays.
                                        this.backgroundWorker_Converter.ReportProgress(progress_index, "Pre-Program");
                                        this.process_RunProgram.StartInfo.FileName = tab_Info.Files_ProgramBefore[output_index];
                                        this.process_RunProgram.Start();
                                        this.process_RunProgram.WaitForExit();
                                    }

                                    // The work itself runs in Globals.InitConverterComponent with
                                    // the file name and its folder.
                                    this.backgroundWorker_Converter.ReportProgress(progress_index, "Converting...");

                                    // Convert File
                                    Globals.InitConverterComponent(filename, inputpath);

                                    // Run Program After Converting
                                    if (!string.IsNullOrEmpty(tab_Info.Files_ProgramAfter[output_index]))
                                    {
                                        this.backgroundWorker_Converter.ReportProgress(progress_index, "Post-Program");
                                        this.process_RunProgram.StartInfo.FileName = tab_Info.Files_ProgramAfter[output_index];
                                        this.process_RunProgram.Start();
                                        this.process_RunProgram.WaitForExit();
                                    }

                                    // Move to output folder
                                    this.backgroundWorker_Converter.ReportProgress(progress_index, "Finishing...");

                                    // The HTML name is the file name without its extension, so
                                    // "report.v2.aspx" becomes "report.v2.html".
                                    string file_ext_html = Path.GetFileNameWithoutExtension(filename) + ".html";
                                    // When the current directory is already the output folder, the
                                    // file stays where it is.
                                    if ((Environment.CurrentDirectory + "\\" + file_ext_html) != (outputpath + "\\" + file_ext_html))
                                    {
                                        // An older output with the same name is removed first,
                                        // because File.Move fails when the target exists.
                                        if (File.Exists(outputpath + "\\" + file_ext_html))
                                            File.Delete(outputpath + "\\" + file_ext_html);

                                        // A missing .html file is skipped without error, so the
                                        // row still ends as "Converted.".
                                        if (File.Exists(Environment.CurrentDirectory + "\\" + file_ext_html))
                                            File.Move(Environment.CurrentDirectory + "\\" + file_ext_html, outputpath + "\\" + file_ext_html);
                                    }

                                    // Remove program Files
                                    if (File.Exists(inputpath + "\\bin\\" + Globals.Program_Info.program_exe))
                                    {
                                        // The copied executable is deleted after each file.
                                        File.Delete(inputpath + "\\bin\\" + Globals.Program_Info.program_exe);
                                        // Directory.Delete without recursion fails when bin still
                                        // holds other files; that failure is ignored, and the
                                        // folder stays.
                                        try { Directory.Delete(inputpath + "\\bin"); }
                                        catch { }
                                    }

                                    // Next File
                                    this.backgroundWorker_Converter.ReportProgress(progress_index, "Converted.");
                                    // Moves on to the next row; this happens only when a file was
                                    // actually converted.
                                    progress_index++;
                                }
                            }

                            // Advances for every project file, matched or not, so the parallel
                            // arrays stay aligned.
                            output_index++;
                        }

                        /// Run Project Program After Converting
                        if (project_last && !string.IsNullOrEmpty(tab_Info.Project_ProgramAfter))
                        {
                            // Shown on the row of the project's last file, which has just been
                            // converted.
                            this.backgroundWorker_Converter.ReportProgress(file_at, "Post-Project Program");
                            // The post-project program runs after the file loop of this project
                            // for its last listed file.
                            this.process_RunProgram.StartInfo.FileName = tab_Info.Project_ProgramAfter;
                            this.process_RunProgram.Start();
                            this.process_RunProgram.WaitForExit();
                            // Resets the row's status, since "Post-Project Program" replaced the
                            // "Converted." shown a moment earlier.
                            this.backgroundWorker_Converter.ReportProgress(file_at, "Converted.");
                        }
                    }
                }
            }
        }

        private void listView_Projects_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            // One tooltip serves the whole list, so it is rebuilt from the hovered row's name,
            // output path and status on every hover.
            this.toolTip_Info.SetToolTip(this.listView_Projects, "File Name: " + e.Item.SubItems[0].Text + "\nOutput Path: " + e.Item.SubItems[1].Text + "\nStatus: " + e.Item.SubItems[2].Text);
        }
    }
}
