namespace GSMNetDemo
{
    partial class Version_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.Version_label = new System.Windows.Forms.Label();
            this.Date_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Version_label
            // 
            this.Version_label.Location = new System.Drawing.Point(12, 15);
            this.Version_label.Name = "Version_label";
            this.Version_label.Size = new System.Drawing.Size(260, 20);
            // 
            // Date_label
            // 
            this.Date_label.Location = new System.Drawing.Point(12, 45);
            this.Date_label.Name = "Date_label";
            this.Date_label.Size = new System.Drawing.Size(260, 20);
            // 
            // Version_Form
            // 
            this.ClientSize = new System.Drawing.Size(284, 80);
            this.Controls.Add(this.Version_label);
            this.Controls.Add(this.Date_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Version_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Version";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Version_label;
        private System.Windows.Forms.Label Date_label;
    }
}
