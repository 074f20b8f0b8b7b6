namespace LAYER_PRESENTATION
{
    partial class New_main_view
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(New_main_view));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_fondo = new System.Windows.Forms.Panel();
            this.panel_contendor = new System.Windows.Forms.Panel();
            this.dtg_recent_files = new System.Windows.Forms.DataGridView();
            this.NameFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastOpening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_open_proyect = new System.Windows.Forms.Button();
            this.btn_new_proyect = new System.Windows.Forms.Button();
            this.panel_menu_left = new System.Windows.Forms.Panel();
            this.pic_logo = new System.Windows.Forms.PictureBox();
            this.btn_help = new System.Windows.Forms.Button();
            this.btn_settings = new System.Windows.Forms.Button();
            this.btn_subjects = new System.Windows.Forms.Button();
            this.btn_about = new System.Windows.Forms.Button();
            this.btn_grades = new System.Windows.Forms.Button();
            this.panel_title_bar = new System.Windows.Forms.Panel();
            this.label_FormName = new System.Windows.Forms.Label();
            this.btn_Minimize = new System.Windows.Forms.Button();
            this.btn_MaxNormal = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.panel_topBarDivider = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_fondo.SuspendLayout();
            this.panel_contendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_recent_files)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel_menu_left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).BeginInit();
            this.panel_title_bar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_fondo
            // 
            resources.ApplyResources(this.panel_fondo, "panel_fondo");
            this.panel_fondo.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.panel_fondo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_fondo.Controls.Add(this.panel_contendor);
            this.panel_fondo.Controls.Add(this.panel_menu_left);
            this.panel_fondo.Controls.Add(this.panel_title_bar);
            this.panel_fondo.Name = "panel_fondo";
            this.toolTip.SetToolTip(this.panel_fondo, resources.GetString("panel_fondo.ToolTip"));
            // 
            // panel_contendor
            // 
            resources.ApplyResources(this.panel_contendor, "panel_contendor");
            this.panel_contendor.BackColor = System.Drawing.Color.DimGray;
            this.panel_contendor.Controls.Add(this.dtg_recent_files);
            this.panel_contendor.Controls.Add(this.label1);
            this.panel_contendor.Controls.Add(this.panel1);
            this.panel_contendor.Name = "panel_contendor";
            this.toolTip.SetToolTip(this.panel_contendor, resources.GetString("panel_contendor.ToolTip"));
            // 
            // dtg_recent_files
            // 
            resources.ApplyResources(this.dtg_recent_files, "dtg_recent_files");
            this.dtg_recent_files.AllowUserToAddRows = false;
            this.dtg_recent_files.BackgroundColor = System.Drawing.Color.DimGray;
            this.dtg_recent_files.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtg_recent_files.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_recent_files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_recent_files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_recent_files.ColumnHeadersVisible = false;
            this.dtg_recent_files.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameFile,
            this.Path,
            this.LastOpening});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtg_recent_files.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_recent_files.Name = "dtg_recent_files";
            this.dtg_recent_files.RowHeadersVisible = false;
            this.dtg_recent_files.RowTemplate.Height = 60;
            this.dtg_recent_files.RowTemplate.ReadOnly = true;
            this.dtg_recent_files.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_recent_files.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip.SetToolTip(this.dtg_recent_files, resources.GetString("dtg_recent_files.ToolTip"));
            this.dtg_recent_files.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_recent_files_CellDoubleClick);
            // 
            // NameFile
            // 
            this.NameFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NameFile.FillWeight = 8F;
            resources.ApplyResources(this.NameFile, "NameFile");
            this.NameFile.Name = "NameFile";
            // 
            // Path
            // 
            this.Path.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Path.FillWeight = 7F;
            resources.ApplyResources(this.Path, "Path");
            this.Path.Name = "Path";
            // 
            // LastOpening
            // 
            this.LastOpening.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LastOpening.FillWeight = 5F;
            resources.ApplyResources(this.LastOpening, "LastOpening");
            this.LastOpening.Name = "LastOpening";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.btn_open_proyect);
            this.panel1.Controls.Add(this.btn_new_proyect);
            this.panel1.Name = "panel1";
            this.toolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // btn_open_proyect
            // 
            resources.ApplyResources(this.btn_open_proyect, "btn_open_proyect");
            this.btn_open_proyect.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btn_open_proyect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_open_proyect.FlatAppearance.BorderSize = 0;
            this.btn_open_proyect.ForeColor = System.Drawing.Color.White;
            this.btn_open_proyect.Image = global::LAYER_PRESENTATION.Properties.Resources.icon_file_24;
            this.btn_open_proyect.Name = "btn_open_proyect";
            this.toolTip.SetToolTip(this.btn_open_proyect, resources.GetString("btn_open_proyect.ToolTip"));
            this.btn_open_proyect.UseVisualStyleBackColor = false;
            this.btn_open_proyect.Click += new System.EventHandler(this.btn_open_proyect_Click);
            // 
            // btn_new_proyect
            // 
            resources.ApplyResources(this.btn_new_proyect, "btn_new_proyect");
            this.btn_new_proyect.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_new_proyect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new_proyect.FlatAppearance.BorderSize = 0;
            this.btn_new_proyect.ForeColor = System.Drawing.Color.White;
            this.btn_new_proyect.Image = global::LAYER_PRESENTATION.Properties.Resources.ico_newFile_24__2_;
            this.btn_new_proyect.Name = "btn_new_proyect";
            this.toolTip.SetToolTip(this.btn_new_proyect, resources.GetString("btn_new_proyect.ToolTip"));
            this.btn_new_proyect.UseVisualStyleBackColor = false;
            this.btn_new_proyect.Click += new System.EventHandler(this.btn_new_proyect_Click);
            // 
            // panel_menu_left
            // 
            resources.ApplyResources(this.panel_menu_left, "panel_menu_left");
            this.panel_menu_left.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.panel_menu_left.Controls.Add(this.pic_logo);
            this.panel_menu_left.Controls.Add(this.btn_help);
            this.panel_menu_left.Controls.Add(this.btn_settings);
            this.panel_menu_left.Controls.Add(this.btn_subjects);
            this.panel_menu_left.Controls.Add(this.btn_about);
            this.panel_menu_left.Controls.Add(this.btn_grades);
            this.panel_menu_left.Name = "panel_menu_left";
            this.toolTip.SetToolTip(this.panel_menu_left, resources.GetString("panel_menu_left.ToolTip"));
            // 
            // pic_logo
            // 
            resources.ApplyResources(this.pic_logo, "pic_logo");
            this.pic_logo.Image = global::LAYER_PRESENTATION.Properties.Resources.Scredule_new_logo;
            this.pic_logo.Name = "pic_logo";
            this.pic_logo.TabStop = false;
            this.toolTip.SetToolTip(this.pic_logo, resources.GetString("pic_logo.ToolTip"));
            // 
            // btn_help
            // 
            resources.ApplyResources(this.btn_help, "btn_help");
            this.btn_help.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btn_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_help.FlatAppearance.BorderSize = 0;
            this.btn_help.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btn_help.ForeColor = System.Drawing.Color.White;
            this.btn_help.Image = global::LAYER_PRESENTATION.Properties.Resources.ico_soporte_48;
            this.btn_help.Name = "btn_help";
            this.toolTip.SetToolTip(this.btn_help, resources.GetString("btn_help.ToolTip"));
            this.btn_help.UseVisualStyleBackColor = false;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_settings
            // 
            resources.ApplyResources(this.btn_settings, "btn_settings");
            this.btn_settings.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btn_settings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_settings.FlatAppearance.BorderSize = 0;
            this.btn_settings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btn_settings.ForeColor = System.Drawing.Color.White;
            this.btn_settings.Image = global::LAYER_PRESENTATION.Properties.Resources.ico_settings_48;
            this.btn_settings.Name = "btn_settings";
            this.toolTip.SetToolTip(this.btn_settings, resources.GetString("btn_settings.ToolTip"));
            this.btn_settings.UseVisualStyleBackColor = false;
            this.btn_settings.Click += new System.EventHandler(this.btn_settings_Click);
            // 
            // btn_subjects
            // 
            resources.ApplyResources(this.btn_subjects, "btn_subjects");
            this.btn_subjects.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btn_subjects.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_subjects.FlatAppearance.BorderSize = 0;
            this.btn_subjects.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btn_subjects.ForeColor = System.Drawing.Color.White;
            this.btn_subjects.Image = global::LAYER_PRESENTATION.Properties.Resources.icon_student_white_48;
            this.btn_subjects.Name = "btn_subjects";
            this.toolTip.SetToolTip(this.btn_subjects, resources.GetString("btn_subjects.ToolTip"));
            this.btn_subjects.UseVisualStyleBackColor = false;
            this.btn_subjects.Click += new System.EventHandler(this.btn_subjects_Click);
            // 
            // btn_about
            // 
            resources.ApplyResources(this.btn_about, "btn_about");
            this.btn_about.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btn_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_about.FlatAppearance.BorderSize = 0;
            this.btn_about.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btn_about.ForeColor = System.Drawing.Color.White;
            this.btn_about.Image = global::LAYER_PRESENTATION.Properties.Resources.ico_help_48;
            this.btn_about.Name = "btn_about";
            this.toolTip.SetToolTip(this.btn_about, resources.GetString("btn_about.ToolTip"));
            this.btn_about.UseVisualStyleBackColor = false;
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // btn_grades
            // 
            resources.ApplyResources(this.btn_grades, "btn_grades");
            this.btn_grades.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.btn_grades.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_grades.FlatAppearance.BorderSize = 0;
            this.btn_grades.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btn_grades.ForeColor = System.Drawing.Color.White;
            this.btn_grades.Image = global::LAYER_PRESENTATION.Properties.Resources.icon_teacher_white_48;
            this.btn_grades.Name = "btn_grades";
            this.toolTip.SetToolTip(this.btn_grades, resources.GetString("btn_grades.ToolTip"));
            this.btn_grades.UseVisualStyleBackColor = false;
            this.btn_grades.Click += new System.EventHandler(this.btn_grades_Click);
            // 
            // panel_title_bar
            // 
            resources.ApplyResources(this.panel_title_bar, "panel_title_bar");
            this.panel_title_bar.Controls.Add(this.label_FormName);
            this.panel_title_bar.Controls.Add(this.btn_Minimize);
            this.panel_title_bar.Controls.Add(this.btn_MaxNormal);
            this.panel_title_bar.Controls.Add(this.btn_Close);
            this.panel_title_bar.Controls.Add(this.panel_topBarDivider);
            this.panel_title_bar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_title_bar.Name = "panel_title_bar";
            this.toolTip.SetToolTip(this.panel_title_bar, resources.GetString("panel_title_bar.ToolTip"));
            this.panel_title_bar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_bar_MouseDown);
            // 
            // label_FormName
            // 
            resources.ApplyResources(this.label_FormName, "label_FormName");
            this.label_FormName.ForeColor = System.Drawing.Color.White;
            this.label_FormName.Name = "label_FormName";
            this.toolTip.SetToolTip(this.label_FormName, resources.GetString("label_FormName.ToolTip"));
            // 
            // btn_Minimize
            // 
            resources.ApplyResources(this.btn_Minimize, "btn_Minimize");
            this.btn_Minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Minimize.FlatAppearance.BorderSize = 0;
            this.btn_Minimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.btn_Minimize.Image = global::LAYER_PRESENTATION.Properties.Resources.minimize_32;
            this.btn_Minimize.Name = "btn_Minimize";
            this.btn_Minimize.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Minimize, resources.GetString("btn_Minimize.ToolTip"));
            this.btn_Minimize.Click += new System.EventHandler(this.btn_Minimize_Click);
            // 
            // btn_MaxNormal
            // 
            resources.ApplyResources(this.btn_MaxNormal, "btn_MaxNormal");
            this.btn_MaxNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_MaxNormal.FlatAppearance.BorderSize = 0;
            this.btn_MaxNormal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.btn_MaxNormal.Image = global::LAYER_PRESENTATION.Properties.Resources.maximize_arrow_32;
            this.btn_MaxNormal.Name = "btn_MaxNormal";
            this.btn_MaxNormal.TabStop = false;
            this.toolTip.SetToolTip(this.btn_MaxNormal, resources.GetString("btn_MaxNormal.ToolTip"));
            this.btn_MaxNormal.Click += new System.EventHandler(this.btn_MaxNormal_Click);
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 31, 60);
            this.btn_Close.Image = global::LAYER_PRESENTATION.Properties.Resources.close_white;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Close, resources.GetString("btn_Close.ToolTip"));
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_topBarDivider
            // 
            resources.ApplyResources(this.panel_topBarDivider, "panel_topBarDivider");
            this.panel_topBarDivider.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel_topBarDivider.Name = "panel_topBarDivider";
            this.toolTip.SetToolTip(this.panel_topBarDivider, resources.GetString("panel_topBarDivider.ToolTip"));
            // 
            // New_main_view
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_fondo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "New_main_view";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.New_main_view_Load);
            this.panel_fondo.ResumeLayout(false);
            this.panel_contendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_recent_files)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel_menu_left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            this.panel_title_bar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_fondo;
        private System.Windows.Forms.Panel panel_contendor;
        private System.Windows.Forms.Panel panel_menu_left;
        private System.Windows.Forms.Panel panel_title_bar;
        private System.Windows.Forms.Button btn_Minimize;
        private System.Windows.Forms.Button btn_MaxNormal;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_new_proyect;
        private System.Windows.Forms.Button btn_open_proyect;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Button btn_settings;
        private System.Windows.Forms.Button btn_subjects;
        private System.Windows.Forms.Button btn_about;
        private System.Windows.Forms.Button btn_grades;
        private System.Windows.Forms.PictureBox pic_logo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dtg_recent_files;
        private System.Windows.Forms.Label label_FormName;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.FlowLayoutPanel panel_topBarDivider;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastOpening;
    }
}
