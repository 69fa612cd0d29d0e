namespace Active_Converter {
    
    
    using System;
    
    
    public partial class AboutDialog : System.Windows.Forms.Form {
        
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_PublishDate;
        private System.Windows.Forms.Label label_Website;
        private System.Windows.Forms.Label label_Forums;
        private System.Windows.Forms.Button button_OK;
        
        #region Windows Form Designer generated code
        
        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.label_Version = new System.Windows.Forms.Label();
            this.label_PublishDate = new System.Windows.Forms.Label();
            this.label_Website = new System.Windows.Forms.Label();
            this.label_Forums = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Version
            // 
            this.label_Version.Location = new System.Drawing.Point(12, 12);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(300, 18);
            this.label_Version.TabIndex = 0;
            // 
            // label_PublishDate
            // 
            this.label_PublishDate.Location = new System.Drawing.Point(12, 34);
            this.label_PublishDate.Name = "label_PublishDate";
            this.label_PublishDate.Size = new System.Drawing.Size(300, 18);
            this.label_PublishDate.TabIndex = 1;
            // 
            // label_Website
            // 
            this.label_Website.Location = new System.Drawing.Point(12, 56);
            this.label_Website.Name = "label_Website";
            this.label_Website.Size = new System.Drawing.Size(300, 18);
            this.label_Website.TabIndex = 2;
            // 
            // label_Forums
            // 
            this.label_Forums.Location = new System.Drawing.Point(12, 78);
            this.label_Forums.Name = "label_Forums";
            this.label_Forums.Size = new System.Drawing.Size(300, 18);
            this.label_Forums.TabIndex = 3;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(125, 109);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(324, 146);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Forums);
            this.Controls.Add(this.label_Website);
            this.Controls.Add(this.label_PublishDate);
            this.Controls.Add(this.label_Version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
    }
}
