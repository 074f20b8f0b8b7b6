namespace LAYER_PRESENTATION
{
    partial class FormSplashScreen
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
            this.pic_logo = new System.Windows.Forms.PictureBox();
            this.label_appName = new System.Windows.Forms.Label();
            this.label_loading = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_logo
            // 
            this.pic_logo.Image = global::LAYER_PRESENTATION.Properties.Resources.scredule_logo_v2;
            this.pic_logo.Location = new System.Drawing.Point(150, 30);
            this.pic_logo.Name = "pic_logo";
            this.pic_logo.Size = new System.Drawing.Size(100, 100);
            this.pic_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_logo.TabIndex = 0;
            this.pic_logo.TabStop = false;
            // 
            // label_appName
            // 
            this.label_appName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.label_appName.ForeColor = System.Drawing.Color.White;
            this.label_appName.Location = new System.Drawing.Point(0, 140);
            this.label_appName.Name = "label_appName";
            this.label_appName.Size = new System.Drawing.Size(400, 40);
            this.label_appName.TabIndex = 1;
            this.label_appName.Text = global::LAYER_PRESENTATION.Properties.Resources.str_scredule;
            this.label_appName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_loading
            // 
            this.label_loading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label_loading.ForeColor = System.Drawing.Color.Silver;
            this.label_loading.Location = new System.Drawing.Point(0, 190);
            this.label_loading.Name = "label_loading";
            this.label_loading.Size = new System.Drawing.Size(400, 30);
            this.label_loading.TabIndex = 2;
            this.label_loading.Text = global::LAYER_PRESENTATION.Properties.Resources.str_loading;
            this.label_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.label_loading);
            this.Controls.Add(this.label_appName);
            this.Controls.Add(this.pic_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scredule";
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pic_logo;
        private System.Windows.Forms.Label label_appName;
        private System.Windows.Forms.Label label_loading;
    }
}
