namespace LAYER_PRESENTATION
{
    partial class DialogEditTimeBlock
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
            this.label_StartTime = new System.Windows.Forms.Label();
            this.timePick_startTime = new System.Windows.Forms.DateTimePicker();
            this.label_EndTime = new System.Windows.Forms.Label();
            this.timePick_endTime = new System.Windows.Forms.DateTimePicker();
            this.btn_Accept = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_FormTopBar.SuspendLayout();
            this.panel_formContent.SuspendLayout();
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
            this.label_FormTitle.Size = new System.Drawing.Size(173, 32);
            this.label_FormTitle.TabIndex = 10;
            this.label_FormTitle.Text = "Edit time";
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
            this.btn_Close.Location = new System.Drawing.Point(193, 0);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(47, 32);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Close, "Close and cancel");
            this.btn_Close.Click += new System.EventHandler(this.btn_Cancel_Click);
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
            this.panel_FormTopBar.Size = new System.Drawing.Size(240, 32);
            this.panel_FormTopBar.TabIndex = 2;
            // 
            // panel_formContent
            // 
            this.panel_formContent.Controls.Add(this.label_StartTime);
            this.panel_formContent.Controls.Add(this.timePick_startTime);
            this.panel_formContent.Controls.Add(this.label_EndTime);
            this.panel_formContent.Controls.Add(this.timePick_endTime);
            this.panel_formContent.Controls.Add(this.btn_Accept);
            this.panel_formContent.Controls.Add(this.btn_Cancel);
            this.panel_formContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_formContent.Location = new System.Drawing.Point(0, 32);
            this.panel_formContent.Name = "panel_formContent";
            this.panel_formContent.Size = new System.Drawing.Size(240, 128);
            this.panel_formContent.TabIndex = 3;
            // 
            // label_StartTime
            // 
            this.label_StartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_StartTime.Location = new System.Drawing.Point(12, 12);
            this.label_StartTime.Name = "label_StartTime";
            this.label_StartTime.Size = new System.Drawing.Size(70, 26);
            this.label_StartTime.TabIndex = 4;
            this.label_StartTime.Text = "Start";
            this.label_StartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timePick_startTime
            // 
            this.timePick_startTime.CustomFormat = "HH:mm";
            this.timePick_startTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.timePick_startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePick_startTime.Location = new System.Drawing.Point(88, 12);
            this.timePick_startTime.Name = "timePick_startTime";
            this.timePick_startTime.ShowUpDown = true;
            this.timePick_startTime.Size = new System.Drawing.Size(140, 26);
            this.timePick_startTime.TabIndex = 0;
            // 
            // label_EndTime
            // 
            this.label_EndTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_EndTime.Location = new System.Drawing.Point(12, 48);
            this.label_EndTime.Name = "label_EndTime";
            this.label_EndTime.Size = new System.Drawing.Size(70, 26);
            this.label_EndTime.TabIndex = 5;
            this.label_EndTime.Text = "End";
            this.label_EndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timePick_endTime
            // 
            this.timePick_endTime.CustomFormat = "HH:mm";
            this.timePick_endTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.timePick_endTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePick_endTime.Location = new System.Drawing.Point(88, 48);
            this.timePick_endTime.Name = "timePick_endTime";
            this.timePick_endTime.ShowUpDown = true;
            this.timePick_endTime.Size = new System.Drawing.Size(140, 26);
            this.timePick_endTime.TabIndex = 1;
            // 
            // btn_Accept
            // 
            this.btn_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Accept.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_Accept.FlatAppearance.BorderSize = 0;
            this.btn_Accept.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Accept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Accept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Accept.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Accept.Location = new System.Drawing.Point(155, 86);
            this.btn_Accept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Accept.Name = "btn_Accept";
            this.btn_Accept.Size = new System.Drawing.Size(73, 32);
            this.btn_Accept.TabIndex = 2;
            this.btn_Accept.Text = "Accept";
            this.btn_Accept.UseVisualStyleBackColor = false;
            this.btn_Accept.Click += new System.EventHandler(this.btn_Accept_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.FlatAppearance.BorderSize = 0;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btn_Cancel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Cancel.Location = new System.Drawing.Point(84, 92);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(65, 21);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // DialogEditTimeBlock
            // 
            this.AcceptButton = this.btn_Accept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(240, 160);
            this.Controls.Add(this.panel_formContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogEditTimeBlock";
            this.Opacity = 0.95D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit time";
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_formContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Panel panel_formContent;
        private System.Windows.Forms.Label label_StartTime;
        public System.Windows.Forms.DateTimePicker timePick_startTime;
        private System.Windows.Forms.Label label_EndTime;
        public System.Windows.Forms.DateTimePicker timePick_endTime;
        private System.Windows.Forms.Button btn_Accept;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
