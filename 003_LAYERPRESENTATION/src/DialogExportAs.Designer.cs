namespace LAYER_PRESENTATION
{
    partial class DialogExportAs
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogExportAs));
            this.btn_exportAsExcel = new System.Windows.Forms.Button();
            this.btn_exportAsCsv = new System.Windows.Forms.Button();
            this.btn_exportAsPdf = new System.Windows.Forms.Button();
            this.panel_topBorder = new System.Windows.Forms.Panel();
            this.panel_bottomBorder = new System.Windows.Forms.Panel();
            this.panel_rightBorder = new System.Windows.Forms.Panel();
            this.panel_LeftBorder = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btn_exportAsExcel
            // 
            this.btn_exportAsExcel.BackColor = System.Drawing.Color.FromArgb(57, 133, 100);
            this.btn_exportAsExcel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_exportAsExcel.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btn_exportAsExcel, "btn_exportAsExcel");
            this.btn_exportAsExcel.ForeColor = System.Drawing.Color.White;
            this.btn_exportAsExcel.Name = "btn_exportAsExcel";
            this.btn_exportAsExcel.Tag = "EXCEL";
            this.btn_exportAsExcel.UseVisualStyleBackColor = false;
            this.btn_exportAsExcel.Click += new System.EventHandler(this.btn_exportAsType_Click);
            // 
            // btn_exportAsCsv
            // 
            this.btn_exportAsCsv.BackColor = System.Drawing.Color.FromArgb(83, 104, 120);
            this.btn_exportAsCsv.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_exportAsCsv.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btn_exportAsCsv, "btn_exportAsCsv");
            this.btn_exportAsCsv.ForeColor = System.Drawing.Color.White;
            this.btn_exportAsCsv.Name = "btn_exportAsCsv";
            this.btn_exportAsCsv.Tag = "CSV";
            this.btn_exportAsCsv.UseVisualStyleBackColor = false;
            this.btn_exportAsCsv.Click += new System.EventHandler(this.btn_exportAsType_Click);
            // 
            // btn_exportAsPdf
            // 
            this.btn_exportAsPdf.BackColor = System.Drawing.Color.FromArgb(169, 24, 52);
            this.btn_exportAsPdf.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_exportAsPdf.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btn_exportAsPdf, "btn_exportAsPdf");
            this.btn_exportAsPdf.ForeColor = System.Drawing.Color.White;
            this.btn_exportAsPdf.Name = "btn_exportAsPdf";
            this.btn_exportAsPdf.Tag = "PDF";
            this.btn_exportAsPdf.UseVisualStyleBackColor = false;
            this.btn_exportAsPdf.Click += new System.EventHandler(this.btn_exportAsType_Click);
            // 
            // panel_topBorder
            // 
            this.panel_topBorder.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            resources.ApplyResources(this.panel_topBorder, "panel_topBorder");
            this.panel_topBorder.Name = "panel_topBorder";
            // 
            // panel_bottomBorder
            // 
            this.panel_bottomBorder.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            resources.ApplyResources(this.panel_bottomBorder, "panel_bottomBorder");
            this.panel_bottomBorder.Name = "panel_bottomBorder";
            // 
            // panel_rightBorder
            // 
            this.panel_rightBorder.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            resources.ApplyResources(this.panel_rightBorder, "panel_rightBorder");
            this.panel_rightBorder.Name = "panel_rightBorder";
            // 
            // panel_LeftBorder
            // 
            this.panel_LeftBorder.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            resources.ApplyResources(this.panel_LeftBorder, "panel_LeftBorder");
            this.panel_LeftBorder.Name = "panel_LeftBorder";
            // 
            // DialogExportAs
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.Controls.Add(this.panel_LeftBorder);
            this.Controls.Add(this.panel_rightBorder);
            this.Controls.Add(this.panel_bottomBorder);
            this.Controls.Add(this.panel_topBorder);
            this.Controls.Add(this.btn_exportAsExcel);
            this.Controls.Add(this.btn_exportAsCsv);
            this.Controls.Add(this.btn_exportAsPdf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogExportAs";
            this.ShowInTaskbar = false;
            this.Deactivate += new System.EventHandler(this.DialogExportAs_Deactivate);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_exportAsExcel;
        private System.Windows.Forms.Button btn_exportAsCsv;
        private System.Windows.Forms.Button btn_exportAsPdf;
        private System.Windows.Forms.Panel panel_topBorder;
        private System.Windows.Forms.Panel panel_bottomBorder;
        private System.Windows.Forms.Panel panel_rightBorder;
        private System.Windows.Forms.Panel panel_LeftBorder;
    }
}
