namespace LAYER_PRESENTATION
{
    partial class DialogSubjectBlockReplacement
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
            this.label_TimeBlock = new System.Windows.Forms.Label();
            this.label_OldCaption = new System.Windows.Forms.Label();
            this.label_NewCaption = new System.Windows.Forms.Label();
            this.label_OldBlock = new System.Windows.Forms.Label();
            this.label_Arrow = new System.Windows.Forms.Label();
            this.label_NewBlock = new System.Windows.Forms.Label();
            this.btn_Replace = new System.Windows.Forms.Button();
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
            this.label_FormTitle.Size = new System.Drawing.Size(293, 32);
            this.label_FormTitle.TabIndex = 10;
            this.label_FormTitle.Text = "Replace subject";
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
            this.btn_Close.Location = new System.Drawing.Point(313, 0);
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
            this.panel_FormTopBar.Size = new System.Drawing.Size(360, 32);
            this.panel_FormTopBar.TabIndex = 2;
            // 
            // panel_formContent
            // 
            this.panel_formContent.Controls.Add(this.label_TimeBlock);
            this.panel_formContent.Controls.Add(this.label_OldCaption);
            this.panel_formContent.Controls.Add(this.label_NewCaption);
            this.panel_formContent.Controls.Add(this.label_OldBlock);
            this.panel_formContent.Controls.Add(this.label_Arrow);
            this.panel_formContent.Controls.Add(this.label_NewBlock);
            this.panel_formContent.Controls.Add(this.btn_Replace);
            this.panel_formContent.Controls.Add(this.btn_Cancel);
            this.panel_formContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_formContent.Location = new System.Drawing.Point(0, 32);
            this.panel_formContent.Name = "panel_formContent";
            this.panel_formContent.Size = new System.Drawing.Size(360, 168);
            this.panel_formContent.TabIndex = 3;
            // 
            // label_TimeBlock
            // 
            this.label_TimeBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.label_TimeBlock.Location = new System.Drawing.Point(12, 8);
            this.label_TimeBlock.Name = "label_TimeBlock";
            this.label_TimeBlock.Size = new System.Drawing.Size(336, 24);
            this.label_TimeBlock.TabIndex = 4;
            this.label_TimeBlock.Text = "00:00 - 00:00";
            this.label_TimeBlock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_OldCaption
            // 
            this.label_OldCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label_OldCaption.Location = new System.Drawing.Point(12, 38);
            this.label_OldCaption.Name = "label_OldCaption";
            this.label_OldCaption.Size = new System.Drawing.Size(140, 18);
            this.label_OldCaption.TabIndex = 5;
            this.label_OldCaption.Text = "Current";
            this.label_OldCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_NewCaption
            // 
            this.label_NewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label_NewCaption.Location = new System.Drawing.Point(208, 38);
            this.label_NewCaption.Name = "label_NewCaption";
            this.label_NewCaption.Size = new System.Drawing.Size(140, 18);
            this.label_NewCaption.TabIndex = 6;
            this.label_NewCaption.Text = "New";
            this.label_NewCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_OldBlock
            // 
            this.label_OldBlock.AutoEllipsis = true;
            this.label_OldBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_OldBlock.Location = new System.Drawing.Point(12, 58);
            this.label_OldBlock.Name = "label_OldBlock";
            this.label_OldBlock.Size = new System.Drawing.Size(140, 50);
            this.label_OldBlock.TabIndex = 7;
            this.label_OldBlock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Arrow
            // 
            this.label_Arrow.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.label_Arrow.Location = new System.Drawing.Point(152, 58);
            this.label_Arrow.Name = "label_Arrow";
            this.label_Arrow.Size = new System.Drawing.Size(56, 50);
            this.label_Arrow.TabIndex = 8;
            this.label_Arrow.Text = "→";
            this.label_Arrow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_NewBlock
            // 
            this.label_NewBlock.AutoEllipsis = true;
            this.label_NewBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_NewBlock.Location = new System.Drawing.Point(208, 58);
            this.label_NewBlock.Name = "label_NewBlock";
            this.label_NewBlock.Size = new System.Drawing.Size(140, 50);
            this.label_NewBlock.TabIndex = 9;
            this.label_NewBlock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Replace
            // 
            this.btn_Replace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Replace.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_Replace.FlatAppearance.BorderSize = 0;
            this.btn_Replace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Replace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Replace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Replace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Replace.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Replace.Location = new System.Drawing.Point(268, 124);
            this.btn_Replace.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Replace.Name = "btn_Replace";
            this.btn_Replace.Size = new System.Drawing.Size(80, 32);
            this.btn_Replace.TabIndex = 0;
            this.btn_Replace.Text = "Replace";
            this.btn_Replace.UseVisualStyleBackColor = false;
            this.btn_Replace.Click += new System.EventHandler(this.btn_Replace_Click);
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
            this.btn_Cancel.Location = new System.Drawing.Point(197, 130);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(65, 21);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // DialogSubjectBlockReplacement
            // 
            this.AcceptButton = this.btn_Replace;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(this.panel_formContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogSubjectBlockReplacement";
            this.Opacity = 0.95D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Replace subject";
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_formContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Panel panel_formContent;
        public System.Windows.Forms.Label label_TimeBlock;
        private System.Windows.Forms.Label label_OldCaption;
        private System.Windows.Forms.Label label_NewCaption;
        public System.Windows.Forms.Label label_OldBlock;
        private System.Windows.Forms.Label label_Arrow;
        public System.Windows.Forms.Label label_NewBlock;
        private System.Windows.Forms.Button btn_Replace;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
