namespace LAYER_PRESENTATION
{
    partial class Interface_Settings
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
            this.panel_FormContent = new System.Windows.Forms.Panel();
            this.label_Language = new System.Windows.Forms.Label();
            this.combo_Language = new System.Windows.Forms.ComboBox();
            this.label_NewScheduleOpenin = new System.Windows.Forms.Label();
            this.combo_NewScheduleOpenin = new System.Windows.Forms.ComboBox();
            this.label_TimeFormat = new System.Windows.Forms.Label();
            this.combo_TimeFormat = new System.Windows.Forms.ComboBox();
            this.label_TimeDefault = new System.Windows.Forms.Label();
            this.picker_TimeDefault = new System.Windows.Forms.DateTimePicker();
            this.label_PeriodInterval = new System.Windows.Forms.Label();
            this.picker_PeriodInterval = new System.Windows.Forms.DateTimePicker();
            this.label_DayAvailable = new System.Windows.Forms.Label();
            this.check_Monday = new System.Windows.Forms.CheckBox();
            this.check_Tuesday = new System.Windows.Forms.CheckBox();
            this.check_Wednesday = new System.Windows.Forms.CheckBox();
            this.check_Thursday = new System.Windows.Forms.CheckBox();
            this.check_Friday = new System.Windows.Forms.CheckBox();
            this.check_Saturday = new System.Windows.Forms.CheckBox();
            this.check_Sunday = new System.Windows.Forms.CheckBox();
            this.check_FunMode = new System.Windows.Forms.CheckBox();
            this.check_EnhancedGraphics = new System.Windows.Forms.CheckBox();
            this.check_AutoAdjustTimeblocks = new System.Windows.Forms.CheckBox();
            this.check_GroupSingleExpand = new System.Windows.Forms.CheckBox();
            this.check_WhenStartingScredule = new System.Windows.Forms.CheckBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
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
            this.panel_FormTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FormTopBar.Location = new System.Drawing.Point(0, 0);
            this.panel_FormTopBar.Margin = new System.Windows.Forms.Padding(2);
            this.panel_FormTopBar.Name = "panel_FormTopBar";
            this.panel_FormTopBar.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel_FormTopBar.Size = new System.Drawing.Size(460, 32);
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
            this.label_FormTitle.Size = new System.Drawing.Size(300, 32);
            this.label_FormTitle.TabIndex = 0;
            this.label_FormTitle.Text = "Settings";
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
            this.btn_Close.Location = new System.Drawing.Point(413, 0);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(47, 32);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Close, global::LAYER_PRESENTATION.Properties.Resources.str_close_window);
            this.btn_Close.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panel_FormContent
            // 
            this.panel_FormContent.Controls.Add(this.btn_Save);
            this.panel_FormContent.Controls.Add(this.btn_Cancel);
            this.panel_FormContent.Controls.Add(this.label_Language);
            this.panel_FormContent.Controls.Add(this.combo_Language);
            this.panel_FormContent.Controls.Add(this.label_NewScheduleOpenin);
            this.panel_FormContent.Controls.Add(this.combo_NewScheduleOpenin);
            this.panel_FormContent.Controls.Add(this.label_TimeFormat);
            this.panel_FormContent.Controls.Add(this.combo_TimeFormat);
            this.panel_FormContent.Controls.Add(this.label_TimeDefault);
            this.panel_FormContent.Controls.Add(this.picker_TimeDefault);
            this.panel_FormContent.Controls.Add(this.label_PeriodInterval);
            this.panel_FormContent.Controls.Add(this.picker_PeriodInterval);
            this.panel_FormContent.Controls.Add(this.label_DayAvailable);
            this.panel_FormContent.Controls.Add(this.check_Monday);
            this.panel_FormContent.Controls.Add(this.check_Tuesday);
            this.panel_FormContent.Controls.Add(this.check_Wednesday);
            this.panel_FormContent.Controls.Add(this.check_Thursday);
            this.panel_FormContent.Controls.Add(this.check_Friday);
            this.panel_FormContent.Controls.Add(this.check_Saturday);
            this.panel_FormContent.Controls.Add(this.check_Sunday);
            this.panel_FormContent.Controls.Add(this.check_FunMode);
            this.panel_FormContent.Controls.Add(this.check_EnhancedGraphics);
            this.panel_FormContent.Controls.Add(this.check_AutoAdjustTimeblocks);
            this.panel_FormContent.Controls.Add(this.check_GroupSingleExpand);
            this.panel_FormContent.Controls.Add(this.check_WhenStartingScredule);
            this.panel_FormContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_FormContent.Location = new System.Drawing.Point(0, 32);
            this.panel_FormContent.Name = "panel_FormContent";
            this.panel_FormContent.Size = new System.Drawing.Size(460, 438);
            this.panel_FormContent.TabIndex = 0;
            // 
            // label_Language
            // 
            this.label_Language.Location = new System.Drawing.Point(15, 15);
            this.label_Language.Name = "label_Language";
            this.label_Language.Size = new System.Drawing.Size(180, 21);
            this.label_Language.TabIndex = 0;
            this.label_Language.Text = "Language";
            this.label_Language.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_Language
            // 
            this.combo_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Language.FormattingEnabled = true;
            this.combo_Language.Items.AddRange(new object[] {
            "English",
            "Spanish"});
            this.combo_Language.Location = new System.Drawing.Point(200, 15);
            this.combo_Language.Name = "combo_Language";
            this.combo_Language.Size = new System.Drawing.Size(240, 21);
            this.combo_Language.TabIndex = 1;
            // 
            // label_NewScheduleOpenin
            // 
            this.label_NewScheduleOpenin.Location = new System.Drawing.Point(15, 45);
            this.label_NewScheduleOpenin.Name = "label_NewScheduleOpenin";
            this.label_NewScheduleOpenin.Size = new System.Drawing.Size(180, 21);
            this.label_NewScheduleOpenin.TabIndex = 2;
            this.label_NewScheduleOpenin.Text = "Open new schedules in";
            this.label_NewScheduleOpenin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_NewScheduleOpenin
            // 
            this.combo_NewScheduleOpenin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_NewScheduleOpenin.FormattingEnabled = true;
            this.combo_NewScheduleOpenin.Items.AddRange(new object[] {
            "The same window",
            "A new window",
            "Always ask"});
            this.combo_NewScheduleOpenin.Location = new System.Drawing.Point(200, 45);
            this.combo_NewScheduleOpenin.Name = "combo_NewScheduleOpenin";
            this.combo_NewScheduleOpenin.Size = new System.Drawing.Size(240, 21);
            this.combo_NewScheduleOpenin.TabIndex = 3;
            // 
            // label_TimeFormat
            // 
            this.label_TimeFormat.Location = new System.Drawing.Point(15, 75);
            this.label_TimeFormat.Name = "label_TimeFormat";
            this.label_TimeFormat.Size = new System.Drawing.Size(180, 21);
            this.label_TimeFormat.TabIndex = 4;
            this.label_TimeFormat.Text = "Time format";
            this.label_TimeFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_TimeFormat
            // 
            this.combo_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_TimeFormat.FormattingEnabled = true;
            this.combo_TimeFormat.Items.AddRange(new object[] {
            "24 hours",
            "12 hours"});
            this.combo_TimeFormat.Location = new System.Drawing.Point(200, 75);
            this.combo_TimeFormat.Name = "combo_TimeFormat";
            this.combo_TimeFormat.Size = new System.Drawing.Size(240, 21);
            this.combo_TimeFormat.TabIndex = 5;
            // 
            // label_TimeDefault
            // 
            this.label_TimeDefault.Location = new System.Drawing.Point(15, 105);
            this.label_TimeDefault.Name = "label_TimeDefault";
            this.label_TimeDefault.Size = new System.Drawing.Size(180, 21);
            this.label_TimeDefault.TabIndex = 6;
            this.label_TimeDefault.Text = "Schedule start time";
            this.label_TimeDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picker_TimeDefault
            // 
            this.picker_TimeDefault.CustomFormat = "HH:mm";
            this.picker_TimeDefault.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_TimeDefault.Location = new System.Drawing.Point(200, 105);
            this.picker_TimeDefault.Name = "picker_TimeDefault";
            this.picker_TimeDefault.ShowUpDown = true;
            this.picker_TimeDefault.Size = new System.Drawing.Size(80, 20);
            this.picker_TimeDefault.TabIndex = 7;
            // 
            // label_PeriodInterval
            // 
            this.label_PeriodInterval.Location = new System.Drawing.Point(15, 135);
            this.label_PeriodInterval.Name = "label_PeriodInterval";
            this.label_PeriodInterval.Size = new System.Drawing.Size(180, 21);
            this.label_PeriodInterval.TabIndex = 8;
            this.label_PeriodInterval.Text = "Default time block length";
            this.label_PeriodInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picker_PeriodInterval
            // 
            this.picker_PeriodInterval.CustomFormat = "HH:mm";
            this.picker_PeriodInterval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_PeriodInterval.Location = new System.Drawing.Point(200, 135);
            this.picker_PeriodInterval.Name = "picker_PeriodInterval";
            this.picker_PeriodInterval.ShowUpDown = true;
            this.picker_PeriodInterval.Size = new System.Drawing.Size(80, 20);
            this.picker_PeriodInterval.TabIndex = 9;
            // 
            // label_DayAvailable
            // 
            this.label_DayAvailable.Location = new System.Drawing.Point(15, 170);
            this.label_DayAvailable.Name = "label_DayAvailable";
            this.label_DayAvailable.Size = new System.Drawing.Size(180, 21);
            this.label_DayAvailable.TabIndex = 10;
            this.label_DayAvailable.Text = "Schedule days";
            this.label_DayAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // check_Monday
            // 
            this.check_Monday.Location = new System.Drawing.Point(15, 195);
            this.check_Monday.Name = "check_Monday";
            this.check_Monday.Size = new System.Drawing.Size(100, 20);
            this.check_Monday.TabIndex = 11;
            this.check_Monday.Text = global::LAYER_PRESENTATION.Properties.Resources.str_monday;
            this.check_Monday.UseVisualStyleBackColor = true;
            // 
            // check_Tuesday
            // 
            this.check_Tuesday.Location = new System.Drawing.Point(120, 195);
            this.check_Tuesday.Name = "check_Tuesday";
            this.check_Tuesday.Size = new System.Drawing.Size(100, 20);
            this.check_Tuesday.TabIndex = 12;
            this.check_Tuesday.Text = global::LAYER_PRESENTATION.Properties.Resources.str_tuesday;
            this.check_Tuesday.UseVisualStyleBackColor = true;
            // 
            // check_Wednesday
            // 
            this.check_Wednesday.Location = new System.Drawing.Point(225, 195);
            this.check_Wednesday.Name = "check_Wednesday";
            this.check_Wednesday.Size = new System.Drawing.Size(100, 20);
            this.check_Wednesday.TabIndex = 13;
            this.check_Wednesday.Text = global::LAYER_PRESENTATION.Properties.Resources.str_wednesday;
            this.check_Wednesday.UseVisualStyleBackColor = true;
            // 
            // check_Thursday
            // 
            this.check_Thursday.Location = new System.Drawing.Point(330, 195);
            this.check_Thursday.Name = "check_Thursday";
            this.check_Thursday.Size = new System.Drawing.Size(100, 20);
            this.check_Thursday.TabIndex = 14;
            this.check_Thursday.Text = global::LAYER_PRESENTATION.Properties.Resources.str_thursday;
            this.check_Thursday.UseVisualStyleBackColor = true;
            // 
            // check_Friday
            // 
            this.check_Friday.Location = new System.Drawing.Point(15, 220);
            this.check_Friday.Name = "check_Friday";
            this.check_Friday.Size = new System.Drawing.Size(100, 20);
            this.check_Friday.TabIndex = 15;
            this.check_Friday.Text = global::LAYER_PRESENTATION.Properties.Resources.str_friday;
            this.check_Friday.UseVisualStyleBackColor = true;
            // 
            // check_Saturday
            // 
            this.check_Saturday.Location = new System.Drawing.Point(120, 220);
            this.check_Saturday.Name = "check_Saturday";
            this.check_Saturday.Size = new System.Drawing.Size(100, 20);
            this.check_Saturday.TabIndex = 16;
            this.check_Saturday.Text = global::LAYER_PRESENTATION.Properties.Resources.str_saturday;
            this.check_Saturday.UseVisualStyleBackColor = true;
            // 
            // check_Sunday
            // 
            this.check_Sunday.Location = new System.Drawing.Point(225, 220);
            this.check_Sunday.Name = "check_Sunday";
            this.check_Sunday.Size = new System.Drawing.Size(100, 20);
            this.check_Sunday.TabIndex = 17;
            this.check_Sunday.Text = global::LAYER_PRESENTATION.Properties.Resources.str_sunday;
            this.check_Sunday.UseVisualStyleBackColor = true;
            // 
            // check_FunMode
            // 
            this.check_FunMode.Location = new System.Drawing.Point(15, 258);
            this.check_FunMode.Name = "check_FunMode";
            this.check_FunMode.Size = new System.Drawing.Size(425, 20);
            this.check_FunMode.TabIndex = 18;
            this.check_FunMode.Text = "Fun mode";
            this.check_FunMode.UseVisualStyleBackColor = true;
            // 
            // check_EnhancedGraphics
            // 
            this.check_EnhancedGraphics.Location = new System.Drawing.Point(15, 283);
            this.check_EnhancedGraphics.Name = "check_EnhancedGraphics";
            this.check_EnhancedGraphics.Size = new System.Drawing.Size(425, 20);
            this.check_EnhancedGraphics.TabIndex = 19;
            this.check_EnhancedGraphics.Text = "Enhanced graphics";
            this.check_EnhancedGraphics.UseVisualStyleBackColor = true;
            // 
            // check_AutoAdjustTimeblocks
            // 
            this.check_AutoAdjustTimeblocks.Location = new System.Drawing.Point(15, 308);
            this.check_AutoAdjustTimeblocks.Name = "check_AutoAdjustTimeblocks";
            this.check_AutoAdjustTimeblocks.Size = new System.Drawing.Size(425, 20);
            this.check_AutoAdjustTimeblocks.TabIndex = 20;
            this.check_AutoAdjustTimeblocks.Text = "Move the following time blocks when one changes";
            this.check_AutoAdjustTimeblocks.UseVisualStyleBackColor = true;
            // 
            // check_GroupSingleExpand
            // 
            this.check_GroupSingleExpand.Location = new System.Drawing.Point(15, 333);
            this.check_GroupSingleExpand.Name = "check_GroupSingleExpand";
            this.check_GroupSingleExpand.Size = new System.Drawing.Size(425, 20);
            this.check_GroupSingleExpand.TabIndex = 21;
            this.check_GroupSingleExpand.Text = "Expand only one group of subjects at a time";
            this.check_GroupSingleExpand.UseVisualStyleBackColor = true;
            // 
            // check_WhenStartingScredule
            // 
            this.check_WhenStartingScredule.Location = new System.Drawing.Point(15, 358);
            this.check_WhenStartingScredule.Name = "check_WhenStartingScredule";
            this.check_WhenStartingScredule.Size = new System.Drawing.Size(425, 20);
            this.check_WhenStartingScredule.TabIndex = 22;
            this.check_WhenStartingScredule.Text = "Start new schedules maximized";
            this.check_WhenStartingScredule.UseVisualStyleBackColor = true;
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_Save.FlatAppearance.BorderSize = 0;
            this.btn_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Save.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Save.Location = new System.Drawing.Point(355, 394);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 32);
            this.btn_Save.TabIndex = 23;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_Cancel.FlatAppearance.BorderSize = 0;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(71, 132, 230);
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(233, 84, 32);
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btn_Cancel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Cancel.Location = new System.Drawing.Point(270, 400);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 24);
            this.btn_Cancel.TabIndex = 24;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Interface_Settings
            // 
            this.AcceptButton = this.btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 470);
            this.Controls.Add(this.panel_FormContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Interface_Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_FormContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_FormTopBar;
        private System.Windows.Forms.Label label_FormTitle;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Panel panel_FormContent;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.ComboBox combo_Language;
        private System.Windows.Forms.Label label_NewScheduleOpenin;
        private System.Windows.Forms.ComboBox combo_NewScheduleOpenin;
        private System.Windows.Forms.Label label_TimeFormat;
        private System.Windows.Forms.ComboBox combo_TimeFormat;
        private System.Windows.Forms.Label label_TimeDefault;
        private System.Windows.Forms.DateTimePicker picker_TimeDefault;
        private System.Windows.Forms.Label label_PeriodInterval;
        private System.Windows.Forms.DateTimePicker picker_PeriodInterval;
        private System.Windows.Forms.Label label_DayAvailable;
        private System.Windows.Forms.CheckBox check_Monday;
        private System.Windows.Forms.CheckBox check_Tuesday;
        private System.Windows.Forms.CheckBox check_Wednesday;
        private System.Windows.Forms.CheckBox check_Thursday;
        private System.Windows.Forms.CheckBox check_Friday;
        private System.Windows.Forms.CheckBox check_Saturday;
        private System.Windows.Forms.CheckBox check_Sunday;
        private System.Windows.Forms.CheckBox check_FunMode;
        private System.Windows.Forms.CheckBox check_EnhancedGraphics;
        private System.Windows.Forms.CheckBox check_AutoAdjustTimeblocks;
        private System.Windows.Forms.CheckBox check_GroupSingleExpand;
        private System.Windows.Forms.CheckBox check_WhenStartingScredule;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
