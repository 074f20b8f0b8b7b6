namespace LAYER_PRESENTATION
{
    partial class DialogOpenFilePreferences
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogOpenFilePreferences));
            this.panel_FormTopBar = new System.Windows.Forms.Panel();
            this.label_FormTitle = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.panel_FormContent = new System.Windows.Forms.Panel();
            this.btn_anotherWindow = new System.Windows.Forms.Button();
            this.btn_thisWindow = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.check_ShowDialog = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_FormTopBar.SuspendLayout();
            this.panel_FormContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_FormTopBar
            // 
            this.panel_FormTopBar.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.panel_FormTopBar.Controls.Add(this.label_FormTitle);
            this.panel_FormTopBar.Controls.Add(this.btn_Close);
            resources.ApplyResources(this.panel_FormTopBar, "panel_FormTopBar");
            this.panel_FormTopBar.Name = "panel_FormTopBar";
            // 
            // label_FormTitle
            // 
            this.label_FormTitle.AutoEllipsis = true;
            resources.ApplyResources(this.label_FormTitle, "label_FormTitle");
            this.label_FormTitle.ForeColor = System.Drawing.Color.White;
            this.label_FormTitle.Name = "label_FormTitle";
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 31, 60);
            this.btn_Close.Image = global::LAYER_PRESENTATION.Properties.Resources.close_white;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.TabStop = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_FormContent
            // 
            this.panel_FormContent.BackColor = System.Drawing.SystemColors.Control;
            this.panel_FormContent.Controls.Add(this.btn_anotherWindow);
            this.panel_FormContent.Controls.Add(this.btn_thisWindow);
            this.panel_FormContent.Controls.Add(this.btn_Cancel);
            this.panel_FormContent.Controls.Add(this.check_ShowDialog);
            resources.ApplyResources(this.panel_FormContent, "panel_FormContent");
            this.panel_FormContent.Name = "panel_FormContent";
            // 
            // btn_anotherWindow
            // 
            resources.ApplyResources(this.btn_anotherWindow, "btn_anotherWindow");
            this.btn_anotherWindow.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_anotherWindow.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_anotherWindow.FlatAppearance.BorderSize = 0;
            this.btn_anotherWindow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_anotherWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_anotherWindow.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_anotherWindow.Name = "btn_anotherWindow";
            this.btn_anotherWindow.UseVisualStyleBackColor = false;
            this.btn_anotherWindow.Click += new System.EventHandler(this.btn_anotherWindow_Click);
            // 
            // btn_thisWindow
            // 
            resources.ApplyResources(this.btn_thisWindow, "btn_thisWindow");
            this.btn_thisWindow.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_thisWindow.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_thisWindow.FlatAppearance.BorderSize = 0;
            this.btn_thisWindow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_thisWindow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_thisWindow.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_thisWindow.Name = "btn_thisWindow";
            this.btn_thisWindow.UseVisualStyleBackColor = false;
            this.btn_thisWindow.Click += new System.EventHandler(this.btn_thisWindow_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.FlatAppearance.BorderSize = 0;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Cancel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // check_ShowDialog
            // 
            resources.ApplyResources(this.check_ShowDialog, "check_ShowDialog");
            this.check_ShowDialog.Name = "check_ShowDialog";
            this.check_ShowDialog.UseVisualStyleBackColor = true;
            // 
            // DialogOpenFilePreferences
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.Controls.Add(this.panel_FormContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogOpenFilePreferences";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DialogOpenFilePreferences_Load);
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_FormContent.ResumeLayout(false);
            this.panel_FormContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_FormContent;
        private System.Windows.Forms.Button btn_thisWindow;
        private System.Windows.Forms.Button btn_Cancel;
        internal System.Windows.Forms.CheckBox check_ShowDialog;
        private System.Windows.Forms.Button btn_anotherWindow;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
