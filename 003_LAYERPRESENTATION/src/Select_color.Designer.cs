namespace LAYER_PRESENTATION
{
    partial class Select_color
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Select_color));
            this.main_panel = new System.Windows.Forms.Panel();
            this.center_panel = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.PictureBox();
            this.panel37 = new System.Windows.Forms.PictureBox();
            this.panel46 = new System.Windows.Forms.PictureBox();
            this.panel38 = new System.Windows.Forms.PictureBox();
            this.panel47 = new System.Windows.Forms.PictureBox();
            this.panel39 = new System.Windows.Forms.PictureBox();
            this.panel48 = new System.Windows.Forms.PictureBox();
            this.panel40 = new System.Windows.Forms.PictureBox();
            this.panel49 = new System.Windows.Forms.PictureBox();
            this.panel41 = new System.Windows.Forms.PictureBox();
            this.panel50 = new System.Windows.Forms.PictureBox();
            this.panel42 = new System.Windows.Forms.PictureBox();
            this.panel51 = new System.Windows.Forms.PictureBox();
            this.panel43 = new System.Windows.Forms.PictureBox();
            this.panel52 = new System.Windows.Forms.PictureBox();
            this.panel44 = new System.Windows.Forms.PictureBox();
            this.panel53 = new System.Windows.Forms.PictureBox();
            this.panel25 = new System.Windows.Forms.PictureBox();
            this.panel54 = new System.Windows.Forms.PictureBox();
            this.panel26 = new System.Windows.Forms.PictureBox();
            this.panel55 = new System.Windows.Forms.PictureBox();
            this.panel27 = new System.Windows.Forms.PictureBox();
            this.panel28 = new System.Windows.Forms.PictureBox();
            this.panel29 = new System.Windows.Forms.PictureBox();
            this.panel30 = new System.Windows.Forms.PictureBox();
            this.panel31 = new System.Windows.Forms.PictureBox();
            this.panel32 = new System.Windows.Forms.PictureBox();
            this.panel33 = new System.Windows.Forms.PictureBox();
            this.panel34 = new System.Windows.Forms.PictureBox();
            this.panel35 = new System.Windows.Forms.PictureBox();
            this.panel36 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.PictureBox();
            this.panel20 = new System.Windows.Forms.PictureBox();
            this.panel21 = new System.Windows.Forms.PictureBox();
            this.panel22 = new System.Windows.Forms.PictureBox();
            this.panel23 = new System.Windows.Forms.PictureBox();
            this.panel24 = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.PictureBox();
            this.panel12 = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.PictureBox();
            this.panel15 = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.PictureBox();
            this.panel16 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.PictureBox();
            this.panel17 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.PictureBox();
            this.panel18 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.PictureBox();
            this.top_panel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.flowPanel_colorsContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.main_panel.SuspendLayout();
            this.center_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.top_panel.SuspendLayout();
            this.flowPanel_colorsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_panel
            // 
            this.main_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.main_panel.Controls.Add(this.center_panel);
            this.main_panel.Controls.Add(this.top_panel);
            resources.ApplyResources(this.main_panel, "main_panel");
            this.main_panel.Name = "main_panel";
            // 
            // center_panel
            // 
            this.center_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.center_panel.Controls.Add(this.label2);
            this.center_panel.Controls.Add(this.flowPanel_colorsContainer);
            resources.ApplyResources(this.center_panel, "center_panel");
            this.center_panel.Name = "center_panel";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.Bisque;
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            this.panel45.TabStop = false;
            this.panel45.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            this.panel37.TabStop = false;
            this.panel37.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel46
            // 
            this.panel46.BackColor = System.Drawing.Color.FromArgb(8, 56, 27);
            resources.ApplyResources(this.panel46, "panel46");
            this.panel46.Name = "panel46";
            this.panel46.TabStop = false;
            this.panel46.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.FromArgb(56, 28, 17);
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            this.panel38.TabStop = false;
            this.panel38.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel47
            // 
            this.panel47.BackColor = System.Drawing.Color.FromArgb(5, 242, 100);
            resources.ApplyResources(this.panel47, "panel47");
            this.panel47.Name = "panel47";
            this.panel47.TabStop = false;
            this.panel47.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.FromArgb(229, 220, 247);
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            this.panel39.TabStop = false;
            this.panel39.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.FromArgb(168, 164, 56);
            resources.ApplyResources(this.panel48, "panel48");
            this.panel48.Name = "panel48";
            this.panel48.TabStop = false;
            this.panel48.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.FromArgb(168, 0, 104);
            resources.ApplyResources(this.panel40, "panel40");
            this.panel40.Name = "panel40";
            this.panel40.TabStop = false;
            this.panel40.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel49
            // 
            this.panel49.BackColor = System.Drawing.Color.FromArgb(15, 65, 76);
            resources.ApplyResources(this.panel49, "panel49");
            this.panel49.Name = "panel49";
            this.panel49.TabStop = false;
            this.panel49.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.FromArgb(181, 90, 54);
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            this.panel41.TabStop = false;
            this.panel41.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.Color.Khaki;
            resources.ApplyResources(this.panel50, "panel50");
            this.panel50.Name = "panel50";
            this.panel50.TabStop = false;
            this.panel50.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.FromArgb(117, 97, 15);
            resources.ApplyResources(this.panel42, "panel42");
            this.panel42.Name = "panel42";
            this.panel42.TabStop = false;
            this.panel42.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.panel51, "panel51");
            this.panel51.Name = "panel51";
            this.panel51.TabStop = false;
            this.panel51.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.FromArgb(44, 245, 205);
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.Name = "panel43";
            this.panel43.TabStop = false;
            this.panel43.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.Color.DarkKhaki;
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.Name = "panel52";
            this.panel52.TabStop = false;
            this.panel52.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.Color.FromArgb(168, 24, 13);
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Name = "panel44";
            this.panel44.TabStop = false;
            this.panel44.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.SeaGreen;
            resources.ApplyResources(this.panel53, "panel53");
            this.panel53.Name = "panel53";
            this.panel53.TabStop = false;
            this.panel53.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(242, 171, 53);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            this.panel25.TabStop = false;
            this.panel25.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel54
            // 
            this.panel54.BackColor = System.Drawing.SystemColors.HotTrack;
            resources.ApplyResources(this.panel54, "panel54");
            this.panel54.Name = "panel54";
            this.panel54.TabStop = false;
            this.panel54.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(168, 102, 60);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            this.panel26.TabStop = false;
            this.panel26.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel55
            // 
            this.panel55.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.panel55, "panel55");
            this.panel55.Name = "panel55";
            this.panel55.TabStop = false;
            this.panel55.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(215, 172, 106);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            this.panel27.TabStop = false;
            this.panel27.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(56, 168, 101);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            this.panel28.TabStop = false;
            this.panel28.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.FromArgb(245, 118, 73);
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            this.panel29.TabStop = false;
            this.panel29.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(164, 157, 245);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            this.panel30.TabStop = false;
            this.panel30.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.FromArgb(255, 202, 40);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            this.panel31.TabStop = false;
            this.panel31.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.FromArgb(228, 20, 0);
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            this.panel32.TabStop = false;
            this.panel32.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.FromArgb(188, 138, 243);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            this.panel33.TabStop = false;
            this.panel33.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.FromArgb(102, 242, 5);
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            this.panel34.TabStop = false;
            this.panel34.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.FromArgb(57, 69, 81);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            this.panel35.TabStop = false;
            this.panel35.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.FromArgb(50, 199, 193);
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            this.panel36.TabStop = false;
            this.panel36.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(108, 240, 225);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            this.panel19.TabStop = false;
            this.panel19.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(64, 164, 0);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            this.panel20.TabStop = false;
            this.panel20.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            this.panel21.TabStop = false;
            this.panel21.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(158, 158, 158);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            this.panel22.TabStop = false;
            this.panel22.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            this.panel23.TabStop = false;
            this.panel23.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(69, 90, 100);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            this.panel24.TabStop = false;
            this.panel24.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(255, 87, 34);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            this.panel13.TabStop = false;
            this.panel13.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(42, 123, 152);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            this.panel12.TabStop = false;
            this.panel12.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(161, 206, 253);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            this.panel14.TabStop = false;
            this.panel14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(76, 175, 80);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            this.panel11.TabStop = false;
            this.panel11.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(255, 152, 0);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            this.panel15.TabStop = false;
            this.panel15.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(255, 102, 128);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            this.panel10.TabStop = false;
            this.panel10.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(139, 195, 74);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            this.panel16.TabStop = false;
            this.panel16.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            this.panel9.TabStop = false;
            this.panel9.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(220, 248, 198);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            this.panel17.TabStop = false;
            this.panel17.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(255, 235, 59);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            this.panel8.TabStop = false;
            this.panel8.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(239, 83, 80);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            this.panel18.TabStop = false;
            this.panel18.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(3, 169, 244);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.TabStop = false;
            this.panel7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(33, 150, 243);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.TabStop = false;
            this.panel6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(63, 81, 181);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            this.panel5.TabStop = false;
            this.panel5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(103, 58, 183);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.TabStop = false;
            this.panel4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(156, 39, 176);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel3.TabStop = false;
            this.panel3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(233, 30, 99);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.TabStop = false;
            this.panel2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(15, 189, 140);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.TabStop = false;
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.colorPanel_DoubleClick);
            // 
            // top_panel
            // 
            this.top_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.top_panel.Controls.Add(this.button1);
            this.top_panel.Controls.Add(this.label1);
            resources.ApplyResources(this.top_panel, "top_panel");
            this.top_panel.Name = "top_panel";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(210, 31, 60);
            this.button1.Image = global::LAYER_PRESENTATION.Properties.Resources.close_white;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btn_close_window_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // flowPanel_colorsContainer
            // 
            this.flowPanel_colorsContainer.Controls.Add(this.panel2);
            this.flowPanel_colorsContainer.Controls.Add(this.panel1);
            this.flowPanel_colorsContainer.Controls.Add(this.panel3);
            this.flowPanel_colorsContainer.Controls.Add(this.panel4);
            this.flowPanel_colorsContainer.Controls.Add(this.panel5);
            this.flowPanel_colorsContainer.Controls.Add(this.panel6);
            this.flowPanel_colorsContainer.Controls.Add(this.panel7);
            this.flowPanel_colorsContainer.Controls.Add(this.panel18);
            this.flowPanel_colorsContainer.Controls.Add(this.panel8);
            this.flowPanel_colorsContainer.Controls.Add(this.panel17);
            this.flowPanel_colorsContainer.Controls.Add(this.panel9);
            this.flowPanel_colorsContainer.Controls.Add(this.panel16);
            this.flowPanel_colorsContainer.Controls.Add(this.panel10);
            this.flowPanel_colorsContainer.Controls.Add(this.panel15);
            this.flowPanel_colorsContainer.Controls.Add(this.panel11);
            this.flowPanel_colorsContainer.Controls.Add(this.panel14);
            this.flowPanel_colorsContainer.Controls.Add(this.panel12);
            this.flowPanel_colorsContainer.Controls.Add(this.panel13);
            this.flowPanel_colorsContainer.Controls.Add(this.panel24);
            this.flowPanel_colorsContainer.Controls.Add(this.panel23);
            this.flowPanel_colorsContainer.Controls.Add(this.panel22);
            this.flowPanel_colorsContainer.Controls.Add(this.panel21);
            this.flowPanel_colorsContainer.Controls.Add(this.panel20);
            this.flowPanel_colorsContainer.Controls.Add(this.panel19);
            this.flowPanel_colorsContainer.Controls.Add(this.panel36);
            this.flowPanel_colorsContainer.Controls.Add(this.panel35);
            this.flowPanel_colorsContainer.Controls.Add(this.panel34);
            this.flowPanel_colorsContainer.Controls.Add(this.panel33);
            this.flowPanel_colorsContainer.Controls.Add(this.panel32);
            this.flowPanel_colorsContainer.Controls.Add(this.panel31);
            this.flowPanel_colorsContainer.Controls.Add(this.panel30);
            this.flowPanel_colorsContainer.Controls.Add(this.panel29);
            this.flowPanel_colorsContainer.Controls.Add(this.panel28);
            this.flowPanel_colorsContainer.Controls.Add(this.panel27);
            this.flowPanel_colorsContainer.Controls.Add(this.panel55);
            this.flowPanel_colorsContainer.Controls.Add(this.panel26);
            this.flowPanel_colorsContainer.Controls.Add(this.panel54);
            this.flowPanel_colorsContainer.Controls.Add(this.panel25);
            this.flowPanel_colorsContainer.Controls.Add(this.panel53);
            this.flowPanel_colorsContainer.Controls.Add(this.panel44);
            this.flowPanel_colorsContainer.Controls.Add(this.panel52);
            this.flowPanel_colorsContainer.Controls.Add(this.panel43);
            this.flowPanel_colorsContainer.Controls.Add(this.panel51);
            this.flowPanel_colorsContainer.Controls.Add(this.panel42);
            this.flowPanel_colorsContainer.Controls.Add(this.panel50);
            this.flowPanel_colorsContainer.Controls.Add(this.panel41);
            this.flowPanel_colorsContainer.Controls.Add(this.panel49);
            this.flowPanel_colorsContainer.Controls.Add(this.panel40);
            this.flowPanel_colorsContainer.Controls.Add(this.panel48);
            this.flowPanel_colorsContainer.Controls.Add(this.panel39);
            this.flowPanel_colorsContainer.Controls.Add(this.panel47);
            this.flowPanel_colorsContainer.Controls.Add(this.panel38);
            this.flowPanel_colorsContainer.Controls.Add(this.panel46);
            this.flowPanel_colorsContainer.Controls.Add(this.panel37);
            this.flowPanel_colorsContainer.Controls.Add(this.panel45);
            resources.ApplyResources(this.flowPanel_colorsContainer, "flowPanel_colorsContainer");
            this.flowPanel_colorsContainer.Name = "flowPanel_colorsContainer";
            // 
            // Select_color
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.Controls.Add(this.main_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Select_color";
            this.Load += new System.EventHandler(this.Select_color_Load);
            this.main_panel.ResumeLayout(false);
            this.center_panel.ResumeLayout(false);
            this.center_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.top_panel.ResumeLayout(false);
            this.flowPanel_colorsContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Panel center_panel;
        private System.Windows.Forms.Panel top_panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox panel19;
        private System.Windows.Forms.PictureBox panel20;
        private System.Windows.Forms.PictureBox panel21;
        private System.Windows.Forms.PictureBox panel22;
        private System.Windows.Forms.PictureBox panel23;
        private System.Windows.Forms.PictureBox panel24;
        private System.Windows.Forms.PictureBox panel13;
        private System.Windows.Forms.PictureBox panel12;
        private System.Windows.Forms.PictureBox panel14;
        private System.Windows.Forms.PictureBox panel11;
        private System.Windows.Forms.PictureBox panel15;
        private System.Windows.Forms.PictureBox panel10;
        private System.Windows.Forms.PictureBox panel16;
        private System.Windows.Forms.PictureBox panel9;
        private System.Windows.Forms.PictureBox panel17;
        private System.Windows.Forms.PictureBox panel8;
        private System.Windows.Forms.PictureBox panel18;
        private System.Windows.Forms.PictureBox panel7;
        private System.Windows.Forms.PictureBox panel6;
        private System.Windows.Forms.PictureBox panel5;
        private System.Windows.Forms.PictureBox panel4;
        private System.Windows.Forms.PictureBox panel3;
        private System.Windows.Forms.PictureBox panel2;
        private System.Windows.Forms.PictureBox panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox panel45;
        private System.Windows.Forms.PictureBox panel37;
        private System.Windows.Forms.PictureBox panel46;
        private System.Windows.Forms.PictureBox panel38;
        private System.Windows.Forms.PictureBox panel47;
        private System.Windows.Forms.PictureBox panel39;
        private System.Windows.Forms.PictureBox panel48;
        private System.Windows.Forms.PictureBox panel40;
        private System.Windows.Forms.PictureBox panel49;
        private System.Windows.Forms.PictureBox panel41;
        private System.Windows.Forms.PictureBox panel50;
        private System.Windows.Forms.PictureBox panel42;
        private System.Windows.Forms.PictureBox panel51;
        private System.Windows.Forms.PictureBox panel43;
        private System.Windows.Forms.PictureBox panel52;
        private System.Windows.Forms.PictureBox panel44;
        private System.Windows.Forms.PictureBox panel53;
        private System.Windows.Forms.PictureBox panel25;
        private System.Windows.Forms.PictureBox panel54;
        private System.Windows.Forms.PictureBox panel26;
        private System.Windows.Forms.PictureBox panel55;
        private System.Windows.Forms.PictureBox panel27;
        private System.Windows.Forms.PictureBox panel28;
        private System.Windows.Forms.PictureBox panel29;
        private System.Windows.Forms.PictureBox panel30;
        private System.Windows.Forms.PictureBox panel31;
        private System.Windows.Forms.PictureBox panel32;
        private System.Windows.Forms.PictureBox panel33;
        private System.Windows.Forms.PictureBox panel34;
        private System.Windows.Forms.PictureBox panel35;
        private System.Windows.Forms.PictureBox panel36;
        private System.Windows.Forms.FlowLayoutPanel flowPanel_colorsContainer;
    }
}
