namespace LAYER_PRESENTATION
{
    partial class Validation_code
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
            this.panel_FormTopBar = new System.Windows.Forms.Panel();
            this.label_FormTitle = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.panel_formContent = new System.Windows.Forms.Panel();
            this.label_code = new System.Windows.Forms.Label();
            this.txt_code = new System.Windows.Forms.TextBox();
            this.btn_activate = new System.Windows.Forms.Button();
            this.panel_FormTopBar.SuspendLayout();
            this.panel_formContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_FormTopBar
            // 
            this.panel_FormTopBar.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.panel_FormTopBar.Controls.Add(this.label_FormTitle);
            this.panel_FormTopBar.Controls.Add(this.btn_Close);
            this.panel_FormTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FormTopBar.Name = "panel_FormTopBar";
            this.panel_FormTopBar.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel_FormTopBar.Size = new System.Drawing.Size(420, 32);
            this.panel_FormTopBar.TabIndex = 2;
            // 
            // label_FormTitle
            // 
            this.label_FormTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_FormTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label_FormTitle.ForeColor = System.Drawing.Color.White;
            this.label_FormTitle.Name = "label_FormTitle";
            this.label_FormTitle.Size = new System.Drawing.Size(300, 32);
            this.label_FormTitle.TabIndex = 0;
            this.label_FormTitle.Text = global::LAYER_PRESENTATION.Properties.Resources.str_scredule;
            this.label_FormTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Close
            // 
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 31, 60);
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Image = global::LAYER_PRESENTATION.Properties.Resources.close_white;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(47, 32);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.TabStop = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_formContent
            // 
            this.panel_formContent.Controls.Add(this.label_code);
            this.panel_formContent.Controls.Add(this.txt_code);
            this.panel_formContent.Controls.Add(this.btn_activate);
            this.panel_formContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_formContent.Name = "panel_formContent";
            this.panel_formContent.TabIndex = 0;
            // 
            // label_code
            // 
            this.label_code.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_code.Location = new System.Drawing.Point(13, 15);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(394, 22);
            this.label_code.TabIndex = 2;
            this.label_code.Text = "Activation code";
            // 
            // txt_code
            // 
            this.txt_code.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_code.Location = new System.Drawing.Point(13, 42);
            this.txt_code.Name = "txt_code";
            this.txt_code.Size = new System.Drawing.Size(394, 26);
            this.txt_code.TabIndex = 0;
            // 
            // btn_activate
            // 
            this.btn_activate.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_activate.FlatAppearance.BorderSize = 0;
            this.btn_activate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_activate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_activate.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_activate.Location = new System.Drawing.Point(307, 82);
            this.btn_activate.Name = "btn_activate";
            this.btn_activate.Size = new System.Drawing.Size(100, 32);
            this.btn_activate.TabIndex = 1;
            this.btn_activate.Text = "Activate";
            this.btn_activate.UseVisualStyleBackColor = false;
            this.btn_activate.Click += new System.EventHandler(this.btn_activate_Click);
            // 
            // Validation_code
            // 
            this.AcceptButton = this.btn_activate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.panel_formContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Validation_code";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scredule";
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_formContent.ResumeLayout(false);
            this.panel_formContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_formContent;
        private System.Windows.Forms.Label label_code;
        private System.Windows.Forms.TextBox txt_code;
        private System.Windows.Forms.Button btn_activate;
    }
}
