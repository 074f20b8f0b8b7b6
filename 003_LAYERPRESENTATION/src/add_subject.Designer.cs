namespace LAYER_PRESENTATION
{
    partial class add_subject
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
            this.panel_FormTopBar = new System.Windows.Forms.Panel();
            this.label_FormTitle = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.panel_formContent = new System.Windows.Forms.Panel();
            this.dgv_subjects = new System.Windows.Forms.DataGridView();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_grade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_name = new System.Windows.Forms.Label();
            this.txtBx_name = new System.Windows.Forms.TextBox();
            this.label_state = new System.Windows.Forms.Label();
            this.cmbBx_state = new System.Windows.Forms.ComboBox();
            this.label_grade = new System.Windows.Forms.Label();
            this.cmbBx_group = new System.Windows.Forms.ComboBox();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_FormTopBar.SuspendLayout();
            this.panel_formContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_subjects)).BeginInit();
            this.SuspendLayout();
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
            this.panel_FormTopBar.Size = new System.Drawing.Size(680, 32);
            this.panel_FormTopBar.TabIndex = 1;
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
            this.label_FormTitle.Size = new System.Drawing.Size(273, 32);
            this.label_FormTitle.TabIndex = 0;
            this.label_FormTitle.Text = "Subjects";
            this.label_FormTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Close
            // 
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 31, 60);
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Image = global::LAYER_PRESENTATION.Properties.Resources.close_white;
            this.btn_Close.Location = new System.Drawing.Point(633, 0);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(47, 32);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Close, global::LAYER_PRESENTATION.Properties.Resources.str_close_window);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_formContent
            // 
            this.panel_formContent.Controls.Add(this.dgv_subjects);
            this.panel_formContent.Controls.Add(this.label_name);
            this.panel_formContent.Controls.Add(this.txtBx_name);
            this.panel_formContent.Controls.Add(this.label_state);
            this.panel_formContent.Controls.Add(this.cmbBx_state);
            this.panel_formContent.Controls.Add(this.label_grade);
            this.panel_formContent.Controls.Add(this.cmbBx_group);
            this.panel_formContent.Controls.Add(this.btn_Delete);
            this.panel_formContent.Controls.Add(this.btn_Save);
            this.panel_formContent.Controls.Add(this.btn_Add);
            this.panel_formContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_formContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.panel_formContent.Location = new System.Drawing.Point(0, 32);
            this.panel_formContent.Name = "panel_formContent";
            this.panel_formContent.Size = new System.Drawing.Size(680, 388);
            this.panel_formContent.TabIndex = 0;
            // 
            // dgv_subjects
            // 
            this.dgv_subjects.AllowUserToAddRows = false;
            this.dgv_subjects.AllowUserToDeleteRows = false;
            this.dgv_subjects.AllowUserToResizeRows = false;
            this.dgv_subjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_subjects.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgv_subjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_subjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_name,
            this.col_grade,
            this.col_state});
            this.dgv_subjects.Location = new System.Drawing.Point(12, 12);
            this.dgv_subjects.MultiSelect = false;
            this.dgv_subjects.Name = "dgv_subjects";
            this.dgv_subjects.ReadOnly = true;
            this.dgv_subjects.RowHeadersVisible = false;
            this.dgv_subjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_subjects.Size = new System.Drawing.Size(400, 364);
            this.dgv_subjects.TabIndex = 8;
            this.dgv_subjects.SelectionChanged += new System.EventHandler(this.dgv_subjects_SelectionChanged);
            // 
            // col_name
            // 
            this.col_name.FillWeight = 40F;
            this.col_name.HeaderText = global::LAYER_PRESENTATION.Properties.Resources.str_name;
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            // 
            // col_grade
            // 
            this.col_grade.FillWeight = 35F;
            this.col_grade.HeaderText = global::LAYER_PRESENTATION.Properties.Resources.str_grade;
            this.col_grade.Name = "col_grade";
            this.col_grade.ReadOnly = true;
            // 
            // col_state
            // 
            this.col_state.FillWeight = 25F;
            this.col_state.HeaderText = global::LAYER_PRESENTATION.Properties.Resources.str_state;
            this.col_state.Name = "col_state";
            this.col_state.ReadOnly = true;
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(428, 12);
            this.label_name.Name = "label_name";
            this.label_name.TabIndex = 9;
            this.label_name.Text = global::LAYER_PRESENTATION.Properties.Resources.str_name;
            // 
            // txtBx_name
            // 
            this.txtBx_name.Location = new System.Drawing.Point(428, 34);
            this.txtBx_name.MaxLength = 30;
            this.txtBx_name.Name = "txtBx_name";
            this.txtBx_name.Size = new System.Drawing.Size(240, 22);
            this.txtBx_name.TabIndex = 0;
            // 
            // label_state
            // 
            this.label_state.AutoSize = true;
            this.label_state.Location = new System.Drawing.Point(428, 68);
            this.label_state.Name = "label_state";
            this.label_state.TabIndex = 10;
            this.label_state.Text = global::LAYER_PRESENTATION.Properties.Resources.str_state;
            // 
            // cmbBx_state
            // 
            this.cmbBx_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBx_state.Items.AddRange(new object[] {
            global::LAYER_PRESENTATION.Properties.Resources.str_enabled,
            global::LAYER_PRESENTATION.Properties.Resources.str_disabled});
            this.cmbBx_state.Location = new System.Drawing.Point(428, 90);
            this.cmbBx_state.Name = "cmbBx_state";
            this.cmbBx_state.Size = new System.Drawing.Size(240, 24);
            this.cmbBx_state.TabIndex = 1;
            // 
            // label_grade
            // 
            this.label_grade.AutoSize = true;
            this.label_grade.Location = new System.Drawing.Point(428, 126);
            this.label_grade.Name = "label_grade";
            this.label_grade.TabIndex = 11;
            this.label_grade.Text = global::LAYER_PRESENTATION.Properties.Resources.str_grade;
            // 
            // cmbBx_group
            // 
            this.cmbBx_group.DisplayMember = "name";
            this.cmbBx_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBx_group.Location = new System.Drawing.Point(428, 148);
            this.cmbBx_group.Name = "cmbBx_group";
            this.cmbBx_group.Size = new System.Drawing.Size(240, 24);
            this.cmbBx_group.TabIndex = 2;
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_Delete.FlatAppearance.BorderSize = 0;
            this.btn_Delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 31, 60);
            this.btn_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Delete.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Delete.Location = new System.Drawing.Point(428, 344);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 32);
            this.btn_Delete.TabIndex = 5;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_Save.FlatAppearance.BorderSize = 0;
            this.btn_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Save.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Save.Location = new System.Drawing.Point(511, 344);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 32);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_Add.FlatAppearance.BorderSize = 0;
            this.btn_Add.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Add.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Add.Location = new System.Drawing.Point(593, 344);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 32);
            this.btn_Add.TabIndex = 3;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // add_subject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 420);
            this.Controls.Add(this.panel_formContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "add_subject";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Subjects";
            this.Load += new System.EventHandler(this.add_subject_Load);
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_formContent.ResumeLayout(false);
            this.panel_formContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_subjects)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_formContent;
        private System.Windows.Forms.DataGridView dgv_subjects;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_state;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox txtBx_name;
        private System.Windows.Forms.Label label_state;
        private System.Windows.Forms.ComboBox cmbBx_state;
        private System.Windows.Forms.Label label_grade;
        private System.Windows.Forms.ComboBox cmbBx_group;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
