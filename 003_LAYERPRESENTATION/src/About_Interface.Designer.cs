namespace LAYER_PRESENTATION
{
    partial class About_Interface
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
            this.components = new System.ComponentModel.Container();
            this.label_FormTitle = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.panel_FormTopBar = new System.Windows.Forms.Panel();
            this.panel_formContent = new System.Windows.Forms.Panel();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.label_About = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_FormTopBar.SuspendLayout();
            this.panel_formContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_FormTitle
            // 
            this.label_FormTitle.AutoEllipsis = true;
            this.label_FormTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_FormTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label_FormTitle.ForeColor = System.Drawing.Color.White;
            this.label_FormTitle.Location = new System.Drawing.Point(10, 0);
            this.label_FormTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_FormTitle.Name = "label_FormTitle";
            this.label_FormTitle.Size = new System.Drawing.Size(300, 32);
            this.label_FormTitle.TabIndex = 10;
            this.label_FormTitle.Text = "About";
            this.label_FormTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 31, 60);
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Image = global::LAYER_PRESENTATION.Properties.Resources.close_white;
            this.btn_Close.Location = new System.Drawing.Point(373, 0);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(47, 32);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Close, global::LAYER_PRESENTATION.Properties.Resources.str_close_window);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_FormTopBar
            // 
            this.panel_FormTopBar.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.panel_FormTopBar.Controls.Add(this.label_FormTitle);
            this.panel_FormTopBar.Controls.Add(this.btn_Close);
            this.panel_FormTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FormTopBar.Location = new System.Drawing.Point(0, 0);
            this.panel_FormTopBar.Margin = new System.Windows.Forms.Padding(2);
            this.panel_FormTopBar.Name = "panel_FormTopBar";
            this.panel_FormTopBar.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel_FormTopBar.Size = new System.Drawing.Size(420, 32);
            this.panel_FormTopBar.TabIndex = 2;
            // 
            // panel_formContent
            // 
            this.panel_formContent.Controls.Add(this.pictureBox_logo);
            this.panel_formContent.Controls.Add(this.label_About);
            this.panel_formContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_formContent.Location = new System.Drawing.Point(0, 32);
            this.panel_formContent.Name = "panel_formContent";
            this.panel_formContent.Size = new System.Drawing.Size(420, 188);
            this.panel_formContent.TabIndex = 3;
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = global::LAYER_PRESENTATION.Properties.Resources.scredule_logo_v2;
            this.pictureBox_logo.Location = new System.Drawing.Point(16, 16);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(120, 120);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // label_About
            // 
            this.label_About.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_About.Location = new System.Drawing.Point(152, 16);
            this.label_About.Name = "label_About";
            this.label_About.Size = new System.Drawing.Size(252, 156);
            this.label_About.TabIndex = 1;
            this.label_About.Text = global::LAYER_PRESENTATION.Properties.Resources.about_view;
            // 
            // About_Interface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.panel_formContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "About_Interface";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_formContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Panel panel_formContent;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label_About;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
