namespace Active_Converter {
    
    
    using System;
    
    
    public partial class NewProjectDialog : System.Windows.Forms.Form {
        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_VWD;
        private System.Windows.Forms.Button button_BrowseVWD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Project;
        private System.Windows.Forms.Button button_BrowseProject;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog_VWD;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Project;
        
        #region Windows Form Designer generated code
        
        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_VWD = new System.Windows.Forms.TextBox();
            this.button_BrowseVWD = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Project = new System.Windows.Forms.TextBox();
            this.button_BrowseProject = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.openFileDialog_VWD = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_Project = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Web site solution file:";
            // 
            // textBox_VWD
            // 
            this.textBox_VWD.Location = new System.Drawing.Point(12, 32);
            this.textBox_VWD.Name = "textBox_VWD";
            this.textBox_VWD.Size = new System.Drawing.Size(300, 23);
            this.textBox_VWD.TabIndex = 1;
            // 
            // button_BrowseVWD
            // 
            this.button_BrowseVWD.Location = new System.Drawing.Point(318, 31);
            this.button_BrowseVWD.Name = "button_BrowseVWD";
            this.button_BrowseVWD.Size = new System.Drawing.Size(75, 25);
            this.button_BrowseVWD.TabIndex = 2;
            this.button_BrowseVWD.Text = "Browse...";
            this.button_BrowseVWD.UseVisualStyleBackColor = true;
            this.button_BrowseVWD.Click += new System.EventHandler(this.button_BrowseVWD_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "New project file:";
            // 
            // textBox_Project
            // 
            this.textBox_Project.Location = new System.Drawing.Point(12, 84);
            this.textBox_Project.Name = "textBox_Project";
            this.textBox_Project.Size = new System.Drawing.Size(300, 23);
            this.textBox_Project.TabIndex = 4;
            // 
            // button_BrowseProject
            // 
            this.button_BrowseProject.Location = new System.Drawing.Point(318, 83);
            this.button_BrowseProject.Name = "button_BrowseProject";
            this.button_BrowseProject.Size = new System.Drawing.Size(75, 25);
            this.button_BrowseProject.TabIndex = 5;
            this.button_BrowseProject.Text = "Browse...";
            this.button_BrowseProject.UseVisualStyleBackColor = true;
            this.button_BrowseProject.Click += new System.EventHandler(this.button_BrowseProject_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(237, 122);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 6;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(318, 122);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog_VWD
            // 
            this.openFileDialog_VWD.Filter = "Solution files (*.sln)|*.sln|All files (*.*)|*.*";
            this.openFileDialog_VWD.Title = "Select Web Site Solution";
            // 
            // saveFileDialog_Project
            // 
            this.saveFileDialog_Project.DefaultExt = "athp";
            this.saveFileDialog_Project.Filter = "Projects (*.athp)|*.athp|All files (*.*)|*.*";
            this.saveFileDialog_Project.Title = "New Project File";
            // 
            // NewProjectDialog
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(405, 159);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_BrowseProject);
            this.Controls.Add(this.textBox_Project);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_BrowseVWD);
            this.Controls.Add(this.textBox_VWD);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProjectDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Project";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
    }
}
