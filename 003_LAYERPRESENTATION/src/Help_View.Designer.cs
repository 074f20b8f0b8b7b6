namespace LAYER_PRESENTATION
{
    partial class Help_View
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
            this.pictureBox_help = new System.Windows.Forms.PictureBox();
            this.btn_Previous = new System.Windows.Forms.Button();
            this.label_PageNumber = new System.Windows.Forms.Label();
            this.btn_Next = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_FormTopBar.SuspendLayout();
            this.panel_formContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_help)).BeginInit();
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
            this.label_FormTitle.Size = new System.Drawing.Size(400, 32);
            this.label_FormTitle.TabIndex = 10;
            this.label_FormTitle.Text = "Help";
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
            this.btn_Close.Location = new System.Drawing.Point(593, 0);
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
            this.panel_FormTopBar.Size = new System.Drawing.Size(640, 32);
            this.panel_FormTopBar.TabIndex = 2;
            // 
            // panel_formContent
            // 
            this.panel_formContent.Controls.Add(this.pictureBox_help);
            this.panel_formContent.Controls.Add(this.btn_Previous);
            this.panel_formContent.Controls.Add(this.label_PageNumber);
            this.panel_formContent.Controls.Add(this.btn_Next);
            this.panel_formContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_formContent.Location = new System.Drawing.Point(0, 32);
            this.panel_formContent.Name = "panel_formContent";
            this.panel_formContent.Size = new System.Drawing.Size(640, 428);
            this.panel_formContent.TabIndex = 3;
            // 
            // pictureBox_help
            // 
            this.pictureBox_help.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_help.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBox_help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_help.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_help.Name = "pictureBox_help";
            this.pictureBox_help.Size = new System.Drawing.Size(616, 360);
            this.pictureBox_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_help.TabIndex = 0;
            this.pictureBox_help.TabStop = false;
            // 
            // btn_Previous
            // 
            this.btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Previous.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_Previous.FlatAppearance.BorderSize = 0;
            this.btn_Previous.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Previous.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Previous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Previous.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Previous.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Previous.Location = new System.Drawing.Point(12, 384);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.Size = new System.Drawing.Size(90, 32);
            this.btn_Previous.TabIndex = 1;
            this.btn_Previous.Text = "< Previous";
            this.btn_Previous.UseVisualStyleBackColor = false;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // label_PageNumber
            // 
            this.label_PageNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_PageNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_PageNumber.Location = new System.Drawing.Point(108, 384);
            this.label_PageNumber.Name = "label_PageNumber";
            this.label_PageNumber.Size = new System.Drawing.Size(424, 32);
            this.label_PageNumber.TabIndex = 3;
            this.label_PageNumber.Text = "1 / 6";
            this.label_PageNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Next.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_Next.FlatAppearance.BorderSize = 0;
            this.btn_Next.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Next.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Next.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Next.Location = new System.Drawing.Point(538, 384);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(90, 32);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.Text = "Next >";
            this.btn_Next.UseVisualStyleBackColor = false;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // Help_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.panel_formContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Help_View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_formContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_help)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Panel panel_formContent;
        private System.Windows.Forms.PictureBox pictureBox_help;
        private System.Windows.Forms.Button btn_Previous;
        private System.Windows.Forms.Label label_PageNumber;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
