/*
 * Main start window of the app. The constructor sets the UI culture from a stored setting, builds
 * the controls and fills the recent-files grid. The side buttons open modal dialogs, and the new
 * and open buttons launch FormScheduleEditor. Each opened document is recorded through
 * RecentDocsMethods and the grid is reloaded from it. ListFiles is shared by GetRecentFiles and
 * the double-click handler: grid row i shows ListFiles[i], so both must be refreshed together. The
 * window has no border, so dragging and maximize/restore are handled here by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using LAYER_BUSISNESS;
using LAYER_DATES;
using LAYER_DATES.model;
using System.IO;
using LAYER_BUSISNESS.Helpers;

namespace LAYER_PRESENTATION
{
    public partial class New_main_view : Form
    {
        /// <summary>
        /// The form starts out not maximized, so the Load handler always fills the working area
        /// first. restoreX, restoreY, restoreWidth and restoreHeight keep the earlier bounds for the
        /// next restore.
        /// </summary>
        private bool maximized = false;
        /// <summary>
        /// Set only by GetRecentFiles, in the order the repository returns; the double-click
        /// handler finds a row's path by using the row index as an index into this list.
        /// </summary>
        private List<RecentDoc> ListFiles;
        private int restoreX, restoreY;
        private int restoreWidth, restoreHeight;

        /// <summary>
        /// Native calls used only by panel_title_bar_MouseDown to drag the borderless window.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hwnd, int wmsg, int wparam, int lparam);
        public New_main_view()
        {
            var schConfigHelper = new SchConfigHelper();

            // Any stored value other than the English enum value falls through to the Spanish
            // culture below.
            int language = schConfigHelper.GetConfigCastedValueByKey<int>(Interface_Settings.Languaje);

            if (language == (int)Language.English)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("es");
            }
            // The culture has to be set before InitializeComponent, because ApplyResources there
            // reads the localized resources for the current UI culture.
            InitializeComponent();
            // Runs after InitializeComponent because it writes into dtg_recent_files, which does
            // not exist before then.
            GetRecentFiles();
        }

        private void btn_Minimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

        private void btn_grades_Click(object sender, EventArgs e)
        {
            SetHighlightColor(btn_grades);
            // ShowDialog blocks until the dialog closes, so the button keeps the highlight color
            // exactly while its dialog is open; the same pattern is used for subjects, settings,
            // help and about.
            add_grade newview = new add_grade();
            newview.ShowDialog();
            SetNormalColor(btn_grades);
        }

        /// <summary>
        /// This blue matches the MouseOverBackColor set on the side buttons in the designer.
        /// </summary>
        private void SetHighlightColor(Button boton)
        {
            boton.BackColor = Color.FromArgb(0, 122, 204);

        }

        private void SetNormalColor(Button boton)
        {
            // Restores the dark background the side buttons get in the designer.
            boton.BackColor = Color.FromArgb(36, 36, 36);

        }

        private void btn_subjects_Click(object sender, EventArgs e)
        {
            SetHighlightColor(btn_subjects);
            add_subject newview = new add_subject();
            newview.ShowDialog();
            SetNormalColor(btn_subjects);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btn_new_proyect_Click(object sender, EventArgs e)
        {
            var _groupMethod = new GroupMethod();
            var groupList = _groupMethod.GetList();
            var groupCount = groupList.Count;

            // The editor opens only when GroupMethod returns at least one group; with an empty
            // list the user gets an error message instead.
            if (!(groupCount == 0))
            {
                FormScheduleEditor scheduleEditor = new FormScheduleEditor(null);
                scheduleEditor.Show();
            }
            else
            {
                MessageBox.Show(Properties.Resources.str_no_grades_error);
            }
  
        }

        private void btn_settings_Click(object sender, EventArgs e)
        {
            SetHighlightColor(btn_settings);
            Interface_Settings newview = new Interface_Settings();
            newview.ShowDialog();
            SetNormalColor(btn_settings);
        }

        private void btn_open_proyect_Click(object sender, EventArgs e)
        {
            // Created before the file dialog; if the user cancels, this editor is never shown.
            FormScheduleEditor scheduleEditor = new FormScheduleEditor(null);

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = Properties.Resources.str_select_scredule_file;
            // Filter is "label (*ext)| *ext", so only files with ScheduleDocument.FILE_EXTENSION
            // are listed.
            dialog.Filter = $"{Properties.Resources.str_scredule_file} (*{ScheduleDocument.FILE_EXTENSION})| *{ScheduleDocument.FILE_EXTENSION}";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fileNameToOpen = dialog.FileName;
                    // The path is recorded before loading, so a file that fails to load is still
                    // stored as recent; because GetRecentFiles comes after Load, the grid is not
                    // refreshed in that case.
                    AddRecentFiles(fileNameToOpen);
                    scheduleEditor.ScheduleData = ScheduleDocument.Load(fileNameToOpen);
                    GetRecentFiles();
                    scheduleEditor.Show();
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Resources.str_open_file_error);
                }
            }
        }

        private void New_main_view_Load(object sender, EventArgs e)
        {
            // Switching to Minimized and back to Normal, then focusing, leaves the form in Normal
            // state before the bounds are set by hand below.
            this.WindowState = FormWindowState.Minimized;
            this.WindowState = FormWindowState.Normal;
            this.Focus();
            this.Show();
            if (!this.maximized)
            {

                restoreX = this.Location.X;
                restoreY = this.Location.Y;
                restoreWidth = this.Size.Width;
                restoreHeight = this.Size.Height;
                this.Size = Screen.PrimaryScreen.WorkingArea.Size;
                this.Location = Screen.PrimaryScreen.WorkingArea.Location;
                this.maximized = true;
            }
            else
            {
                this.Size = new Size(restoreWidth, restoreHeight);
                this.Location = new Point(restoreX, restoreY);
                this.maximized = false;
            }
        }

        private void btn_MaxNormal_Click(object sender, EventArgs e)
        {
            // Maximizing is done by setting bounds rather than WindowState. Example: a form at
            // (100,50) sized 800x600 saves those values, fills the primary screen's working area,
            // and the next click puts it back at (100,50) with 800x600.
            if (!this.maximized)
            {
                restoreX = this.Location.X;
                restoreY = this.Location.Y;
                restoreWidth = this.Size.Width;
                restoreHeight = this.Size.Height;
                this.Size = Screen.PrimaryScreen.WorkingArea.Size;
                this.Location = Screen.PrimaryScreen.WorkingArea.Location;
                this.maximized = true;
            }
            else
            {
                this.Size = new Size(restoreWidth, restoreHeight);
                this.Location = new Point(restoreX, restoreY);
                this.maximized = false;
            }
        }

        /// <summary>
        /// For a known path, only the stored moment of its entry is updated. A new path is added
        /// with its file name, including the extension, taken from GetNameByPath.
        /// </summary>
        public static void AddRecentFiles(string path)
        {
            RecentDocsMethods recentDocRepository = new RecentDocsMethods();
            if (recentDocRepository.PathExist(path))
            {
                int id = recentDocRepository.GetDocByPath(path).Id;
                recentDocRepository.UpdateMoment(id);
            }
            else
            {
                string name = GetNameByPath(path);
                recentDocRepository.AddDoc(name, path);
            }
        }

        private void dtg_recent_files_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header (row -1) opens nothing.
            if (e.RowIndex < 0)
                return;
            // A row with no matching entry in ListFiles gives an empty path, for which File.Exists
            // returns false, so that row goes to the not-found branch.
            string path = e.RowIndex < ListFiles.Count ? ListFiles[e.RowIndex].path : "";
            bool exists = System.IO.File.Exists(path);
            if (!exists)
            {
                MessageBox.Show(Properties.Resources.str_file_not_found_msg);
                // The entry for the missing file is removed from the store and the grid is
                // reloaded, so the row disappears.
                RecentDoc missingDoc = new RecentDocsMethods().GetDocByPath(path);
                new RecentDocsMethods().DeleteDoc(missingDoc.Id);
                GetRecentFiles();
            }
            else
            {
                if (exists == true)
                {
                    FormScheduleEditor scheduleEditor = new FormScheduleEditor(null);

                    try
                    {
                        AddRecentFiles(path);
                        scheduleEditor.ScheduleData = ScheduleDocument.Load(path);
                        GetRecentFiles();
                        scheduleEditor.Show();
                    }
                    catch(Exception)
                    {
                        MessageBox.Show(Properties.Resources.str_scredule_file_corrupted);
                    }
                }
            }
            // Reloads the grid once more whatever branch ran above.
            GetRecentFiles();

        }

        private void button1_Click(object sender, EventArgs e)
        {
            GetRecentFiles();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            SetHighlightColor(btn_help);
            Help_View newview = new Help_View();
            newview.ShowDialog();
            SetNormalColor(btn_help);
        }

        private void panel_title_bar_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture and then sending this system-command message lets Windows
            // move the window, so dragging the title-bar panel drags the whole form.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            SetHighlightColor(btn_about);
            About_Interface newview = new About_Interface();
            newview.ShowDialog();
            SetNormalColor(btn_about);
        }

        public static string GetNameByPath(string path)
        {
            // FileInfo.Name gives the last path segment with its extension, e.g. "week1" plus its
            // extension for a file under C:\docs.
            return new FileInfo(path).Name;
        }

        internal void GetRecentFiles()
        {
            RecentDocsMethods _recentDocRepository = new RecentDocsMethods();
            ListFiles = _recentDocRepository.GetDocsListOrderedByTime();

            int fileCount = ListFiles.Count();

            if (fileCount > 0)
            {
                // Rows are cleared only when there is something to show; with an empty list the
                // grid is just hidden and keeps its old rows.
                dtg_recent_files.Rows.Clear();
                dtg_recent_files.Visible = true;

                for (int i = 0; i < fileCount; i++)
                {
                    // Each Add appends to a freshly cleared grid, so row i lines up with
                    // ListFiles[i]. The columns get the name without extension, the folder path
                    // and the stored moment.
                    dtg_recent_files.Rows.Add();
                    dtg_recent_files.Rows[i].Cells[0].Value = (System.IO.Path.GetFileNameWithoutExtension(ListFiles[i].name));
                    dtg_recent_files.Rows[i].Cells[1].Value = (System.IO.Path.GetDirectoryName(ListFiles[i].path));
                    dtg_recent_files.Rows[i].Cells[2].Value = (ListFiles[i].moment);
                }
            }
            else
            {
                dtg_recent_files.Visible = false;
            }
        }

  
    }
}
