/*
 * Implements a borderless schedule editor window: a grid of time-block rows and day columns, into
 * which subject blocks are dragged from a grouped list, plus a slide-in menu for saving, opening,
 * exporting and navigation. The constructor optionally loads a schedule file and reads settings.
 * The Load handler then builds the fixed columns, and LoadSchedule either creates a fresh
 * ScheduleInstance or merges a loaded one's groups and subjects with the current database lists,
 * then rebuilds the grid from its flat TableData. Grid edits go through the Place, Displace and
 * Remove helpers, which must keep table_Schedule's rows, the time-block labels' row spans and the
 * TimeBlockList RowSpan values in step, with one spare empty row at the bottom. Edits call
 * OnScheduleChangesProduced, and saving or exporting first calls InitTableData to write the grid
 * back into ScheduleData.TableData.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.IO;

using LAYER_DATES;
using LAYER_BUSISNESS;
using LAYER_BUSISNESS.Helpers;
using model = LAYER_DATES.model;

namespace LAYER_PRESENTATION
{
    /// <summary>
    /// ScheduleData is the document shared by all handlers, and the table controls are the working
    /// view. Within this class, TableData is written back from the grid only by InitTableData,
    /// while time blocks and special rows are edited in the model directly as the grid changes. The
    /// setting fields are read once, by LoadSettings in the constructor.
    /// </summary>
    public class FormScheduleEditor : Form
    {
        /*
         *      GLOBAL VARIABLES
         */

        private SchConfigHelper configHelper;
        /// <summary>
        /// Public so that another editor window can hand over a loaded document through an object
        /// initializer. That assignment runs after the constructor but before Load, so LoadSchedule
        /// then takes the saved-schedule branch; left null, LoadSchedule builds a new schedule.
        /// </summary>
        public ScheduleInstance ScheduleData;

        /// <summary>
        /// Read once in LoadSettings; it picks the UI culture in the constructor, the day names in
        /// AddDayColumn and the Ctrl shortcut letters in the KeyUp handler.
        /// </summary>
        private LAYER_DATES.Language settingLanguage;
        /// <summary>
        /// Set when the FunMode setting is 1. It swaps the drag cursor for a random pick of two
        /// images and adds a particle trail, and it also turns on the snapshot rendering that
        /// enhanced graphics uses.
        /// </summary>
        private bool settingFunMode;
        /// <summary>
        /// Compared against OpeningPreferences values in the open-file handler to choose between
        /// asking, reusing this window or opening another one.
        /// </summary>
        private int settingOpenFilePreferences;
        /// <summary>
        /// A TimeFormat setting of 1 gives 24-hour labels; any other stored value gives 12-hour
        /// labels.
        /// </summary>
        private TimeFormat settingTimeFormat;
        /// <summary>
        /// Turns on the screenshot overlays: the drag rendering, the darkened backdrop behind the
        /// time editor and the export dialog, and the animated menu slide.
        /// </summary>
        private bool settingEnhancedGraphics;
        /// <summary>
        /// When set, ChangeTimeBlock shifts the neighbouring time blocks by the same amounts as the
        /// edited one.
        /// </summary>
        private bool settingAutoAdjustTimeblocks;

        /// <summary>
        /// Guards the minimize-and-restore sequence in the Load handler so it runs once, even
        /// though the open-file handler calls the Load handler again to rebuild this window.
        /// </summary>
        private bool windowHasBeenAlreadyOpened;

        /// <summary>
        /// Bounds saved by MaximizeWindow and put back by RestoreWindow; they stay zero until the
        /// first maximize.
        /// </summary>
        private int restoreX, restoreY, restoreWidth, restoreHeight;
        /// <summary>
        /// Tracks the manual maximize state, since the window sizes itself to the working area
        /// rather than using FormWindowState.Maximized.
        /// </summary>
        private bool maximized;

        /// <summary>
        /// Name of the floating label created for a drag. The drag handlers look it up with
        /// Controls.Find and take the first match, so a placed block has this name cleared in
        /// MouseUp.
        /// </summary>
        private string draggingSubjectControlName = "draggingSubjectBlock";
        /// <summary>
        /// True from MouseDown to MouseUp; MouseMove and the render timer do nothing while it is
        /// false.
        /// </summary>
        private bool draggingSubject;
        /// <summary>
        /// Form-relative position of the list element when the drag began, the origin used to turn
        /// element-relative mouse coordinates into form and table coordinates.
        /// </summary>
        private Point originalSubjectBlockLocation = new Point(0, 0);
        /// <summary>
        /// X holds the dragged element's group index and Y its index within the group. The
        /// placement code reads X as the grade-row Tag, and the subject-id overload of
        /// PlaceSubjectBlockInsideTimeBlock overwrites it before placing.
        /// </summary>
        private Point draggingSubjectElementIndexes = new Point(-1, -1);

        /// <summary>
        /// Names of the overlay picture boxes: the drag snapshot, and the darkened snapshot behind
        /// the open menu, which SizeChanged, CloseMenu and the export handler find by this name.
        /// </summary>
        private string pictureBox_formContentSnapshotName = "pictureBox_formContentSnapshot";
        private string pictureBox_formContentShadowedSnapshotName = "pictureBox_formContentShadowedSnapshot";

        /// <summary>
        /// Exists only during a drag with enhanced graphics or fun mode; it covers
        /// panel_FormContent and shows the frame being redrawn.
        /// </summary>
        private PictureBox pictureBox_formContentSnapshot;
        /// <summary>
        /// Off-screen frame that the render timer repaints on each tick; draggingBlockGraphics
        /// draws into it, and MouseUp disposes both.
        /// </summary>
        private Bitmap snapshotBuffer;
        private Graphics draggingBlockGraphics;

        /// <summary>
        /// Created on MouseDown in fun mode and dropped on MouseUp; its emission area follows the
        /// dragged label.
        /// </summary>
        private ParticleSystem particleSystem;

        /// <summary>
        /// Header cell and time-block label currently coloured as the drop target. MouseMove
        /// compares the cursor against them to skip repainting while it stays inside them, and
        /// ClearHeaderHighlight restores their colours.
        /// </summary>
        private Control lastHighlightedHeader;
        private Control lastHighlightedTimeBlock;

        /// <summary>
        /// Block chosen by a right-click, which the remove-block menu item acts on.
        /// </summary>
        private Label selectedSubjectBlock;

        /// <summary>
        /// False after a grid edit and true after a save; the close and open handlers offer to save
        /// while it is false.
        /// </summary>
        private bool changesSaved = true;

        /// <summary>
        /// menuOpened is the settled state. onMenuTransition is true while a slide animation runs,
        /// and OpenMenu, CloseMenu and the toggle button return without acting while it is set.
        /// </summary>
        private bool menuOpened;
        private bool onMenuTransition;

        /// <summary>
        /// Labels picked by a click: the time-block label for the time editor, and the special-row
        /// label for the rename and delete menu items.
        /// </summary>
        private Label selectedTimeBlock;
        private Label selectedSpecialRow;

        /// <summary>
        /// Absolute height in pixels that AddNewTableRow gives each new row, and that the Load
        /// handler gives row 0.
        /// </summary>
        private const int ROW_STYLE_HEIGHT = 40;
        /// <summary>
        /// btn_RmRow_Click keeps at least this many block rows; counting the spare bottom row,
        /// RowCount must exceed MINIMUM_ROW_COUNT + 1 before a block is removed.
        /// </summary>
        private const int MINIMUM_ROW_COUNT = 1;
        /// <summary>
        /// Number of time blocks a new schedule starts with.
        /// </summary>
        private const int DEFAULT_TIMEBLOCKS_COUNT = 1;

        // Represents a column with time block labels
        private const int COLUMN_TIMEBLOCKS = 0;
        // Represents a column with grade's headers/titles
        private const int COLUMN_GRADES_HEADERS = 1;

        // Columns to display that stores Subject blocks correspond to each day of schedule
        private const int EXTRA_COLUMNS = COLUMN_TIMEBLOCKS + COLUMN_GRADES_HEADERS + 1;
        /// <summary>
        /// With COLUMN_TIMEBLOCKS 0 and COLUMN_GRADES_HEADERS 1, EXTRA_COLUMNS is 0 + 1 + 1 = 2, so
        /// the first day sits in column 2 and a day's offset in TableData is its grid column minus
        /// 2.
        /// </summary>
        private const int COLUMN_DAYS_START = EXTRA_COLUMNS;

        /*
         *      WINDOWS FORMS CONSTRUCTORS
         */
        public FormScheduleEditor(string schedulefilePath = null)
        {
            // A path is loaded only when it has ScheduleDocument.FILE_EXTENSION and the file
            // exists; otherwise ScheduleData stays null and LoadSchedule builds a new schedule.
            if (schedulefilePath != null && Path.GetExtension(schedulefilePath) == ScheduleDocument.FILE_EXTENSION && File.Exists(schedulefilePath))
            {
                try
                {
                    this.ScheduleData = ScheduleDocument.Load(schedulefilePath);
                }
                catch (Exception)
                {
                    // A file that fails to load is reported and the window still opens, with
                    // ScheduleData left null, so a new schedule is created in its place.
                    MessageBox.Show(Properties.Resources.str_scredule_file_corrupted, Properties.Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Settings are read before the culture is chosen, because the language setting decides
            // it.
            this.LoadSettings();

            if (settingLanguage == LAYER_DATES.Language.English)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
            }
            else Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("es");

            // InitializeComponent runs after the culture is set, so resources.ApplyResources picks
            // the texts and layout for that culture.
            this.InitializeComponent();
        }

        /*
         *      WINDOW METHODS
         */

        private void LoadSettings()
        {
            // Each setting is read as an int; for the on/off ones only the value 1 counts as on,
            // so any other stored number reads as off.
            configHelper = new SchConfigHelper();
            // The stored number is cast straight to the Language enum, so it must match one of its
            // values for the English and Spanish checks elsewhere to apply.
            settingLanguage = (LAYER_DATES.Language)configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.Languaje);
            settingFunMode = configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.FunMode) == 1;
            settingOpenFilePreferences = configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.NewScheduleOpenin);
            settingTimeFormat = configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.TimeFormat) == 1 ? TimeFormat.Hours24 : TimeFormat.Hours12;
            settingEnhancedGraphics = configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.EnhancedGraphics) == 1;
            settingAutoAdjustTimeblocks = configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.AutoAdjustTimeblocks) == 1;
        }

        /// <summary>
        /// Runs on the form's Load event and again when the open-file handler reuses this window
        /// for another document. Each run resets both tables to the two fixed columns, and
        /// LoadSchedule then adds one column per day.
        /// </summary>
        private void FormScheduleEditor_Load(object sender, EventArgs e)
        {
            if (!windowHasBeenAlreadyOpened)
            {
                /*
                 *      !IMPORTANT
                 *      
                 * WHEN FORM IS CREATED, THIS EVENT IS EXECUTED
                 * BUT THE WINDOW IS NOT ACTUALLY VISIBLE (CONTROLS LAYOUT AND SIZE ISN'T UPDATED)
                 * SO I DO THIS ABSURD WINDOWSTATE SWITCH TO FULLY BUILD THE WINDOW SIZE AND SHOW IT
                */
                this.WindowState = FormWindowState.Minimized;
                this.WindowState = FormWindowState.Normal;
                this.Focus();
                Show();

                windowHasBeenAlreadyOpened = true;
            }

            // Setting ColumnCount to 2 and clearing the styles drops the day columns of a previous
            // document before the fixed widths are added back: 120 px for the time-block column
            // and 35 px for the grade column, in both tables so their columns line up.
            table_ScheduleHeader.ColumnCount = COLUMN_DAYS_START;
            table_ScheduleHeader.ColumnStyles.Clear();

            table_Schedule.ColumnCount = COLUMN_DAYS_START;
            table_Schedule.ColumnStyles.Clear();

            table_ScheduleHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            table_Schedule.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));

            table_ScheduleHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));
            table_Schedule.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35f));

            // Row 0 comes from InitializeComponent; its height is matched to ROW_STYLE_HEIGHT so
            // it equals the rows added later.
            table_Schedule.RowStyles[0].Height = ROW_STYLE_HEIGHT;

            // The list's cursor is built from a resource image; MouseUp puts this same cursor back
            // on the element after a drag.
            list_subjectBlocks.ElementsCursor = new Cursor(Properties.Resources.hand_pick.Handle);
            // The GroupSingleExpand setting overrides the SingleExpand value given in
            // InitializeComponent.
            list_subjectBlocks.SingleExpand = configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.GroupSingleExpand) == 1;

            LoadSchedule();
        }

        /// <summary>
        /// Load schedule
        /// </summary>
        private void LoadSchedule()
        {
            // Database lists of the current groups and subjects, used both to seed a new schedule
            // and to merge a loaded one.
            GroupMethod groupMethod = new GroupMethod();
            PeriodMethod subjectMethod = new PeriodMethod();

            // Maps the file's subject ids to the current ids, when the file is an import
            List<dynamic> subjectIdPairs = null;

            /*
             *      CREATE A NEW SCHEDULE
             */
            if (ScheduleData == null)
            {
                // New schedule: days, start time and block length come from settings, and the
                // group and subject lists are copied from the database.
                ScheduleData = new ScheduleInstance();

                // A WhenStartingScredule setting of 1 opens new schedules maximized.
                if (configHelper.GetConfigCastedValueByKey<int>(Interface_Settings.WhenStartingScredule) == 1)
                    MaximizeWindow();

                // DayAvailable is a comma-separated list of day numbers; spaces are removed before
                // splitting, so "0, 1, 2" gives {0, 1, 2}.
                int[] availableDays = configHelper.GetConfigCastedValueByKey<string>(Interface_Settings.DayAvailable)
                .Replace(" ", "")
                .Split(',').Select(int.Parse)
                .ToArray();

                ScheduleData.Days = availableDays ?? new int[] { 0, 1, 2, 3, 4, 5 };

                // Both settings are parsed with Time.Parse and handed to the new TimeBlockList,
                // which AddTimeBlock then extends.
                Time timeDefault = Time.Parse(configHelper.GetConfigCastedValueByKey<string>(Interface_Settings.TimeDefault));
                Time intervalDefault = Time.Parse(configHelper.GetConfigCastedValueByKey<string>(Interface_Settings.PeriodInterval));

                ScheduleData.TimeBlockList = new TimeBlockList(timeDefault, intervalDefault);

                // AddTimeBlock adds both the model block and its grid label, so the rows of a new
                // schedule are created here.
                for (int i = 0; i < DEFAULT_TIMEBLOCKS_COUNT; i++)
                    AddTimeBlock();

                ScheduleData.GroupList = new List<model.GroupSet>(groupMethod.GetList());
                // Only subjects whose state flag is set go into a new schedule.
                ScheduleData.SubjectList = new List<model.PeriodSet>(subjectMethod.GetList().Where(e => e.state));

                // Both lists are sorted by name; the group order fixes the group indexes used by
                // list_subjectBlocks and by the grade labels' Tag values.
                ScheduleData.GroupList.Sort((e1, e2) => e1.name.CompareTo(e2.name));
                ScheduleData.SubjectList.Sort((e1, e2) => e1.name.CompareTo(e2.name));
            }

            /*
             *      OPEN A SAVED SCHEDULE
             */
            else
            {
                // Saved schedule: the window is placed from the stored state, the grid is cleared
                // and rebuilt, and the file's groups and subjects are merged into the current
                // database lists with their ids remapped.
                if (ScheduleData.Fullscreen) MaximizeWindow();
                else
                {
                    // A manual start position lets the saved WindowLocation take effect.
                    this.StartPosition = FormStartPosition.Manual;
                    this.Location = ScheduleData.WindowLocation;
                }

                // The title shows the file name without its folder or extension.
                label_scheduleTitle.Text = Path.GetFileNameWithoutExtension(ScheduleData.FileName);
                label_scheduleTitleBar.Text = Path.GetFileNameWithoutExtension(ScheduleData.FileName);
                changesSaved = true;
                label_changesStatusIndicator.Text = Properties.Resources.str_changes_saved;

                // The subject list, grid and day headers are emptied first, since Load can run
                // again on this same window.
                list_subjectBlocks.Controls.Clear();
                // RowCount 1 leaves only the spare row, which AddTimeBlockLabel fills and then
                // extends.
                table_Schedule.Controls.Clear();
                table_Schedule.RowCount = 1;
                // Header labels in columns 0 and 1 are kept; ToList copies the matches first, so
                // the collection is not changed while it is being enumerated.
                foreach (Control dayLabel in table_ScheduleHeader.Controls.Cast<Control>().Where(c => table_ScheduleHeader.GetColumn(c) >= COLUMN_DAYS_START).ToList())
                    table_ScheduleHeader.Controls.Remove(dayLabel);

                // Labels are added in list order, each stacked on the spare row with its saved
                // RowSpan, so the rows come back in the layout they were saved in.
                foreach (TimeBlock timeblock in ScheduleData.TimeBlockList.Items)
                    AddTimeBlockLabel(timeblock);

                // Current groups are sorted by id so the last one holds the highest id; ids for
                // new imported groups start one above it, or at 1 when the database has none.
                // Example: ids 1, 2 and 5 give a next id of 6.
                var groupList_current = new List<model.GroupSet>(groupMethod.GetList());
                groupList_current.Sort((e1, e2) => e1.Id.CompareTo(e2.Id));
                int groupList_currentNextId = groupList_current.Count > 0 ? groupList_current[groupList_current.Count - 1].Id + 1 : 1;

                var groupIdPairs = new List<dynamic>();
                var duplicatedGroups = new List<model.GroupSet>();

                // A file group whose name matches a database group is mapped to that group's id
                // and later dropped, since the database copy is added; an unmatched group gets the
                // next free id and is kept. Each old-to-new pair is recorded for the subjects'
                // GroupId values.
                foreach (var group in ScheduleData.GroupList)
                {
                    // FindIndex returns the first match in id order, so among database groups with
                    // equal names the lowest id wins.
                    int similarGroupIndex = groupList_current.FindIndex(ea => Util.CompareStringIgnoreAll(ea.name, group.name));

                    if (similarGroupIndex != -1)
                    {
                        groupIdPairs.Add(new { previousId = group.Id, newId = groupList_current[similarGroupIndex].Id });
                        duplicatedGroups.Add(group);
                    }
                    else
                    {
                        groupIdPairs.Add(new { previousId = group.Id, newId = groupList_currentNextId });
                        // Example: with next id 6, an unmatched file group with id 1 records 1 ->
                        // 6 and becomes id 6, and the next unmatched group gets 7.
                        group.Id = groupList_currentNextId++;
                    }
                }

                // Matched groups are removed after the loop, because the list cannot change while
                // foreach walks it.
                foreach (var eliminate in duplicatedGroups)
                    ScheduleData.GroupList.Remove(eliminate);

                // The merged list holds the kept file groups plus the database groups, sorted by
                // name again so group indexes follow the same order as in a new schedule.
                ScheduleData.GroupList.AddRange(groupList_current);
                ScheduleData.GroupList.Sort((e1, e2) => e1.name.CompareTo(e2.name));

                // Subjects are merged the same way, with new ids continuing above the highest
                // current subject id.
                var subjectList_current = new List<model.PeriodSet>(subjectMethod.GetList());
                subjectList_current.Sort((e1, e2) => e1.Id.CompareTo(e2.Id));
                int subjectList_currentNextId = subjectList_current.Count > 0 ? subjectList_current[subjectList_current.Count - 1].Id + 1 : 1;

                subjectIdPairs = new List<dynamic>();
                var duplicatedSubjects = new List<model.PeriodSet>();

                foreach (var subject in ScheduleData.SubjectList)
                {
                    int identicalIndex = -1;

                    // A subject counts as identical only when its name matches and its
                    // CustomGroupSet name is equal; if several database subjects qualify, the loop
                    // keeps the last one found.
                    foreach (var saved in subjectList_current.FindAll((em) => Util.CompareStringIgnoreAll(subject.name, em.name)))
                        if (saved.CustomGroupSet.name == subject.CustomGroupSet.name)
                            identicalIndex = subjectList_current.IndexOf(saved);

                    // GroupId is remapped through the group pairs before the duplicate test, so
                    // kept subjects point at the merged group ids.
                    var pair = groupIdPairs.Find(ep => ep.previousId == subject.GroupId);

                    if (pair != null)
                        subject.GroupId = pair.newId;

                    if (identicalIndex != -1)
                    {
                        // A duplicate maps to the database subject's id and is dropped later,
                        // leaving the database copy in the list.
                        subjectIdPairs.Add(new { previousId = subject.Id, newId = subjectList_current[identicalIndex].Id });
                        duplicatedSubjects.Add(subject);
                        continue;
                    }

                    // These pairs are what the TableData cells are translated through below.
                    subjectIdPairs.Add(new { previousId = subject.Id, newId = subjectList_currentNextId });
                    subject.Id = subjectList_currentNextId++;
                }

                foreach (var eliminate in duplicatedSubjects)
                    ScheduleData.SubjectList.Remove(eliminate);

                ScheduleData.SubjectList.AddRange(subjectList_current);
                ScheduleData.SubjectList.Sort((e1, e2) => e1.name.CompareTo(e2.name));
            }

            // Day columns are added after either branch; AddDayColumn ignores day numbers outside
            // 0 to 6.
            foreach (int day in ScheduleData.Days)
                AddDayColumn(day);

            // Loading subject blocks
            int subjectGroupIndex = 0;
            // Groups are added in GroupList order, so group i in list_subjectBlocks is
            // GroupList[i]; placement and InitTableData rely on this when they read GetGroupHeader
            // by index.
            foreach (var group in ScheduleData.GroupList)
            {
                list_subjectBlocks.AddNewGroup(group.name, Color.FromArgb(group.color));
                foreach (var subject in ScheduleData.SubjectList.FindAll((subject) => subject.GroupId == group.Id))
                    list_subjectBlocks.AddNewElement(subjectGroupIndex, subject.name);

                subjectGroupIndex++;
            }

            // TableData is a flat, row-by-row array of subject ids with one entry per day, where 0
            // marks an empty cell.
            if (ScheduleData.TableData != null)
            {
                for (int tableDataIndex = 0; tableDataIndex < ScheduleData.TableData.Length; tableDataIndex++)
                {
                    /* Change ID of elements (in this case subject) to the obtained equivalent at the importation.
                     * Meaning that if, for example the id from Subject with ID = 1 in file is actually the id 2 for another subject in database duplicated,
                     * This conversion will be made accordingly.
                     */

                    if (ScheduleData.TableData[tableDataIndex] != 0)
                    {
                        // subjectIdPairs is null for a new schedule, and the null-conditional then
                        // leaves the id as stored.
                        var pair = subjectIdPairs?.Find(element => element.previousId == ScheduleData.TableData[tableDataIndex]);
                        if (pair != null)
                            ScheduleData.TableData[tableDataIndex] = pair.newId;

                        // Example: with 6 days, entry 14 is row 14 / 6 = 2 and day offset 14 - 12
                        // = 2, which is grid column 2 + 2 = 4.
                        int rowIndex = tableDataIndex / ScheduleData.Days.Length;
                        int columnIndex = (tableDataIndex - (rowIndex * ScheduleData.Days.Length)) + COLUMN_DAYS_START;

                        // autoIncreaseRowspan is false because the saved RowSpan values already
                        // created the rows in AddTimeBlockLabel.
                        PlaceSubjectBlockInsideTimeBlock(new Point(columnIndex, rowIndex), ScheduleData.TableData[tableDataIndex], false);
                    }
                }
            }

            // Special rows are added last, so their labels land on rows that already exist.
            foreach (var elem in ScheduleData.SpecialRows)
                AddSpecialRowLabel(elem);
        }

        /// <summary>
        /// Every message reaches base.WndProc except the single case returned early below.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Represents non-client area size calculation; Mono lays out its own non-client area
            if (m.Msg == 0x83 && Type.GetType("Mono.Runtime") == null)
            {
                // Client area takes the whole window
                if (m.WParam.ToInt32() == 1)
                    return;
            }

            base.WndProc(ref m);
        }


        private void FormScheduleEditor_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the side menu reaching the bottom of the window. While the menu backdrop exists
        /// and the window is not minimized, the backdrop is resized and redrawn from a fresh
        /// capture of panel_FormContent at brightness 0.4.
        /// </summary>
        private void FormScheduleEditor_SizeChanged(object sender, EventArgs e)
        {
            panel_FormMenu.Height = this.Height - panel_FormMenu.Top;

            var controls = this.Controls.Find(pictureBox_formContentShadowedSnapshotName, true);
            if (controls.Length != 0)
                if (controls[0] is PictureBox screenshot && this.WindowState != FormWindowState.Minimized)
                {
                    screenshot.Size = panel_FormContent.Size;

                    Bitmap content = new Bitmap(panel_FormContent.Width, panel_FormContent.Height);
                    panel_FormContent.DrawToBitmap(content, new Rectangle(0, 0, screenshot.Width, screenshot.Height));

                    // The capture is disposed once AdjustBrightness has produced the image shown,
                    // and ReplaceAndDisposeImage frees the previous backdrop.
                    ReplaceAndDisposeImage(screenshot, content.AdjustBrightness(0.4f));
                    content.Dispose();
                }
        }

        private void btn_Minimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Maximizes by hand to the primary screen's working area, saving the current bounds for
        /// RestoreWindow first. Fullscreen is stored in ScheduleData so a saved file reopens
        /// maximized, which means ScheduleData must already be set when this runs.
        /// </summary>
        private void MaximizeWindow()
        {
            restoreX = this.Location.X;
            restoreY = this.Location.Y;

            restoreWidth = this.Size.Width;
            restoreHeight = this.Size.Height;

            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;

            toolTip.SetToolTip(btn_MaxNormal, Properties.Resources.str_restore);
            btn_MaxNormal.Image = Properties.Resources.restore_32;

            maximized = true;
            ScheduleData.Fullscreen = maximized;
        }

        /// <summary>
        /// Puts back the bounds saved by the last MaximizeWindow and switches the button's icon and
        /// tooltip back.
        /// </summary>
        private void RestoreWindow()
        {
            this.Size = new Size(restoreWidth, restoreHeight);
            this.Location = new Point(restoreX, restoreY);

            toolTip.SetToolTip(btn_MaxNormal, Properties.Resources.str_maximize);
            btn_MaxNormal.Image = Properties.Resources.maximize_arrow_32;

            maximized = false;
            ScheduleData.Fullscreen = maximized;
        }

        /// <summary>
        /// One button toggles between the two states according to the maximized flag.
        /// </summary>
        private void btn_MaxNormal_Click(object sender, EventArgs e)
        {
            if (!maximized)
            {
                MaximizeWindow();
                return;
            }

            RestoreWindow();
        }

        /// <summary>
        /// Native calls used to drag the borderless window by its custom top bar; they are called
        /// only when the Mono runtime type is absent.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// The top bar, the title bar label and the form name label all route MouseDown here.
        /// Capture is released before the message is sent; Mono has no user32, so there the
        /// window is not dragged.
        /// </summary>
        private void panel_FormTopBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                ReleaseCapture();
                SendMessage(this.Handle, 0x112, 0xf012, 0);
            }

            // A mouse down on the bar while maximized also brings back the saved size.
            if (maximized)
                this.RestoreWindow();
        }

        /// <summary>
        /// Also reached from Ctrl+E, or Ctrl+S in Spanish, through the KeyUp handler.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Yes saves and closes once saved, No closes without saving, and Cancel or a cancelled
            // save keeps the window.
            if (!changesSaved)
            {
                var saveChangesDialogResult = MessageBox.Show(Properties.Resources.str_save_changes_q + " " + label_scheduleTitle.Text + "?", Properties.Resources.str_close_window, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (saveChangesDialogResult == DialogResult.Yes)
                    SaveSchedule();

                if (saveChangesDialogResult == DialogResult.No || changesSaved)
                {
                    Close();
                    Dispose();
                }
            }
            else
            {
                Close();
                Dispose();
            }
        }

        /// <summary>
        /// Shortcut letters depend on the language. English uses Ctrl+S save, Ctrl+N new, Ctrl+O
        /// open, Ctrl+G search, Ctrl+M menu and Ctrl+E close; Spanish uses Ctrl+G save, Ctrl+N new,
        /// Ctrl+A open, Ctrl+B search, Ctrl+M menu and Ctrl+S close. Each match returns, so in
        /// Spanish Ctrl+G only saves. The form sees these keys first because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void FormScheduleEditor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
                if (e.KeyCode == (settingLanguage == LAYER_DATES.Language.Spanish ? Keys.G : Keys.S))
                {
                    // This path saves even with no unsaved changes, unlike the menu's save button.
                    this.SaveSchedule();
                    return;
                }

            if (e.Control)
                if (e.KeyCode == Keys.N)
                {
                    btn_newSchedule_Click(null, null);
                    return;
                }

            if (e.Control)
                if (e.KeyCode == (settingLanguage == LAYER_DATES.Language.Spanish ? Keys.A : Keys.O))
                {
                    this.btn_OpenFile_Click(null, null);
                    return;
                }

            if (e.Control)
                if (e.KeyCode == (settingLanguage == LAYER_DATES.Language.Spanish ? Keys.B : Keys.G))
                {
                    // Moving focus to label_FormName takes it off the search box, whose Leave
                    // handler brings back the placeholder when the box is empty.
                    if (textBox_searchSubjects.Focused)
                        label_FormName.Focus();
                    else textBox_searchSubjects.Focus();

                    return;
                }

            if (e.Control)
                if (e.KeyCode == Keys.M)
                {
                    if (this.menuOpened)
                        this.CloseMenu();
                    else this.OpenMenu();

                    return;
                }

            if (e.Control)
                if (e.KeyCode == (settingLanguage == LAYER_DATES.Language.Spanish ? Keys.S : Keys.E))
                    this.btn_Close_Click(null, null);
        }

        /*-------------------------------------*/

        /*
         *      DRAG SUBJECT INTO SCHEDULE GRID
         */
        private void subjectBlock_MouseDown(object sender, DropdownListElementEventArgs e)
        {
            // Starts a drag: a floating copy of the list element is put on the form at the
            // element's form position. With enhanced graphics or fun mode, a snapshot overlay and
            // the render timer take over drawing it.
            Control currentBlock = sender as Control;

            // Fun mode picks one of two cursor images at random for each drag; otherwise the
            // holding-hand cursor is shown.
            currentBlock.Cursor = new Cursor((settingFunMode) ?
                (new Random().Next(2) == 0) ?
                Properties.Resources.dog_cursor.Handle :
                Properties.Resources.cat_cursor.Handle
                : Properties.Resources.hand_hold.Handle);

            // The location adds up the offsets of each nested container, from panel_FormContent
            // down to the element, to get the element's position in form coordinates.
            Label draggingLabel = new Label
            {
                Name = draggingSubjectControlName,
                Size = new Size(130, currentBlock.Height),
                Location = new Point(
                    panel_FormContent.Left + panel_subjectBlocks.Left +
                    list_subjectBlocks.Left + currentBlock.Parent.Left + currentBlock.Left,
                    panel_FormContent.Top + panel_subjectBlocks.Top +
                    list_subjectBlocks.Top + currentBlock.Parent.Top + currentBlock.Top
                    ),
                BackColor = currentBlock.BackColor,
                Text = currentBlock.Text,
                ForeColor = currentBlock.ForeColor,
                TextAlign = ContentAlignment.MiddleCenter,
                UseCompatibleTextRendering = true,
                Margin = new Padding(1),
                Font = currentBlock.Font,
                AutoEllipsis = true
            };

            // Saved so MouseMove and MouseUp can add the element-relative mouse position to it.
            originalSubjectBlockLocation = draggingLabel.Location;
            draggingSubjectElementIndexes = new Point(e.GroupIndex, e.ElementIndex);

            draggingSubject = true;

            // The label goes on the form itself and is brought to the front, so it floats above
            // the panels while it moves.
            this.Controls.Add(draggingLabel);
            draggingLabel.BringToFront();

            if (settingEnhancedGraphics || settingFunMode)
            {
                // The overlay sits exactly over panel_FormContent, so panel captures drawn at 0,0
                // line up with the real controls beneath.
                pictureBox_formContentSnapshot = new PictureBox
                {
                    Name = pictureBox_formContentSnapshotName,
                    Size = panel_FormContent.Size,
                    Location = panel_FormContent.Location,
                    Margin = new Padding(0)
                };

                var panelSnapshot = new Bitmap(pictureBox_formContentSnapshot.Width, pictureBox_formContentSnapshot.Height);

                pictureBox_formContentSnapshot.Visible = true;

                panel_FormContent.DrawToBitmap(panelSnapshot, new Rectangle(0, 0, panelSnapshot.Width, panelSnapshot.Height));

                pictureBox_formContentSnapshot.Image = panelSnapshot;
                // A separate frame for the timer to redraw; it replaces the first capture on the
                // first tick.
                snapshotBuffer = new Bitmap(pictureBox_formContentSnapshot.Width, pictureBox_formContentSnapshot.Height);
                draggingBlockGraphics = Graphics.FromImage(snapshotBuffer);

                draggingBlockGraphics.SmoothingMode = SmoothingMode.HighSpeed;

                if (settingFunMode)
                {
                    // The emission area is a 20 by 20 square centred on the label; MouseMove moves
                    // it along with the label.
                    particleSystem = new ParticleSystem(
                    new Rectangle(draggingLabel.Left + draggingLabel.Width / 2 - 10, draggingLabel.Top + draggingLabel.Height / 2 - 10, 20, 20),
                    ParticleSystem.EmitDirections.Left, 100, new Range(5, 20), new Range(0, 0), new Range(10, 70),
                    draggingLabel.BackColor, Color.White);
                }

                timer_draggingBlockRender.Enabled = true;
                timer_draggingBlockRender.Start();

                this.Controls.Add(pictureBox_formContentSnapshot);
                pictureBox_formContentSnapshot.BringToFront();
                // The real label is hidden, so what is seen is the rotated copy the timer draws.
                draggingLabel.Visible = false;
            }
        }

        /*
         *      MOVE BLOCK INSIDE GRID
         */
        private void subjectBlock_MouseMove(object sender, DropdownListElementEventArgs e)
        {
            // While dragging, centres the floating label on the cursor, moves the particle emitter
            // with it, and highlights the day header and time-block label under the cursor.
            if (draggingSubject)
            {
                Label draggingLabel = this.Controls.Find(draggingSubjectControlName, true)[0] as Label;

                // Example: with the element origin at (40, 300), the cursor at (10, 5) in the
                // event's coordinates and a 130 by 30 label, the label goes to (40 + 10 - 65, 300
                // + 5 - 15) = (-15, 290).
                int newLocationX = e.MouseEventArgs.X + originalSubjectBlockLocation.X - draggingLabel.Width / 2;
                int newLocationY = e.MouseEventArgs.Y + originalSubjectBlockLocation.Y - draggingLabel.Height / 2;


                if (settingFunMode)
                {
                    // Particles are emitted only when both coordinates change in this move.
                    particleSystem.Enabled = draggingLabel.Left != newLocationX && draggingLabel.Top != newLocationY;
                    particleSystem.EmissionArea = new Rectangle(
                        newLocationX + draggingLabel.Width / 2 - particleSystem.EmissionArea.Width / 2,
                        newLocationY - panel_FormContent.Top,
                        particleSystem.EmissionArea.Width,
                        particleSystem.EmissionArea.Height);
                }

                draggingLabel.Left = newLocationX;
                // The top is not moved above the top bar, so the label stays out of the window's
                // title area; the left is not limited.
                if (newLocationY >= panel_FormTopBar.Bottom) draggingLabel.Top = newLocationY;

                // The cursor is turned into table coordinates by removing the offsets of the
                // panels around table_Schedule.
                Point formLocationMousePosition = new Point(
                    e.MouseEventArgs.X + panel_subjectBlocks.Left + originalSubjectBlockLocation.X - panel_FormContent.Left,
                    e.MouseEventArgs.Y + panel_subjectBlocks.Top + originalSubjectBlockLocation.Y - panel_FormContent.Top);

                Point mousePosInTable = new Point(formLocationMousePosition.X - table_Schedule.Left - panel_TableContainer.Left, formLocationMousePosition.Y - table_Schedule.Top - panel_TableContainer.Top);
                // The hit area starts at the right edge of the grade header, so the time and grade
                // columns are left out of highlighting.
                Rectangle tableBounds = new Rectangle(label_HeaderGrades.Right, 0, table_Schedule.Width - label_HeaderGrades.Right, table_Schedule.Height);

                // The header is looked up again only when the cursor leaves the highlighted header
                // sideways, and the time block only when it leaves vertically; both also require
                // the cursor inside the hit area.
                bool containsHeaderPointMousePos = (lastHighlightedHeader == null ||
                                                    mousePosInTable.X < lastHighlightedHeader.Left ||
                                                    mousePosInTable.X > lastHighlightedHeader.Right) &&
                                                    tableBounds.Contains(mousePosInTable);
                bool containsTimeBlockPointMousePos = (lastHighlightedTimeBlock == null ||
                                                    mousePosInTable.Y < lastHighlightedTimeBlock.Top ||
                                                    mousePosInTable.Y > lastHighlightedTimeBlock.Bottom) &&
                                                    tableBounds.Contains(mousePosInTable);

                if (containsHeaderPointMousePos || containsTimeBlockPointMousePos)
                {
                    /* 
                     * The important point is not 'column and row indexes' (because displacements inside table changes them constantly), 
                     * the important point is 'Grid Positional Indexes' (are the real constants columns/rows matches) this makes this implementation possible)
                     */
                    Point mouseHoverIndexes = GetColumnAndRowIndexByMousePosition(mousePosInTable);

                    // A row of -1 means no time-block label is under the cursor, and columns below
                    // COLUMN_DAYS_START are not days.
                    if (mouseHoverIndexes.Y != -1 && mouseHoverIndexes.X >= COLUMN_DAYS_START)
                    {
                        // Header and grid columns share indexes because both tables get the same
                        // column styles.
                        Control headerColumn = table_ScheduleHeader.GetControlFromPosition(mouseHoverIndexes.X, 0);

                        if (lastHighlightedHeader != headerColumn)
                        {
                            headerColumn.BackColor = SystemColors.Highlight;
                            headerColumn.ForeColor = Color.White;

                            if (lastHighlightedHeader != null)
                            {
                                lastHighlightedHeader.BackColor = Color.White;
                                lastHighlightedHeader.ForeColor = SystemColors.ControlText;
                            }

                            lastHighlightedHeader = headerColumn;
                        }

                        var timeBlockLabel = table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, mouseHoverIndexes.Y);
                        // Special rows, where PlaceSubjectBlockInsideTimeBlock refuses drops, are
                        // highlighted red in place of the system highlight colour.
                        var isSpecialRow = ScheduleData.SpecialRows.FindIndex(element => element.RowIndex == mouseHoverIndexes.Y) != -1;
                        {
                            if (lastHighlightedTimeBlock != timeBlockLabel && timeBlockLabel != null)
                            {

                                timeBlockLabel.BackColor = isSpecialRow ? Color.FromArgb(210, 31, 60) : SystemColors.Highlight;
                                timeBlockLabel.ForeColor = Color.White;

                                if (lastHighlightedTimeBlock != null)
                                {
                                    // These are the resting colours AddTimeBlockLabel gives
                                    // time-block labels; ClearHeaderHighlight uses the same
                                    // values.
                                    lastHighlightedTimeBlock.BackColor = Color.FromArgb(234, 234, 234);
                                    lastHighlightedTimeBlock.ForeColor = Color.FromArgb(59, 68, 75);
                                }

                                lastHighlightedTimeBlock = timeBlockLabel;

                                return;
                            }
                        }

                        // Within the highlighted time block the header just set stays.
                        if (timeBlockLabel == null) ClearHeaderHighlight();
                        return;
                    }

                    this.ClearHeaderHighlight();
                }
            }
        }

        /// <summary>
        /// Each 16 ms tick repaints the drag frame: a fresh capture of panel_FormContent, a shadow
        /// under the label, the particles in fun mode, then the label itself rotated by -5 degrees.
        /// </summary>
        private void timer_draggingBlockRender_Tick(object sender, EventArgs e)
        {
            if (draggingSubject)
                if (settingEnhancedGraphics || settingFunMode)
                    if (pictureBox_formContentSnapshot != null)
                    {
                        // Capturing the panel on each tick keeps the highlight colours set by
                        // MouseMove visible, since the overlay hides the real panel.
                        panel_FormContent.DrawToBitmap(snapshotBuffer, new Rectangle(0, 0, pictureBox_formContentSnapshot.Width, pictureBox_formContentSnapshot.Height));

                        Label draggingLabel = this.Controls.Find(draggingSubjectControlName, true)[0] as Label;
                        Bitmap labelSnapshot = new Bitmap(draggingLabel.Width, draggingLabel.Height);
                        draggingLabel.DrawToBitmap(labelSnapshot, new Rectangle(0, 0, labelSnapshot.Width, labelSnapshot.Height));

                        float halfWidth = this.Width / 2f;

                        // The shadow's x offset slides from 30 px left of the label at the
                        // window's left edge to 30 px right at its right edge. Example: window
                        // width 1000 and label left 250 give 250 - (30 - 0.5 * 30) = 235; at left
                        // 750 it gives 765.
                        int rotationPoint = (int)Math.Round(draggingLabel.Left - (30f - ((draggingLabel.Left / halfWidth) * 30f)));
                        draggingBlockGraphics.TranslateTransform(
                            rotationPoint, draggingLabel.Top - 15);
                        draggingBlockGraphics.RotateTransform(-5);
                        draggingBlockGraphics.DrawImage(Properties.Resources.squared_shadow,
                            new Rectangle(0, 0, draggingLabel.Width + 10, draggingLabel.Height + 20));
                        // Resetting after each drawing keeps the shadow's translation and rotation
                        // from adding onto the label's.
                        draggingBlockGraphics.ResetTransform();

                        if (settingFunMode) particleSystem.UpdateAndRender(draggingBlockGraphics);

                        // The label's form position is turned into overlay coordinates by
                        // subtracting the overlay's location.
                        draggingBlockGraphics.TranslateTransform(draggingLabel.Left - pictureBox_formContentSnapshot.Left, draggingLabel.Top - pictureBox_formContentSnapshot.Top);
                        draggingBlockGraphics.RotateTransform(-5);
                        draggingBlockGraphics.DrawImage(labelSnapshot, new Rectangle(0, 0, draggingLabel.Width, draggingLabel.Height));
                        labelSnapshot.Dispose();
                        draggingBlockGraphics.ResetTransform();

                        // The first tick replaces and disposes the panel snapshot of the mouse down.
                        ReplaceAndDisposeImage(pictureBox_formContentSnapshot, snapshotBuffer);
                    }
        }

        /*
         *      PLACE BLOCK INSIDE GRID
         */
        private void subjectBlock_MouseUp(object sender, DropdownListElementEventArgs e)
        {
            (sender as Control).Cursor = list_subjectBlocks.ElementsCursor;

            // Ends a drag: the overlay is torn down, highlights are cleared, then the floating
            // label is placed in the cell under the cursor; a label that is not placed is removed
            // and disposed.
            if (draggingSubject)
            {
                if (settingEnhancedGraphics || settingFunMode)
                {
                    // The timer stops before its Graphics is disposed, so no later tick draws with
                    // a disposed object.
                    timer_draggingBlockRender.Stop();
                    timer_draggingBlockRender.Enabled = false;

                    draggingBlockGraphics.Dispose();
                    draggingBlockGraphics = null;

                    // Passing null disposes whatever the overlay still shows, which is the redrawn
                    // frame once a tick has run.
                    ReplaceAndDisposeImage(pictureBox_formContentSnapshot, null);

                    this.Controls.Remove(pictureBox_formContentSnapshot);
                    pictureBox_formContentSnapshot.Dispose();

                    if (settingFunMode) particleSystem = null;
                }

                // Highlights are reset before placement, which may open a modal replacement
                // dialog.
                ClearHeaderHighlight();

                Point formLocationMousePosition = new Point(
                    e.MouseEventArgs.X + panel_subjectBlocks.Left + originalSubjectBlockLocation.X - panel_FormContent.Left,
                    e.MouseEventArgs.Y + panel_subjectBlocks.Top + originalSubjectBlockLocation.Y - panel_FormContent.Top);

                var mousePosInTable = new Point(
                    formLocationMousePosition.X - table_Schedule.Left - panel_TableContainer.Left,
                    formLocationMousePosition.Y - table_Schedule.Top - panel_TableContainer.Top);

                var label = this.Controls.Find(draggingSubjectControlName, true)[0] as Label;

                // The row found is the start row of the time block under the cursor, because the
                // lookup hits the time-block label; values of -1 fail the range check in
                // PlaceSubjectBlockInsideTimeBlock.
                Point mouseHoverIndexes = GetColumnAndRowIndexByMousePosition(mousePosInTable);

                if (!PlaceSubjectBlockInsideTimeBlock(label, mouseHoverIndexes))
                {
                    this.Controls.Remove(label);
                    label.Dispose();
                }
                else
                {
                    // Clearing the name stops Controls.Find for the drag name from matching this
                    // placed block on later drags.
                    label.Name = "";
                    label.Click += subjectBlock_OnClick;
                    label.Visible = true;

                    OnScheduleChangesProduced();
                }

                draggingSubject = false;
                originalSubjectBlockLocation = new Point(0, 0);
            }
        }

        /// <summary>
        /// Restores both highlighted controls to their resting colours and forgets them, so the
        /// next MouseMove starts a fresh search.
        /// </summary>
        private void ClearHeaderHighlight()
        {
            if (lastHighlightedHeader != null)
            {
                lastHighlightedHeader.BackColor = Color.White;
                lastHighlightedHeader.ForeColor = SystemColors.ControlText;
            }

            if (lastHighlightedTimeBlock != null)
            {
                lastHighlightedTimeBlock.BackColor = Color.FromArgb(234, 234, 234);
                lastHighlightedTimeBlock.ForeColor = Color.FromArgb(59, 68, 75);
            }

            lastHighlightedHeader = null;
            lastHighlightedTimeBlock = null;
        }

        /*-------------------------------------*/

        /*
         *      SCHEDULE GRID METHODS
         */
        private void AddDayColumn(int day)
        {
            // Adds one day to both tables with an equal percentage width; only day numbers 0 to 6
            // are accepted.
            if (day < 0 || day > 6) return;

            var newLabel = new Label
            {
                Text = DaysHelper.GetDayName(day, settingLanguage),
                Font = new Font("Yu Gothic UI", 12),
                BackColor = Color.White,
                ForeColor = SystemColors.ControlText,
                TextAlign = ContentAlignment.MiddleCenter,
                Margin = new Padding(0),

                UseCompatibleTextRendering = true,
                AutoEllipsis = true,
                Dock = DockStyle.Fill
            };

            // Example: 6 days give Math.Round(100 / 6, 2) = 16.67 percent per day column; the two
            // fixed columns have absolute widths, so the percentages share what is left.
            float percentage = (float)Math.Round(100f / ScheduleData.Days.Length, 2);

            table_ScheduleHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, percentage));
            table_ScheduleHeader.ColumnCount += 1;

            table_Schedule.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, percentage));
            table_Schedule.ColumnCount += 1;

            // The header label goes into the new last column, the one just added.
            table_ScheduleHeader.Controls.Add(newLabel, table_ScheduleHeader.ColumnCount - 1, 0);
        }

        /// <summary>
        /// Fills cells in even column indexes (0, 2, 4, ...) dark grey, giving alternate column
        /// shading; odd columns keep the table's transparent background.
        /// </summary>
        private void table_Schedule_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if ((e.Column % 2) == 0)
                e.Graphics.FillRectangle(
                new SolidBrush(Color.FromArgb(45, 45, 45)),
                e.CellBounds);
        }

        /// <summary>
        /// The context menus open next to a cell, so they are hidden when the table scrolls.
        /// </summary>
        private void table_Schedule_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.menu_TimeBlocks.Visible) this.menu_TimeBlocks.Hide();
            if (this.menu_subjectBlocks.Visible) this.menu_subjectBlocks.Hide();
        }

        /// <summary>
        /// Builds a block label for a subject id and places it; LoadSchedule uses it to rebuild the
        /// grid from TableData. Nothing is placed when the id is not in SubjectList.
        /// </summary>
        private void PlaceSubjectBlockInsideTimeBlock(Point subjectBlockLocation, int subjectId, bool autoIncreaseRowspan = true)
        {
            var subjectModel = ScheduleData.SubjectList.Find(e => e.Id == subjectId);
            if (subjectModel != null)
            {
                var subjectGroup = ScheduleData.GroupList.Find(e => e.Id == subjectModel.GroupId);
                // groupIndex is the group's position in the name-sorted GroupList, which matches
                // its index in list_subjectBlocks and the grade labels' Tag values.
                var groupIndex = ScheduleData.GroupList.IndexOf(subjectGroup);
                var groupItemIndex = groupIndex > 0 ? ScheduleData.SubjectList.IndexOf(subjectModel) / groupIndex : 0;

                // The Label overload reads the group from draggingSubjectElementIndexes.X, so it
                // is set here the way MouseDown sets it for a drag.
                draggingSubjectElementIndexes = new Point(groupIndex, groupItemIndex);

                Color subjectModelBackgroundColor = Color.FromArgb(subjectGroup.color);
                // isLight is true when the chosen text colour is white, meaning a dark background;
                // the block is then blended 30 percent toward white, otherwise 10 percent toward
                // black.
                Color foreColor = subjectModelBackgroundColor.GetForeColorForBackground();

                bool isLight = foreColor == Color.White;

                var label = new Label
                {
                    Name = draggingSubjectControlName,
                    Size = new Size(130, list_subjectBlocks.ElementsHeight),
                    BackColor = subjectModelBackgroundColor.Lerp(
                        (isLight) ? Color.White : Color.Black,
                        (isLight) ? 0.3f : 0.1f
                        ),
                    Text = subjectModel.name,
                    ForeColor = foreColor,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Margin = new Padding(1),
                    Font = list_subjectBlocks.ElementsFont,
                    AutoEllipsis = true
                };

                // IF BLOCK WAS PLACED WITHOUT PROBLEMS, THEN KEEP CALL TO ACTION
                if (PlaceSubjectBlockInsideTimeBlock(label, subjectBlockLocation, autoIncreaseRowspan))
                    label.Click += subjectBlock_OnClick;
                else label.Dispose();
            }
        }

        /// <summary>
        /// Puts a block into the time block containing the given row, in the given day column. The
        /// block goes on the row of its group's grade label, creating that label, and a new row
        /// when autoIncreaseRowspan is set and the time block already holds other groups. Returns
        /// true only when the block ends up in the grid; callers dispose it otherwise.
        /// </summary>
        private bool PlaceSubjectBlockInsideTimeBlock(Label subjectBlock, Point subjectBlockLocation, bool autoIncreaseRowspan = true)
        {
            bool subjectBlockPlaced = false;

            // Valid columns are the day columns; valid rows leave out the spare last row.
            if (subjectBlockLocation.X >= COLUMN_DAYS_START && subjectBlockLocation.X < table_ScheduleHeader.ColumnCount &&
                subjectBlockLocation.Y >= 0 && subjectBlockLocation.Y < table_Schedule.RowCount - 1)
            {
                // Special rows take no subject blocks.
                var specialRowIndex = ScheduleData.SpecialRows.FindIndex(e => e.RowIndex == subjectBlockLocation.Y);

                if (specialRowIndex == -1)
                {
                    var timeBlock = ScheduleData.TimeBlockList.GetTimeBlockAt(subjectBlockLocation.Y);

                    //  Offset of the row inside its time block
                    int rowOffsetInBlock = ScheduleData.TimeBlockList.GetRowIndexInsideBlock(subjectBlockLocation.Y);
                    //  Row index in table where time block begins | Minimum Row To Start Placing The Block
                    int timeBlockStartRowIndex = subjectBlockLocation.Y - rowOffsetInBlock;

                    //  Row in table where time block ends
                    int timeBlockEndRow = ScheduleData.TimeBlockList.GetTimeBlockLastRow(subjectBlockLocation.Y);

                    //  Desired row to place the subject block
                    int timeBlockDesiredRow = -1;

                    //  Group indexes of the grade rows already in this time block, sorted to keep rows in group order
                    var blockGroupIndexes = new List<int>();

                    // Scans the grade column across the time block's rows; each grade label's Tag
                    // is a group index.
                    for (int i = timeBlockStartRowIndex; i <= timeBlockEndRow; i++)
                    {
                        if (table_Schedule.GetControlFromPosition(COLUMN_GRADES_HEADERS, i) is Label l)
                        {
                            if ((int)l.Tag == draggingSubjectElementIndexes.X) timeBlockDesiredRow = i;

                            blockGroupIndexes.Add((int)l.Tag);
                        }
                    }

                    if (timeBlockDesiredRow == -1)
                    {
                        var existingSubjectGroupButton = list_subjectBlocks.GetGroupHeader(draggingSubjectElementIndexes.X);

                        var subjectGroupLabel = new Label
                        {
                            Dock = DockStyle.Fill,
                            BackColor = existingSubjectGroupButton.BackColor,
                            Tag = draggingSubjectElementIndexes.X,
                            Margin = new Padding(0, 1, 0, 1)
                        };

                        toolTip.SetToolTip(subjectGroupLabel, existingSubjectGroupButton.Text);

                        // An empty time block uses its first row for the new group's grade label.
                        if (blockGroupIndexes.Count == 0)
                        {
                            timeBlockDesiredRow = timeBlockStartRowIndex;
                        }
                        else
                        {
                            // With other groups present, the new group takes its place in
                            // ascending index order. Example: groups 0 and 3 on rows 4 and 5;
                            // adding group 2 gives the sorted list 0, 2, 3, so its row is 4 + 1 =
                            // 5.
                            blockGroupIndexes.Add(draggingSubjectElementIndexes.X);
                            blockGroupIndexes.Sort();

                            timeBlockDesiredRow = timeBlockStartRowIndex + blockGroupIndexes.IndexOf(draggingSubjectElementIndexes.X);

                            // Growing the block: later time-block labels move down a row, this
                            // label spans one more row, the model RowSpan goes up and the table
                            // gains a row, keeping RowCount equal to the spans plus the spare row.
                            if (autoIncreaseRowspan)
                            {
                                var subjectGroupTimeBlock = table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, subjectBlockLocation.Y) as Label;

                                // The shift starts at the first row after this time block, its
                                // start row plus RowSpan, taken before RowSpan is increased.
                                DisplaceTimeBlocksDown(timeBlockStartRowIndex + timeBlock.RowSpan);
                                table_Schedule.SetRowSpan(subjectGroupTimeBlock, timeBlock.RowSpan + 1);

                                timeBlock.RowSpan++;
                                AddNewTableRow();
                            }

                            // Cells from the grade column rightward, at and below the desired row,
                            // move down one row to open it; the time-block column moves only
                            // through DisplaceTimeBlocksDown.
                            DisplaceRowsDown(new Point(subjectBlockLocation.X, timeBlockDesiredRow));
                        }

                        table_Schedule.Controls.Add(subjectGroupLabel, COLUMN_GRADES_HEADERS, timeBlockDesiredRow);

                    }

                    // Checked after any shifting, so an occupied cell here holds a block of the
                    // same group on that day.
                    Control subjectBlockTableControl = table_Schedule.GetControlFromPosition(subjectBlockLocation.X, timeBlockDesiredRow);

                    if (subjectBlockTableControl == null)
                    {
                        table_Schedule.Controls.Add(subjectBlock, subjectBlockLocation.X, timeBlockDesiredRow);
                        subjectBlock.Dock = DockStyle.Fill;

                        subjectBlockPlaced = true;
                    }
                    else if (subjectBlockTableControl.Text != subjectBlock.Text)
                    {
                        // A different subject in the cell asks for confirmation with both blocks
                        // shown; the same subject text leaves the grid unchanged and returns
                        // false.
                        var dialogWithReplaceSubjectBlock = new DialogSubjectBlockReplacement
                        {
                            label_TimeBlock = { Text = timeBlock.ToString(settingTimeFormat) },

                            label_OldBlock =
                            {
                                Text = subjectBlockTableControl.Text,
                                BackColor = subjectBlockTableControl.BackColor,
                                ForeColor = subjectBlockTableControl.ForeColor
                            },

                            label_NewBlock =
                            {
                                Text = subjectBlock.Text,
                                BackColor = subjectBlock.BackColor,
                                ForeColor = subjectBlock.ForeColor
                            }
                        };

                        dialogWithReplaceSubjectBlock.ShowDialog();

                        // On OK the old block is taken out of the table and the new one takes its
                        // cell.
                        if (dialogWithReplaceSubjectBlock.DialogResult == DialogResult.OK)
                        {
                            table_Schedule.Controls.Remove(subjectBlockTableControl);
                            table_Schedule.Controls.Add(subjectBlock, subjectBlockLocation.X, timeBlockDesiredRow);

                            subjectBlock.Dock = DockStyle.Fill;
                            subjectBlockPlaced = true;
                        }
                        dialogWithReplaceSubjectBlock.Dispose();
                    }
                }
            }

            return subjectBlockPlaced;
        }

        /// <summary>
        /// Right-click shows the block menu near the block's lower right, in table coordinates, and
        /// stores the block for the remove item.
        /// </summary>
        private void subjectBlock_OnClick(object sender, EventArgs e)
        {
            if ((e as MouseEventArgs).Button == MouseButtons.Right)
            {
                Label clickedBlock = sender as Label;
                this.menu_subjectBlocks.Show(
                    this.table_Schedule,
                    new Point(
                        clickedBlock.Right - (clickedBlock.Width / 3),
                        clickedBlock.Bottom - (clickedBlock.Height / 3)
                        ));

                this.selectedSubjectBlock = clickedBlock;
            }
        }

        /// <summary>
        /// Removes the selected block. When its row is left with no blocks the grade label goes
        /// too, and if the time block spans more than one row the row itself is removed and the
        /// rows below move up.
        /// </summary>
        private void removeBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedSubjectBlock != null)
            {
                // The row is read before removal, while the control is still in the table.
                int selectedBlockRowIndex = this.table_Schedule.GetRow(selectedSubjectBlock);

                this.table_Schedule.Controls.Remove(selectedSubjectBlock);
                selectedSubjectBlock = null;

                bool rowIsEmpty = true;

                for (int day = COLUMN_DAYS_START; day < this.table_Schedule.ColumnCount; day++)
                    if (this.table_Schedule.GetControlFromPosition(day, selectedBlockRowIndex) != null)
                    {
                        rowIsEmpty = false;
                        break;
                    }

                if (rowIsEmpty)
                {
                    Control groupsHeader = this.table_Schedule.GetControlFromPosition(COLUMN_GRADES_HEADERS, selectedBlockRowIndex);
                    this.table_Schedule.Controls.Remove(groupsHeader);

                    TimeBlock timeBlock = ScheduleData.TimeBlockList.GetTimeBlockAt(selectedBlockRowIndex);

                    if (timeBlock.RowSpan > 1)
                    {
                        Control timeBlockLabel = this.table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, ScheduleData.TimeBlockList.GetTimeBlockStartRow(selectedBlockRowIndex));
                        this.table_Schedule.SetRowSpan(timeBlockLabel, timeBlock.RowSpan - 1);

                        // The last row is taken while the model RowSpan still has its old value,
                        // since it is computed from it.
                        int timeBlockLastRow = ScheduleData.TimeBlockList.GetTimeBlockLastRow(selectedBlockRowIndex);

                        // Cells below the row move up first, then the time-block labels after this
                        // block, and only then are RowSpan, RowCount and the last row style
                        // reduced.
                        DisplaceRowsUp(selectedBlockRowIndex);
                        DisplaceTimeBlocksUp(timeBlockLastRow);

                        timeBlock.RowSpan -= 1;
                        this.table_Schedule.RowCount--;
                        this.table_Schedule.RowStyles.RemoveAt(this.table_Schedule.RowCount - 1);
                    }
                }

                this.OnScheduleChangesProduced();
            }
        }

        /// <summary>
        /// Each added row gets the same absolute height, keeping RowStyles in step with RowCount.
        /// </summary>
        private void AddNewTableRow()
        {
            this.table_Schedule.RowCount++;
            this.table_Schedule.RowStyles.Add(new RowStyle(SizeType.Absolute, ROW_STYLE_HEIGHT));
        }

        /// <summary>
        /// Removes the given number of rows from the bottom, one style per row. Example: RowCount 8
        /// with rows 2 removes styles 7 and 6 and leaves RowCount 6. It also marks the schedule
        /// changed.
        /// </summary>
        private void RemoveLastTableRows(int rows = 1)
        {
            for (int i = this.table_Schedule.RowCount - rows, r = this.table_Schedule.RowCount - 1; r >= i; r--)
            {
                this.table_Schedule.RowCount--;
                this.table_Schedule.RowStyles.RemoveAt(r);
            }

            this.OnScheduleChangesProduced();
        }

        private void DisplaceCellsBelow(Point newBlockPosition)
        {
            for (int r = this.table_Schedule.RowCount - 1; r >= newBlockPosition.Y; r--)
                if (this.table_Schedule.GetControlFromPosition(newBlockPosition.X, r) is Control control)
                    this.table_Schedule.SetRow(control, r + 1);
        }

        /// <summary>
        /// Moves the time-block labels at or below rowIndex down one row, and moves special rows at
        /// those rows down one in the model. It walks upward from the bottom, so a label always
        /// moves into a row whose own label has already moved.
        /// </summary>
        private void DisplaceTimeBlocksDown(int rowIndex)
        {
            /*
             *      INTERELEMENTS:  Means that not every block of timeblock is a 1:1 row in table, sometimes a subject takes more than a whole row
             * 
             *      So the next element is not always a simple --row_index: when a time block label is found,
             *      the iteration jumps to the row where that time block starts
            */

            int currentRow = this.table_Schedule.RowCount - 1;

            while (currentRow >= rowIndex)
            {
                int rowOffsetInBlock = this.ScheduleData.TimeBlockList.GetRowIndexInsideBlock(currentRow);
                int timeBlockStartRow = currentRow - rowOffsetInBlock;

                int specialRowIndex = ScheduleData.SpecialRows.FindIndex(e => e.RowIndex == currentRow);

                // Special-row indexes in the model follow their rows down.
                if (specialRowIndex != -1) ScheduleData.SpecialRows[specialRowIndex].RowIndex = currentRow + 1;

                Control timeBlockRowControl = this.table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, currentRow);
                if (timeBlockRowControl != null)
                {
                    currentRow = timeBlockStartRow;
                    this.table_Schedule.SetRow(timeBlockRowControl, currentRow + 1);
                }

                currentRow--;
            }
        }

        /// <summary>
        /// Counterpart of DisplaceTimeBlocksDown: moves time-block labels from rowIndex downward up
        /// one row, updating special-row indexes, and skips past each block's rows after moving its
        /// label. It walks top-down, so each label moves into a row already freed.
        /// </summary>
        private void DisplaceTimeBlocksUp(int rowIndex)
        {
            // Does nothing for a negative row or for the last row style.
            if (rowIndex >= 0 && rowIndex < this.table_Schedule.RowStyles.Count - 1)
            {
                int currentRow = rowIndex;

                while (currentRow < this.table_Schedule.RowCount - 1)
                {
                    var timeBlockLabelControl = this.table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, currentRow);
                    int specialRowIndex = ScheduleData.SpecialRows.FindIndex(e => e.RowIndex == currentRow);

                    if (specialRowIndex != -1) ScheduleData.SpecialRows[specialRowIndex].RowIndex = currentRow - 1;

                    if (timeBlockLabelControl != null)
                    {
                        this.table_Schedule.SetRow(timeBlockLabelControl, currentRow - 1);
                        currentRow = ScheduleData.TimeBlockList.GetTimeBlockLastRow(currentRow);
                    }

                    currentRow++;
                }
            }
        }

        /// <summary>
        /// Moves every control from the grade column rightward, at or below the point's row, down
        /// one row; the point's X is not read. The loop runs bottom-up, so each control moves into
        /// a row already emptied.
        /// </summary>
        private void DisplaceRowsDown(Point newBlockPosition)
        {
            for (int r = this.table_Schedule.RowCount - 1; r >= newBlockPosition.Y; r--)
                for (int c = COLUMN_GRADES_HEADERS; c < this.table_Schedule.ColumnCount; c++)
                    if (this.table_Schedule.GetControlFromPosition(c, r) is Control control)
                        this.table_Schedule.SetRow(control, r + 1);
        }

        /// <summary>
        /// Moves controls from the grade column rightward, below rowIndex, up one row, top-down, so
        /// the row at rowIndex is filled from below; the time-block column is left to
        /// DisplaceTimeBlocksUp.
        /// </summary>
        private void DisplaceRowsUp(int rowIndex)
        {
            if (rowIndex >= 0 && rowIndex < this.table_Schedule.RowStyles.Count - 1)
                for (int r = rowIndex + 1; r < this.table_Schedule.RowCount; r++)
                    for (int c = COLUMN_GRADES_HEADERS; c < this.table_Schedule.ColumnCount; c++)
                        if (this.table_Schedule.GetControlFromPosition(c, r) is Control control)
                            this.table_Schedule.SetRow(control, r - 1);
        }

        private void DisplaceCellsBelowWithinTimeBlock(Point newBlockPosition)
        {
            TimeBlock timeBlockModel = this.ScheduleData.TimeBlockList.GetTimeBlockAt(newBlockPosition.Y);
            int rowOffsetInBlock = this.ScheduleData.TimeBlockList.GetRowIndexInsideBlock(newBlockPosition.Y);

            for (int r = newBlockPosition.Y - rowOffsetInBlock + timeBlockModel.RowSpan - 2; r >= newBlockPosition.Y; r--)
                if (this.table_Schedule.GetControlFromPosition(newBlockPosition.X, r) is Control control)
                    this.table_Schedule.SetRow(control, r + 1);
        }

        private Point GetColumnAndRowIndexByPosition(Point mousePositionInTable)
        {
            mousePositionInTable.X += this.table_Schedule.HorizontalScroll.Value;
            mousePositionInTable.Y += this.table_Schedule.VerticalScroll.Value;

            int column = -1, row = -1;
            var columnStyles = this.table_Schedule.ColumnStyles;

            int tempColumnWidth = 0;
            for (int column_iterator = 0; column_iterator < this.table_Schedule.ColumnCount; column_iterator++)
            {
                int columnWidthRegistered = (int)columnStyles[column_iterator].Width;
                int columnWidth = (columnStyles[column_iterator].SizeType == SizeType.Absolute) ?
                                  columnWidthRegistered :
                                  (int)Math.Round(this.table_Schedule.Width * (columnStyles[column_iterator].Width / 100f));

                int columnPosRight = tempColumnWidth + columnWidth;

                if (mousePositionInTable.X >= tempColumnWidth && mousePositionInTable.X <= columnPosRight)
                {
                    column = column_iterator;
                    break;
                }

                tempColumnWidth += columnWidth;
            }

            if (column != -1)
            {
                var rowStyles = this.table_Schedule.RowStyles;

                int tempRowHeight = 0;
                for (int row_iterator = 0; row_iterator < rowStyles.Count; row_iterator++)
                {
                    int rowPosBottom = tempRowHeight + (int)rowStyles[row_iterator].Height;

                    if (mousePositionInTable.Y >= tempRowHeight && mousePositionInTable.Y <= rowPosBottom)
                    {
                        row = row_iterator;
                        break;
                    }

                    tempRowHeight += (int)rowStyles[row_iterator].Height;
                }
            }

            return new Point(column, row);
        }

        /// <summary>
        /// The column comes from the header label under the x position, and the row from the
        /// control in the first column at the y position, the time-block label, whose GetRow is its
        /// start row. So any point inside a multi-row block maps to that block's first row, and a
        /// point over no control gives -1.
        /// </summary>
        private Point GetColumnAndRowIndexByMousePosition(Point mousePosition)
        {
            var column = this.table_ScheduleHeader.GetChildAtPoint(new Point(mousePosition.X, 0));
            var row = this.table_Schedule.GetChildAtPoint(new Point(0, mousePosition.Y));

            return new Point((column != null) ? this.table_ScheduleHeader.GetColumn(column) : -1, (row != null) ? this.table_Schedule.GetRow(row) : -1);
        }


        /*-------------------------------------*/

        /*
         *      TIMEBLOCKS METHODS
         */

        private void AddTimeBlockLabel(TimeBlock timeblock)
        {
            // Creates the label in the spare last row, then adds rows so a spare row stays at the
            // bottom. Example: RowCount 5 and RowSpan 3 put the label on row 4 and raise RowCount
            // to 8, so rows 4 to 6 belong to the block and row 7 is spare.
            var newLabel = new Label
            {
                Font = new Font("Yu Gothic UI", 9f),
                AutoSize = false,
                ForeColor = Color.FromArgb(59, 68, 75),
                BackColor = Color.FromArgb(234, 234, 234),
                Size = new Size(30, 35),
                Text = timeblock.ToString(settingTimeFormat),
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 1, 0, 1),
                TextAlign = ContentAlignment.MiddleCenter
            };

            // A right click opens the time menu; a double click opens the time editor directly.
            newLabel.Click += new EventHandler(timeBlock_Click);
            newLabel.DoubleClick += new EventHandler(timeBlock_DoubleClick);

            table_Schedule.Controls.Add(newLabel, COLUMN_TIMEBLOCKS, table_Schedule.RowCount - 1);
            AddNewTableRow();

            table_Schedule.SetRowSpan(newLabel, timeblock.RowSpan);

            if (timeblock.RowSpan > 1)
                for (int i = 2; i <= timeblock.RowSpan; i++)
                    AddNewTableRow();
        }

        /// <summary>
        /// The model decides whether a block can be added, and the label is created only when it
        /// succeeds; the result tells AddSpecialRow whether to register a special row.
        /// </summary>
        private bool AddTimeBlock()
        {
            bool success = ScheduleData.TimeBlockList.AddBlock();

            if (success) AddTimeBlockLabel(ScheduleData.TimeBlockList.Get(ScheduleData.TimeBlockList.LastIndex));

            return success;
        }

        /// <summary>
        /// Right-click shows the time-block menu near the label's lower right, in table
        /// coordinates, and remembers the label for the edit item.
        /// </summary>
        private void timeBlock_Click(object sender, EventArgs e)
        {
            if ((e as MouseEventArgs).Button == MouseButtons.Right)
            {
                Label clickedTimeBlockRow = sender as Label;

                this.menu_TimeBlocks.Show(this.table_Schedule,
                    clickedTimeBlockRow.Right - (this.menu_TimeBlocks.Width / 3),
                    clickedTimeBlockRow.Bottom - (this.menu_TimeBlocks.Height / 3));

                this.selectedTimeBlock = clickedTimeBlockRow;
            }
        }

        private void timeBlock_DoubleClick(object sender, EventArgs e)
        {
            this.selectedTimeBlock = sender as Label;
            editTimeToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Opens the time editor for the block whose label is selectedTimeBlock, so that field must
        /// be set first. The dialog is placed beside the label and, with enhanced graphics, over a
        /// darkened capture of the content with a shadow under the dialog.
        /// </summary>
        private void editTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dialogEditTimeBlock = new DialogEditTimeBlock();

            // The label's row is its block's start row, which maps to the block's index in
            // TimeBlockList.
            int timeBlockIndex = ScheduleData.TimeBlockList.GetTimeBlockIndexAt(table_Schedule.GetRow(selectedTimeBlock));
            TimeBlock timeBlock = ScheduleData.TimeBlockList.Get(timeBlockIndex);

            dialogEditTimeBlock.timePick_startTime.Text = timeBlock.StartTime.ToString();
            dialogEditTimeBlock.timePick_endTime.Text = timeBlock.EndTime.ToString();

            dialogEditTimeBlock.StartPosition = FormStartPosition.Manual;

            Point tableLocationFormRelated = new Point(
                this.Left + panel_FormContent.Left + panel_TableContainer.Left + table_Schedule.Left,
                this.Top + panel_FormContent.Top + panel_TableContainer.Top + table_Schedule.Top);
            // The dialog opens below the label's lower third when it fits above the visible bottom
            // of the table, otherwise it moves up by its own height. Example: table top 100,
            // height 500, no scroll, label bottom 380 and height 30, dialog height 150: 100 + 370
            // + 150 = 620 exceeds 600, so the top is 100 + 380 - 160 = 320.
            bool fullyVisibleWindow = tableLocationFormRelated.Y + (selectedTimeBlock.Bottom - (selectedTimeBlock.Height / 3)) + dialogEditTimeBlock.Height
                                      <= (tableLocationFormRelated.Y + table_Schedule.Height - table_Schedule.VerticalScroll.Value);

            dialogEditTimeBlock.Top = tableLocationFormRelated.Y + selectedTimeBlock.Bottom -
                       ((fullyVisibleWindow)
                       ? (selectedTimeBlock.Height / 3)
                       : (dialogEditTimeBlock.Height + (selectedTimeBlock.Height / 3)));

            dialogEditTimeBlock.Left = tableLocationFormRelated.X + selectedTimeBlock.Right - selectedTimeBlock.Width / 3;

            PictureBox screenshotPanel = null;
            Bitmap panelScreenshot = null;

            if (settingEnhancedGraphics)
            {
                screenshotPanel = new PictureBox();
                screenshotPanel.Location = new Point(panel_FormContent.Left, panel_FormContent.Top);
                screenshotPanel.Size = new Size(panel_FormContent.Width, panel_FormContent.Height);

                panelScreenshot = new Bitmap(screenshotPanel.Width, screenshotPanel.Height);
                panel_FormContent.DrawToBitmap(panelScreenshot, new Rectangle(0, 0, panelScreenshot.Width, panelScreenshot.Height));
                panelScreenshot = panelScreenshot.AdjustBrightness(0.8f);

                // The shadow is drawn in content-panel coordinates, slightly larger than the
                // dialog, around where it will appear.
                using (Graphics graph = Graphics.FromImage(panelScreenshot))
                    graph.DrawImage(Properties.Resources.squared_shadow,
                    new Rectangle(
                        new Point(dialogEditTimeBlock.Left - this.Left - panel_FormContent.Left - 30, dialogEditTimeBlock.Top - this.Top - panel_FormContent.Top - 20),
                        new Size(dialogEditTimeBlock.Width + 70, dialogEditTimeBlock.Height + 50)));

                screenshotPanel.Image = panelScreenshot;
                this.Controls.Add(screenshotPanel);
                screenshotPanel.BringToFront();
            }

            // ShowDialog blocks, so the overlay stays until the dialog closes and is removed right
            // after.
            if (dialogEditTimeBlock.ShowDialog() == DialogResult.OK)
                this.ChangeTimeBlock(timeBlockIndex, Time.Parse(dialogEditTimeBlock.timePick_startTime.Value), Time.Parse(dialogEditTimeBlock.timePick_endTime.Value));

            if (settingEnhancedGraphics)
            {
                screenshotPanel.Image = null;
                panelScreenshot.Dispose();
                this.Controls.Remove(screenshotPanel);
                screenshotPanel.Dispose();
            }
            dialogEditTimeBlock.Dispose();
        }

        private void AdjustTimeBlocksUp(int modifiedIndex, TimeSpan adjustmentFactor)
        {
            for (int i = modifiedIndex - 1; i >= 0; i--)
            {
                TimeBlock adjustingTimeBlock = ScheduleData.TimeBlockList.Get(i);

                DateTime adjustedEndTime = adjustingTimeBlock.EndTime.ToDateTime() - adjustmentFactor;
                adjustingTimeBlock.EndTime = Time.Parse(adjustedEndTime);

                DateTime adjustedStartTime = adjustingTimeBlock.StartTime.ToDateTime() - adjustmentFactor;
                adjustingTimeBlock.StartTime = Time.Parse(adjustedStartTime);

                InvalidateTimeCell(i);
            }
        }

        /// <summary>
        /// Sets a block's new times and, with auto-adjust on, shifts earlier blocks by the start
        /// change and later blocks by the end change; otherwise only the label of selectedTimeBlock
        /// is refreshed. Example: 08:00-09:00 edited to 08:15-09:30 moves earlier blocks 15 minutes
        /// later and later blocks 30 minutes later.
        /// </summary>
        private void ChangeTimeBlock(int timeBlockIndex, Time newStartTime, Time newEndTime)
        {
            TimeBlock timeblock = ScheduleData.TimeBlockList.Get(timeBlockIndex);

            // How far the start time moves
            TimeSpan startTimeDisplace = newStartTime.ToDateTime() - timeblock.StartTime.ToDateTime();

            // If the end point of timeblock times will be displaced
            TimeSpan endTimeblockTimeDisplace = newEndTime.ToDateTime() - timeblock.EndTime.ToDateTime();

            timeblock.StartTime = newStartTime;
            timeblock.EndTime = newEndTime;

            // If "cascading" automation is enabled, adjust timeblocks further and before to this "actual" one (acording to 'TimeSpan difference')
            if (settingAutoAdjustTimeblocks)
            {
                // for going up
                for (int i = timeBlockIndex - 1; i >= 0; i--)
                {
                    TimeBlock adjustingTimeBlock = ScheduleData.TimeBlockList.Get(i);

                    DateTime adjustedEndTime = adjustingTimeBlock.EndTime.ToDateTime() + startTimeDisplace;
                    adjustingTimeBlock.EndTime = Time.Parse(adjustedEndTime);

                    DateTime adjustedStartTime = adjustingTimeBlock.StartTime.ToDateTime() + startTimeDisplace;
                    adjustingTimeBlock.StartTime = Time.Parse(adjustedStartTime);
                }

                // for going down
                for (int i = timeBlockIndex + 1; i < ScheduleData.TimeBlockList.Count; i++)
                {
                    TimeBlock adjustingTimeBlock = ScheduleData.TimeBlockList.Get(i);

                    DateTime adjustedEndTime = adjustingTimeBlock.EndTime.ToDateTime() + endTimeblockTimeDisplace;
                    adjustingTimeBlock.EndTime = Time.Parse(adjustedEndTime);

                    DateTime adjustedStartTime = adjustingTimeBlock.StartTime.ToDateTime() + endTimeblockTimeDisplace;
                    adjustingTimeBlock.StartTime = Time.Parse(adjustedStartTime);
                }

                // Each block's label is refreshed by stepping from one block's start row to the
                // next by its RowSpan, stopping before the spare row.
                for (int row = 0; row <= this.table_Schedule.RowCount - 2;)
                {
                    TimeBlock tblock = ScheduleData.TimeBlockList.GetTimeBlockAt(row);
                    InvalidateTimeCell(row);

                    row += tblock.RowSpan;
                }
            }
            else InvalidateTimeCell(table_Schedule.GetRow(selectedTimeBlock));

            this.OnScheduleChangesProduced();
        }

        /// <summary>
        /// timeCellIndex must be the row where the block's label starts, since the label is looked
        /// up at that cell; its text is rebuilt from the model in the current time format.
        /// </summary>
        private void InvalidateTimeCell(int timeCellIndex)
        {
            TimeBlock timeblock = ScheduleData.TimeBlockList.GetTimeBlockAt(timeCellIndex);

            Control timeblockLabel = table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, timeCellIndex);
            timeblockLabel.Text = timeblock.ToString(this.settingTimeFormat);
        }


        /*-------------------------------------*/

        /*
         *      TABLE CONTROLS AND BUTTONS METHODS
         */
        private void btn_ShowHideTableControls_Click(object sender, EventArgs e)
        {
            // Toggles the table controls bar, swaps the toggle button's icon and tooltip, then
            // moves the tab to match.
            if (panel_TableControls.Visible)
            {
                panel_TableControls.Visible = false;

                btn_ShowHideTableControls.Image = Properties.Resources.icon_collapse_white;
                toolTip.SetToolTip(btn_ShowHideTableControls, Properties.Resources.str_show_table_controls);
            }
            else
            {
                panel_TableControls.Visible = true;

                btn_ShowHideTableControls.Image = Properties.Resources.icon_dropdown_white;
                toolTip.SetToolTip(btn_ShowHideTableControls, Properties.Resources.str_hide_table_controls);
            }

            RelocateButtonShowHideTableControls();
        }

        /// <summary>
        /// With the bar shown, the tab sits on top of it, overlapping by 1 px; hidden, the tab sits
        /// at the container's bottom.
        /// </summary>
        private void RelocateButtonShowHideTableControls()
        {
            if (panel_TableControls.Visible)
                panel_ShowHideTableControls.Top = (panel_TableControls.Top - (panel_ShowHideTableControls.Height - 1));
            else panel_ShowHideTableControls.Top = (panel_TableContainer.Height - (panel_ShowHideTableControls.Height));
        }

        private void btn_AddRow_Click(object sender, EventArgs e)
        {
            this.AddTimeBlock();
            this.OnScheduleChangesProduced();
        }

        /// <summary>
        /// Removes the last time block. RowCount must exceed MINIMUM_ROW_COUNT + 1 = 2, so a grid
        /// of one single-row block plus the spare row keeps that block; row RowCount - 2 is the
        /// last used row, inside the last block.
        /// </summary>
        private void btn_RmRow_Click(object sender, EventArgs e)
        {
            if (this.table_Schedule.RowCount > MINIMUM_ROW_COUNT + 1)
            {
                var lastTimeBlock = this.ScheduleData.TimeBlockList.Get(this.ScheduleData.TimeBlockList.LastIndex);

                int timeBlockStartRow = this.ScheduleData.TimeBlockList.GetTimeBlockStartRow(this.table_Schedule.RowCount - MINIMUM_ROW_COUNT - 1);
                int timeBlockEndRow = this.ScheduleData.TimeBlockList.GetTimeBlockLastRow(this.table_Schedule.RowCount - MINIMUM_ROW_COUNT - 1);

                // A special row at the end is removed without asking: its time label, its special
                // label and its model entry, then one row.
                int specialRowPosition = this.ScheduleData.SpecialRows.FindIndex(element => element.RowIndex == timeBlockStartRow);
                if (specialRowPosition != -1)
                {
                    Control tableTimeBlock = this.table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, this.table_Schedule.RowCount - MINIMUM_ROW_COUNT - 1);
                    this.table_Schedule.Controls.Remove(tableTimeBlock);

                    Control tableSpecialRowLabel = this.table_Schedule.GetControlFromPosition(COLUMN_GRADES_HEADERS, this.table_Schedule.RowCount - MINIMUM_ROW_COUNT - 1);
                    this.table_Schedule.Controls.Remove(tableSpecialRowLabel);

                    this.ScheduleData.SpecialRows.RemoveAt(specialRowPosition);

                    this.RemoveLastTableRows();
                    this.ScheduleData.TimeBlockList.RemoveBlock(this.ScheduleData.TimeBlockList.LastIndex);
                }
                else
                {
                    // Only a single-row block with no grade label counts as empty and goes without
                    // a prompt.
                    bool timeBlockIsEmpty = true;

                    // Continue deleting if timeblock is empty, or has more than 'MINIMUM_ROW_COUNT' rows
                    if (lastTimeBlock.RowSpan <= MINIMUM_ROW_COUNT)
                    {
                        if (this.table_Schedule.GetControlFromPosition(COLUMN_GRADES_HEADERS, timeBlockStartRow) != null)
                            timeBlockIsEmpty = false;
                    }
                    else timeBlockIsEmpty = false;

                    if (timeBlockIsEmpty)
                    {
                        Control tableTimeBlock = this.table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, this.table_Schedule.RowCount - 2);
                        this.table_Schedule.Controls.Remove(tableTimeBlock);
                        this.RemoveLastTableRows();
                        this.ScheduleData.TimeBlockList.RemoveBlock(this.ScheduleData.TimeBlockList.LastIndex);
                    }
                    else
                    {
                        // A block holding groups or spanning several rows asks first; on Yes its
                        // label, grade labels and subject blocks are removed along with all its
                        // rows.
                        var warningDeleteResult = MessageBox.Show(Properties.Resources.str_remove_timeblock_warning_msg, Properties.Resources.str_remove_timeblock_q, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (warningDeleteResult == DialogResult.Yes)
                        {
                            // First, removes timeblock label control
                            Control tableTimeBlock = this.table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, timeBlockStartRow);
                            this.table_Schedule.Controls.Remove(tableTimeBlock);

                            // Removes all subject blocks attached to timeblock
                            for (int i = timeBlockStartRow; i <= timeBlockEndRow; i++)
                                if (this.table_Schedule.GetControlFromPosition(COLUMN_GRADES_HEADERS, i) is Control tableSubjectGroupHeader)
                                {
                                    this.table_Schedule.Controls.Remove(tableSubjectGroupHeader);

                                    for (int j = COLUMN_DAYS_START; j < this.table_ScheduleHeader.ColumnCount; j++)
                                        if (this.table_Schedule.GetControlFromPosition(j, i) is Control tableSubject)
                                            this.table_Schedule.Controls.Remove(tableSubject);
                                }

                            this.RemoveLastTableRows(lastTimeBlock.RowSpan);
                            this.ScheduleData.TimeBlockList.RemoveBlock(this.ScheduleData.TimeBlockList.LastIndex);
                        }
                    }
                }
            }
        }

        private void btn_addSpecialRow_Click(object sender, EventArgs e)
        {
            var nameBlockDialog = new DialogEnterInput();
            nameBlockDialog.Text = Properties.Resources.str_name_block;

            if (nameBlockDialog.ShowDialog() == DialogResult.OK)
            {
                this.AddSpecialRow(nameBlockDialog.txtBx_input.Text);
                this.OnScheduleChangesProduced();
            }

        }

        /// <summary>
        /// A special row is a time block whose row holds one wide label; AddTimeBlock adds the
        /// block and its row, and RowCount - 2 is then that new row.
        /// </summary>
        private void AddSpecialRow(string label)
        {
            if (AddTimeBlock())
            {
                this.ScheduleData.SpecialRows.Add(new SpecialRow(this.table_Schedule.RowCount - MINIMUM_ROW_COUNT - 1, label));
                AddSpecialRowLabel(this.ScheduleData.SpecialRows.Last());
            }
        }

        private void AddSpecialRowLabel(SpecialRow specialRow)
        {
            var labelSpecialRow = new Label
            {
                Text = specialRow.Label,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Yu Gothic UI", 12f, FontStyle.Bold),
                Dock = DockStyle.Fill,
                ForeColor = Color.FromArgb(59, 68, 75),
                BackColor = Color.FromArgb(234, 234, 234),
                Margin = new Padding(1, 1, 0, 1)
            };

            labelSpecialRow.Click += new EventHandler(specialRowLabel_Click);

            table_Schedule.Controls.Add(labelSpecialRow, COLUMN_GRADES_HEADERS, specialRow.RowIndex);
            // The label spans the grade column and each day column, Days.Length + 1 columns in
            // all.
            table_Schedule.SetColumnSpan(labelSpecialRow, this.ScheduleData.Days.Length + 1);
        }

        /// <summary>
        /// Right-click opens the special-row menu 10 px below and right of the click, relative to
        /// the label, and remembers the label.
        /// </summary>
        private void specialRowLabel_Click(object sender, EventArgs e)
        {
            var mouseEventArgument = e as MouseEventArgs;

            if (mouseEventArgument.Button == MouseButtons.Right)
            {
                this.menu_specialRows.Show(
                    sender as Control,
                    new Point(mouseEventArgument.X + 10, mouseEventArgument.Y + 10)
                    );

                this.selectedSpecialRow = sender as Label;
            }
        }

        /// <summary>
        /// Renames the selected special row in the grid and in the model, finding the model entry
        /// by the label's row.
        /// </summary>
        private void editSpecialRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.selectedSpecialRow != null)
            {
                var nameBlockDialog = new DialogEnterInput();
                nameBlockDialog.Text = Properties.Resources.str_edit_sp_row;
                nameBlockDialog.txtBx_input.Text = this.selectedSpecialRow.Text;

                if (nameBlockDialog.ShowDialog() == DialogResult.OK)
                {
                    int specialRowIndex = this.table_Schedule.GetRow(this.selectedSpecialRow);

                    this.selectedSpecialRow.Text = nameBlockDialog.txtBx_input.Text;

                    ScheduleData.SpecialRows.Find(element => element.RowIndex == specialRowIndex).Label = nameBlockDialog.txtBx_input.Text;
                }

                this.selectedSpecialRow = null;
                this.OnScheduleChangesProduced();
            }
        }

        /// <summary>
        /// Removes the selected special row with its time block and row: model entry and both
        /// labels first, then the rows below move up, then the block leaves TimeBlockList and the
        /// last row is dropped.
        /// </summary>
        private void deleteSpecialRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.selectedSpecialRow != null)
            {
                int specialRowIndex = this.table_Schedule.GetRow(this.selectedSpecialRow);

                this.ScheduleData.SpecialRows.Remove(
                    this.ScheduleData.SpecialRows.Find(element => element.RowIndex == specialRowIndex)
                    );

                this.table_Schedule.Controls.Remove(this.selectedSpecialRow);
                this.table_Schedule.Controls.Remove(this.table_Schedule.GetControlFromPosition(COLUMN_TIMEBLOCKS, specialRowIndex));

                this.selectedSpecialRow = null;

                this.DisplaceRowsUp(specialRowIndex);
                this.DisplaceTimeBlocksUp(specialRowIndex);

                // The lookup by row still finds the special row's block, because TimeBlockList
                // still holds it until Remove runs.
                TimeBlock blockModel = ScheduleData.TimeBlockList.GetTimeBlockAt(specialRowIndex);
                int timeBlockIndex = this.ScheduleData.TimeBlockList.Items.IndexOf(blockModel);

                this.ScheduleData.TimeBlockList.Items.Remove(blockModel);
                this.RemoveLastTableRows(1);

                // With auto-adjust, the block now at the removed one's index takes over its start
                // time and keeps its own Timespan. Because its start is set before
                // ChangeTimeBlock, the start displacement is zero and only the end change cascades
                // to later blocks.
                if (settingAutoAdjustTimeblocks)
                    if (timeBlockIndex <= ScheduleData.TimeBlockList.LastIndex)
                    {
                        var automatedTimeBlockSpan = this.ScheduleData.TimeBlockList[timeBlockIndex].Timespan;

                        this.ScheduleData.TimeBlockList[timeBlockIndex].StartTime = blockModel.StartTime;
                        this.ChangeTimeBlock(timeBlockIndex, blockModel.StartTime, blockModel.StartTime + automatedTimeBlockSpan);
                    }

                this.OnScheduleChangesProduced();
            }
        }


        /*-------------------------------------*/

        /*
         *      SEARCH TEXTBOX METHODS
         */

        private void textBox_searchSubjects_Enter(object sender, EventArgs e)
        {
            // Centred text marks the placeholder state; entering clears the placeholder and
            // switches to normal typing.
            if (this.textBox_searchSubjects.TextAlign == HorizontalAlignment.Center)
            {
                this.textBox_searchSubjects.TextAlign = HorizontalAlignment.Left;
                this.textBox_searchSubjects.ForeColor = Color.Black;
                this.textBox_searchSubjects.Text = "";
            }
        }

        private void toolTip_Popup(object sender, PopupEventArgs e)
        {

        }

        private void textBox_searchSubjects_Leave(object sender, EventArgs e)
        {
            // Blank text brings back the placeholder and removes filters; TextAlign is set before
            // Text, so the TextChanged raised by the placeholder text is ignored.
            if (string.IsNullOrWhiteSpace(this.textBox_searchSubjects.Text))
            {
                this.textBox_searchSubjects.TextAlign = HorizontalAlignment.Center;
                this.textBox_searchSubjects.ForeColor = SystemColors.ControlDarkDark;
                this.textBox_searchSubjects.Text = Properties.Resources.str_search_for_subjects;
                this.list_subjectBlocks.RemoveFilters();
            }
        }

        /// <summary>
        /// Filtering runs only outside the placeholder state.
        /// </summary>
        private void textBox_searchSubjects_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_searchSubjects.TextAlign != HorizontalAlignment.Center)
                this.list_subjectBlocks.FilterElements(textBox_searchSubjects.Text);
        }

        /*-------------------------------------*/

        /*
         *      MENU METHODS
         */

        private void OpenMenu()
        {
            // Shows the side menu. With enhanced graphics it slides in from its hidden left
            // position over a darkening capture of the content, and a click on that capture closes
            // the menu again.
            if (!menuOpened && !onMenuTransition)
            {
                onMenuTransition = true;
                btn_toggleMenu.Image = Properties.Resources.icon_back_24;
                toolTip.SetToolTip(btn_toggleMenu, Properties.Resources.str_close_menu);
                panel_FormMenu.Visible = true;

                if (settingEnhancedGraphics)
                {
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 16;

                    // The step shrinks by 10 px each tick: 100, 90, ... 10, then stays at 10 px
                    // once speedDivisor reaches 1. The first ten ticks cover 550 px.
                    int movementSpeed = 100, speedDivisor = 10;

                    PictureBox pictureBoxShadowedScreenshot = new PictureBox
                    {
                        Name = pictureBox_formContentShadowedSnapshotName,
                        Top = panel_FormContent.Top,
                        Left = panel_FormContent.Left,
                        Width = panel_FormContent.Width,
                        Height = panel_FormContent.Height,
                        BackColor = Color.DeepPink,
                        Margin = new Padding(0),
                        Padding = new Padding(0)
                    };

                    pictureBoxShadowedScreenshot.Click += btn_toggleMenu_Click;

                    Bitmap screenshot = new Bitmap(pictureBoxShadowedScreenshot.Width, pictureBoxShadowedScreenshot.Height);

                    panel_FormContent.DrawToBitmap(screenshot, new Rectangle(0, 0, screenshot.Width, screenshot.Height));

                    // The first AdjustBrightness at 1 gives the starting image; later ticks apply
                    // it again to the current image with the factor lowered by 0.1 while it is at
                    // least 0.5.
                    float shadowDarken = 1f;

                    using (Bitmap original = screenshot) screenshot = original.AdjustBrightness(shadowDarken);

                    pictureBoxShadowedScreenshot.Image = screenshot;

                    this.Controls.Add(pictureBoxShadowedScreenshot);
                    pictureBoxShadowedScreenshot.BringToFront();
                    // Order from front to back: menu, backdrop, content.
                    panel_FormMenu.BringToFront();

                    timer.Tick += (ts, te) =>
                    {
                        int newLeft = panel_FormMenu.Left + movementSpeed;

                        if (speedDivisor > 1)
                        {
                            movementSpeed -= movementSpeed / speedDivisor;
                            speedDivisor--;
                        }

                        if (shadowDarken >= 0.5f)
                        {
                            shadowDarken -= 0.1f;
                            ReplaceAndDisposeImage(pictureBoxShadowedScreenshot, (pictureBoxShadowedScreenshot.Image as Bitmap).AdjustBrightness(shadowDarken));
                        }

                        // The slide stops at Left 0; the last step is clamped there, and the flags
                        // are cleared only then.
                        if (newLeft >= 0)
                        {
                            newLeft = 0;
                            timer.Stop();
                            menuOpened = true;
                            onMenuTransition = false;
                            timer.Dispose();
                        }

                        panel_FormMenu.Left = newLeft;
                    };

                    timer.Start();
                }
                else
                {
                    panel_FormMenu.Left = 0;
                    menuOpened = true;
                    onMenuTransition = false;
                }
            }
        }

        private void CloseMenu()
        {
            // Hides the menu. With enhanced graphics it slides left in shrinking steps while the
            // backdrop brightens by 0.3 per tick, then removes and disposes the backdrop once the
            // menu's right edge passes 0; it expects the backdrop OpenMenu created, found by name.
            if (menuOpened && !onMenuTransition)
            {
                onMenuTransition = true;
                btn_toggleMenu.Image = Properties.Resources.icon_menu;
                toolTip.SetToolTip(btn_toggleMenu, Properties.Resources.str_open_menu);

                if (settingEnhancedGraphics)
                {
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 16;

                    int movementSpeed = 100, speedDivisor = 10;

                    float shadowLighten = 0.5f; PictureBox picBxShadowedScreenshot = this.Controls.Find(pictureBox_formContentShadowedSnapshotName, true)[0] as PictureBox;

                    timer.Tick += (ts, te) =>
                    {
                        panel_FormMenu.Left -= movementSpeed;

                        if (speedDivisor > 1)
                        {
                            movementSpeed -= movementSpeed / speedDivisor;
                            speedDivisor--;
                        }

                        if (shadowLighten <= 1f)
                        {
                            shadowLighten += 0.3f;
                            ReplaceAndDisposeImage(picBxShadowedScreenshot, (picBxShadowedScreenshot.Image as Bitmap).AdjustBrightness(shadowLighten));
                        }

                        if (panel_FormMenu.Right <= 0)
                        {
                            timer.Stop();
                            menuOpened = false;
                            panel_FormMenu.Visible = false;

                            Bitmap screenshot = new Bitmap(panel_FormContent.Width, panel_FormContent.Height);
                            panel_FormContent.DrawToBitmap(screenshot, new Rectangle(0, 0, screenshot.Width, screenshot.Height));
                            ReplaceAndDisposeImage(picBxShadowedScreenshot, screenshot);

                            this.Controls.Remove(picBxShadowedScreenshot);

                            ReplaceAndDisposeImage(picBxShadowedScreenshot, null);
                            picBxShadowedScreenshot.Dispose();
                            onMenuTransition = false;
                        }
                    };

                    timer.Start();
                }
                else
                {
                    menuOpened = false;
                    panel_FormMenu.Visible = false;
                    // Parked just off the left edge, where OpenMenu starts from.
                    panel_FormMenu.Left = 0 - panel_FormMenu.Width;
                    onMenuTransition = false;
                }
            }
        }

        /// <summary>
        /// Also handles clicks on the menu backdrop; clicks during a slide are ignored.
        /// </summary>
        private void btn_toggleMenu_Click(object sender, EventArgs e)
        {
            if (onMenuTransition) return;

            if (!menuOpened) OpenMenu();
            else CloseMenu();
        }

        /// <summary>
        /// Acts only while the menu is open. With enhanced graphics, a full-window image of the top
        /// bar, backdrop and menu covers the form with a shadow around the export dialog, and a
        /// click on it dismisses both.
        /// </summary>
        private void btn_exportAs_Click(object sender, EventArgs e)
        {
            if (menuOpened)
            {
                PictureBox panelScreenshot = null;
                Bitmap newScreenshotImage = null;

                if (settingEnhancedGraphics)
                {
                    PictureBox shadowedFormContentScreenshot = this.Controls.Find(pictureBox_formContentShadowedSnapshotName, true)[0] as PictureBox;

                    panelScreenshot = new PictureBox();
                    panelScreenshot.Size = new Size(this.Width, this.Height);

                    newScreenshotImage = new Bitmap(this.Size.Width, this.Size.Height);
                    panel_FormTopBar.DrawToBitmap(newScreenshotImage, new Rectangle(0, 0, panel_FormTopBar.Width, panel_FormTopBar.Height));
                    shadowedFormContentScreenshot.DrawToBitmap(newScreenshotImage, new Rectangle(shadowedFormContentScreenshot.Left, shadowedFormContentScreenshot.Top, shadowedFormContentScreenshot.Width, shadowedFormContentScreenshot.Height));
                    panel_FormMenu.DrawToBitmap(newScreenshotImage, new Rectangle(0, panel_FormMenu.Top, panel_FormMenu.Width, panel_FormMenu.Height));

                    this.Controls.Add(panelScreenshot);
                    panelScreenshot.BringToFront();
                }

                var dialogExportAs = new DialogExportAs();
                dialogExportAs.StartPosition = FormStartPosition.Manual;
                // The dialog opens near the export button, in screen coordinates.
                dialogExportAs.Location = new Point(this.Left + btn_exportAs.Right - 40, this.Top + panel_FormMenu.Top + flowPanel_menuGroups.Top + btn_exportAs.Bottom - 20);
                // Show is modeless, so the overlay and the handlers are set up after the dialog is
                // visible, using its Location for the shadow.
                dialogExportAs.Show();

                if (settingEnhancedGraphics)
                {
                    using (Graphics graph = Graphics.FromImage(newScreenshotImage))
                        graph.DrawImage(Properties.Resources.squared_shadow,
                        new Rectangle(
                            new Point(dialogExportAs.Left - this.Left - 45, dialogExportAs.Top - this.Top - 15),
                            new Size(dialogExportAs.Width + 85, dialogExportAs.Height + 35)));

                    panelScreenshot.Image = newScreenshotImage;

                    panelScreenshot.Click += (sender2, event2) =>
                    {
                        panelScreenshot.Visible = false;

                        panelScreenshot.Image = null;
                        newScreenshotImage.Dispose();
                        this.Controls.Remove(panelScreenshot);
                        panelScreenshot.Dispose();
                        dialogExportAs.Hide();
                        dialogExportAs.Dispose();
                    };
                }

                // On a confirmed choice the matching export runs, with PDF also used for any other
                // type; the overlay and dialog are then removed.
                dialogExportAs.OnExportTypeSelected += (exportSender, exportArgs) =>
                {

                    if (exportArgs.Result)
                    {
                        this.Focus();

                        if (exportArgs.SelectedExportType != null)
                            switch (exportArgs.SelectedExportType)
                            {
                                default:
                                    GeneratePdf();
                                    break;

                                case DialogExportAs.ExportType.PDF:
                                    GeneratePdf();
                                    break;

                                case DialogExportAs.ExportType.EXCEL:
                                    GenerateExcel();
                                    break;

                                case DialogExportAs.ExportType.CSV:
                                    GenerateCSVFile();
                                    break;
                            };

                        if (settingEnhancedGraphics)
                        {
                            panelScreenshot.Visible = false;

                            panelScreenshot.Image = null;
                            newScreenshotImage.Dispose();
                            this.Controls.Remove(panelScreenshot);
                            panelScreenshot.Dispose();
                        }

                        dialogExportAs.Hide();
                        dialogExportAs.Dispose();
                    }
                };
            }
        }

        /// <summary>
        /// Writes to the current file after InitTableData brings TableData in line with the grid;
        /// without a file name it falls back to Save As.
        /// </summary>
        private void SaveSchedule()
        {
            if (ScheduleData.FileName != null)
            {
                InitTableData();
                ScheduleDocument.create(ScheduleData.FileName, ScheduleData);

                Toast.MakeToast(this, Properties.Resources.str_changes_saved, null, ToastDuration.Short);
                changesSaved = true;
                label_changesStatusIndicator.Text = Properties.Resources.str_changes_saved;
                label_scheduleTitleBar.Text = Path.GetFileNameWithoutExtension(ScheduleData.FileName);
            }
            else SaveScheduleAs();
        }

        /// <summary>
        /// Method that manages every change to Schedule view, so this makes easier to check when Schedule Document is changed
        /// </summary>
        private void OnScheduleChangesProduced()
        {
            changesSaved = false;
            label_changesStatusIndicator.Text = Properties.Resources.str_unsaved_changes;

            // The star is added to label_scheduleTitle's text, not the title bar's, so repeated
            // calls do not stack stars.
            label_scheduleTitleBar.Text = "*" + label_scheduleTitle.Text;
        }

        private void btn_saveSchedule_Click(object sender, EventArgs e)
        {
            // Saves only when there are unsaved changes.
            if (!changesSaved) SaveSchedule();
        }

        private void btn_saveAs_Click(object sender, EventArgs e)
        {
            this.SaveScheduleAs();
        }

        /// <summary>
        /// Rebuilds TableData from the grid: its size is used rows times days, and each block's
        /// subject id goes at iColumn + iRow * days, the layout LoadSchedule reads back. Cells
        /// without a block stay 0.
        /// </summary>
        private void InitTableData()
        {
            ScheduleData.TableData = new int[(this.table_Schedule.RowCount - 1) * (this.table_Schedule.ColumnCount - EXTRA_COLUMNS)];

            for (int iRow = 0; iRow <= this.table_Schedule.RowCount; iRow++)
            {
                Control subjectGroupBlock = this.table_Schedule.GetControlFromPosition(COLUMN_GRADES_HEADERS, iRow);

                if (subjectGroupBlock != null)
                    if (ScheduleData.SpecialRows.Exists(element => element.RowIndex == iRow) == false)
                    {
                        // A grade label's group is found through its list header text, then the
                        // subject by its name and its group's name together, since names can
                        // repeat across groups.
                        var subjectGroupButton = list_subjectBlocks.GetGroupHeader((int)subjectGroupBlock.Tag);
                        var subjectGroup = ScheduleData.GroupList.Find(e => e.name == subjectGroupButton.Text);

                        for (int iColumn = 0; iColumn <= this.table_Schedule.ColumnCount - EXTRA_COLUMNS; iColumn++)
                        {
                            var subjectBlock = this.table_Schedule.GetControlFromPosition(iColumn + EXTRA_COLUMNS, iRow);

                            if (subjectBlock != null)
                            {
                                var subject = ScheduleData.SubjectList.Find(e => e.name == subjectBlock.Text && e.CustomGroupSet.name == subjectGroup.name);

                                if (subject != null && subjectGroup != null)
                                {
                                    //Stamp the ID for the subject into the specified cell row/column
                                    ScheduleData.TableData[iColumn + (iRow * (this.table_Schedule.ColumnCount - EXTRA_COLUMNS))] = subject.Id;
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Asks for a path, stores the window location, writes the document, then updates the
        /// titles, the saved state and the recent files list.
        /// </summary>
        private bool SaveScheduleAs()
        {
            SaveFileDialog dialogSave = new SaveFileDialog
            {
                Title = Properties.Resources.str_save_schedule_as,
                FileName = label_scheduleTitle.Text,
                Filter = Properties.Resources.str_scredule_file + " (*" + ScheduleDocument.FILE_EXTENSION + ")| *" + ScheduleDocument.FILE_EXTENSION
            };

            if (dialogSave.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                ScheduleData.WindowLocation = Location;

                InitTableData();

                string newFullSchedulePath = dialogSave.FileName;

                // A chosen name without FILE_EXTENSION has it appended.
                if (Path.GetExtension(newFullSchedulePath) != ScheduleDocument.FILE_EXTENSION)
                    newFullSchedulePath += ScheduleDocument.FILE_EXTENSION;

                ScheduleData.FileName = newFullSchedulePath;
                ScheduleDocument.create(newFullSchedulePath, ScheduleData);

                changesSaved = true;
                label_changesStatusIndicator.Text = Properties.Resources.str_changes_saved;
                label_scheduleTitleBar.Text = Path.GetFileNameWithoutExtension(newFullSchedulePath);
                label_scheduleTitle.Text = Path.GetFileNameWithoutExtension(newFullSchedulePath);
                Cursor.Current = Cursors.Default;

                Toast.MakeToast(this, Properties.Resources.str_schedule_saved_succesfully, Properties.Resources.str_file_saved_at + " " + Path.GetDirectoryName(newFullSchedulePath), ToastDuration.Medium);
                New_main_view.AddRecentFiles(newFullSchedulePath);
            }
            return false;
        }

        /// <summary>
        /// Picks a file, loads it once to check it can be read, then opens it according to the
        /// opening preference: asked each time, reused in this window after the save prompt, or in
        /// a new window offset 50 px.
        /// </summary>
        private void btn_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogOpen = new OpenFileDialog()
            {
                Title = Properties.Resources.str_select_scredule_file,
                Filter = Properties.Resources.str_scredule_file + " (*.scredule)|*.scredule"
            };

            if (dialogOpen.ShowDialog() == DialogResult.OK)
            {
                CloseMenu();

                // A file that cannot be read is reported, as the constructor does, and nothing opens.
                try
                {
                    ScheduleDocument.Load(dialogOpen.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Resources.str_scredule_file_corrupted, Properties.Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DialogOpenFilePreferences openingFilePreferences = new DialogOpenFilePreferences();

                openingFilePreferences.DialogTitle = Properties.Resources.str_open + " '" + Path.GetFileNameWithoutExtension(dialogOpen.FileName) + "'";

                if (settingOpenFilePreferences == (int)OpeningPreferences.ASK_ALWAYS)
                {
                    if (openingFilePreferences.ShowDialog() == DialogResult.OK)
                    {
                        if (openingFilePreferences.OpeningPreference == OpeningPreferences.SAME_WINDOW)
                        {
                            if (!changesSaved)
                            {
                                var saveChangesDialogResult = MessageBox.Show(Properties.Resources.str_save_changes_q + " " + label_scheduleTitle.Text + "?", Properties.Resources.str_open, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                                if (saveChangesDialogResult == DialogResult.Yes)
                                {
                                    this.SaveSchedule();
                                }

                                if (saveChangesDialogResult == DialogResult.No || changesSaved)
                                {
                                    // Reuse: ScheduleData is replaced and the Load handler runs
                                    // again, taking the saved-schedule branch, which clears and
                                    // rebuilds the grid.
                                    ScheduleData = ScheduleDocument.Load(dialogOpen.FileName);
                                    this.FormScheduleEditor_Load(this, new EventArgs());
                                    New_main_view.AddRecentFiles(dialogOpen.FileName);
                                }
                            }
                            else
                            {
                                ScheduleData = ScheduleDocument.Load(dialogOpen.FileName);
                                this.FormScheduleEditor_Load(this, new EventArgs());
                                New_main_view.AddRecentFiles(dialogOpen.FileName);
                            }
                        }
                        else if (openingFilePreferences.OpeningPreference == OpeningPreferences.NEW_WINDOW)
                        {
                            var openedScheduleFile = new FormScheduleEditor
                            {
                                StartPosition = FormStartPosition.Manual,
                                Location = new Point(this.Left + 50, this.Top + 50),
                                ScheduleData = ScheduleDocument.Load(dialogOpen.FileName)
                            };

                            openedScheduleFile.Show();
                            New_main_view.AddRecentFiles(dialogOpen.FileName);
                        }
                    }
                }
                else if (settingOpenFilePreferences == (int)OpeningPreferences.SAME_WINDOW)
                {
                    if (!changesSaved)
                    {
                        var saveChangesDialogResult = MessageBox.Show(Properties.Resources.str_save_changes_q + " " + label_scheduleTitle.Text + "?", Properties.Resources.str_open, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                        if (saveChangesDialogResult == DialogResult.Yes)
                        {
                            this.SaveSchedule();
                        }

                        if (saveChangesDialogResult == DialogResult.No || changesSaved)
                        {
                            ScheduleData = ScheduleDocument.Load(dialogOpen.FileName);
                            this.FormScheduleEditor_Load(this, new EventArgs());
                            New_main_view.AddRecentFiles(dialogOpen.FileName);
                        }
                    }
                    else
                    {
                        ScheduleData = ScheduleDocument.Load(dialogOpen.FileName);
                        this.FormScheduleEditor_Load(this, new EventArgs());
                        New_main_view.AddRecentFiles(dialogOpen.FileName);
                    }
                }
                else
                {
                    var openedScheduleFile = new FormScheduleEditor
                    {
                        StartPosition = FormStartPosition.Manual,
                        Location = new Point(this.Left + 50, this.Top + 50),
                        ScheduleData = ScheduleDocument.Load(dialogOpen.FileName)
                    };

                    openedScheduleFile.Show();
                    New_main_view.AddRecentFiles(dialogOpen.FileName);
                }
            }
        }

        /// <summary>
        /// The picture box gets the new image before the old one is disposed, so it never paints a
        /// disposed bitmap. Null is accepted as the new image, and the image it already shows is
        /// kept.
        /// </summary>
        private void ReplaceAndDisposeImage(PictureBox pictureBox, Bitmap newImage)
        {
            var lastImage = pictureBox.Image;
            pictureBox.Image = newImage;
            if (lastImage != null && lastImage != newImage) lastImage.Dispose();
        }

        /// <summary>
        /// TableData is rebuilt from the grid before the writer reads ScheduleData.
        /// </summary>
        private void GeneratePdf()
        {
            SaveFileDialog dialogSave = new SaveFileDialog()
            {
                Title = Properties.Resources.str_save_pdf_as,
                FileName = label_scheduleTitle.Text,
                Filter = Properties.Resources.str_pdf_file + " (*.pdf)| *.pdf"
            };

            if (dialogSave.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                InitTableData();
                PDF_CORE.PdfScheduleWriter.CreatePdf(dialogSave.FileName, PDF_CORE.PdfScheduleWriter.TYPE_DEFAULT_DOCUMENT, this.ScheduleData);

                Cursor.Current = Cursors.Default;

                Toast.MakeToast(this, Properties.Resources.str_schedule_exported_succesfully, label_scheduleTitle.Text + " " + Properties.Resources.str_saved_pdf_at + " " + Path.GetDirectoryName(dialogSave.FileName), ToastDuration.Medium);
            }
        }

        private void btn_returnToMenu_Click(object sender, EventArgs e)
        {
            bool alreadyOpened = false;
            Form mainDashboard = null;
            // Reuses an open main window, its recent files read again, if one exists; otherwise a
            // new one is shown.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is New_main_view)
                {
                    mainDashboard = openForm;
                    ((New_main_view)openForm).GetRecentFiles();
                    mainDashboard.Focus();
                    alreadyOpened = true;
                    break;
                }
            }

            if (!alreadyOpened)
            {
                mainDashboard = new New_main_view();
                mainDashboard.Show();
            }

            this.Close();
            this.Dispose();
        }

        private void btn_newSchedule_Click(object sender, EventArgs e)
        {
            // The new window has no ScheduleData, so its LoadSchedule creates a new schedule; it
            // opens 30 px right and down from this one.
            new FormScheduleEditor()
            {
                StartPosition = FormStartPosition.Manual,
                Location = new Point(this.Left + 30, this.Top + 30)
            }.Show();
        }

        private void btn_appHelp_Click(object sender, EventArgs e)
        {
            new Help_View().Show();
        }

        /// <summary>
        /// If the write fails, the user may retry once under the name Util.GetAvailableFileName
        /// gives for the chosen path; a second failure shows an error.
        /// </summary>
        private void GenerateExcel()
        {
            SaveFileDialog dialogSave = new SaveFileDialog()
            {
                Title = Properties.Resources.str_save_excel_as,
                FileName = label_scheduleTitle.Text,
                Filter = Properties.Resources.str_excel_file + " (*.xlsx)| *.xlsx"
            };

            if (dialogSave.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                InitTableData();

                var creationResult = PDF_CORE.ExcelScheduleWriter.createExcel(dialogSave.FileName, this.ScheduleData);

                if (creationResult == FileIOResults.SuccesfullIO)
                {
                    Toast.MakeToast(this, Properties.Resources.str_schedule_exported_succesfully, label_scheduleTitle.Text + " " + Properties.Resources.str_saved_excel_at + " " + Path.GetDirectoryName(dialogSave.FileName), ToastDuration.Medium);
                }
                else
                {
                    var errorOccurrenceResult = MessageBox.Show(this, Properties.Resources.str_file_locked_error_msg, Properties.Resources.str_error_ocurred, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (errorOccurrenceResult == DialogResult.Yes)
                    {
                        if (PDF_CORE.ExcelScheduleWriter.createExcel(Util.GetAvailableFileName(dialogSave.FileName), this.ScheduleData) == FileIOResults.SuccesfullIO)
                        {
                            Toast.MakeToast(this, Properties.Resources.str_schedule_exported_succesfully, label_scheduleTitle.Text + " " + Properties.Resources.str_saved_excel_at + " " + Path.GetDirectoryName(dialogSave.FileName), ToastDuration.Medium);
                        }
                        else MessageBox.Show(this, Properties.Resources.str_file_not_saved_error_msg, Properties.Resources.str_error_again, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the grid as text: one header line from the day header table, then one line per
        /// table row, the spare row included. Each cell is followed by ", ", so lines end with a
        /// separator; grade cells print their group's header text from the label's Tag, and the
        /// grade header prints the localized grade word.
        /// </summary>
        private void GenerateCSVFile()
        {
            SaveFileDialog dialogSave = new SaveFileDialog()
            {
                Title = Properties.Resources.str_save_csv_as,
                FileName = label_scheduleTitle.Text,
                Filter = Properties.Resources.str_csv_file + " (*.csv)| *.csv"
            };

            if (dialogSave.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                StringBuilder stringBuilderCSV = new StringBuilder();
                StringBuilder headerDays = new StringBuilder();

                for (int i = 0; i < table_ScheduleHeader.ColumnCount; i++)
                {
                    var control = table_ScheduleHeader.GetControlFromPosition(i, 0);
                    string labelText = (control != null) ? control.Text : "";
                    if (control != null)
                        if (i == COLUMN_GRADES_HEADERS) labelText = Properties.Resources.str_grade;

                    headerDays.Append($"{labelText}, ");
                }

                stringBuilderCSV.AppendLine(headerDays.ToString());

                for (int j = 0; j < table_Schedule.RowCount; j++)
                {
                    StringBuilder builder = new StringBuilder();

                    for (int k = 0; k < table_Schedule.ColumnCount; k++)
                    {
                        var control = this.table_Schedule.GetControlFromPosition(k, j);
                        string labelText = (control != null) ? control.Text : "";

                        if (control != null)
                            if (k == COLUMN_GRADES_HEADERS && control.Tag is int groupIndex)
                                labelText = list_subjectBlocks.GetGroupHeader(groupIndex).Text;

                        builder.Append($"{labelText}, ");
                    }

                    stringBuilderCSV.AppendLine(builder.ToString());
                }

                File.WriteAllText(dialogSave.FileName, stringBuilderCSV.ToString());
                Toast.MakeToast(this, Properties.Resources.str_schedule_exported_succesfully, label_scheduleTitle.Text + " " + Properties.Resources.str_saved_csv_at + " " + Path.GetDirectoryName(dialogSave.FileName), ToastDuration.Medium);
            }

            Cursor.Current = Cursors.Default;
        }

        /*-------------------------------------*/

        /*
         *      DESIGNER
         */

        private System.ComponentModel.IContainer components = null;
        private Panel panel_FormTopBar;
        private Label label_FormName;
        private Button btn_Close;
        private Panel panel_Divider;
        private ToolTip toolTip;
        private Button btn_MaxNormal;
        private Button btn_Minimize;
        private Panel panel_FormContent;
        private TextBox textBox_searchSubjects;
        private Panel panel_subjectBlocks;
        private Panel panel_margin;
        private Panel panel_TableContainer;
        /// <summary>
        /// Single-row header whose column styles are kept the same as table_Schedule's, so day
        /// labels sit over their columns.
        /// </summary>
        private TableLayoutPanel table_ScheduleHeader;
        private Label label_HeaderTime;
        private ContextMenuStrip menu_subjectBlocks;
        private ToolStripMenuItem removeBlockToolStripMenuItem;
        /// <summary>
        /// Grouped, expandable list of subject blocks whose element mouse events drive the drag.
        /// </summary>
        private DropdownList list_subjectBlocks;
        private Label label_HeaderGrades;
        private Button btn_toggleMenu;
        private Panel panel_FormMenu;
        private Label label_scheduleTitle;
        private Label label_changesStatusIndicator;
        private FlowLayoutPanel flowPanel_menuGroups;
        private Button btn_appHelp;
        private Button btn_returnToMenu;
        private Label label_NortafenBrand;
        /// <summary>
        /// Ticks every 16 ms, running only during a drag with enhanced graphics or fun mode.
        /// </summary>
        private System.Windows.Forms.Timer timer_draggingBlockRender;
        private ContextMenuStrip menu_TimeBlocks;
        private ToolStripMenuItem editTimeToolStripMenuItem;
        private Button btn_ShowHideTableControls;
        private Panel panel_ShowHideTableControls;
        private Panel panel_showHideTableControlsRightBorder;
        private Panel panel_showHideTableControlsTopBorder;
        private Panel panel_showHideTableControlsLeftBorder;
        private Button btn_saveSchedule;
        private Button btn_exportAs;
        /// <summary>
        /// The grid: column 0 holds time-block labels, column 1 grade labels, then one column per
        /// day; its row count is the sum of the time-block spans plus one spare row.
        /// </summary>
        private TableLayoutPanel table_Schedule;
        private Button btn_openFile;
        private Button btn_saveAs;
        private Label label1;
        private Label label_scheduleTitleBar;
        private Button btn_newSchedule;
        private PictureBox pcBx_screduleLogo;
        private Panel panel_TableControls;
        private FlowLayoutPanel flow_tableControlButtons;
        private Button btn_AddRow;
        private Button btn_RmRow;
        private Splitter splitter1;
        private Button btn_addSpecialRow;
        private Panel panel_TableControlsDivider;
        private ContextMenuStrip menu_specialRows;
        private ToolStripMenuItem editSpecialRowToolStripMenuItem;
        private ToolStripMenuItem deleteSpecialRowToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls; ApplyResources reads layout and texts from resources for
        /// the current UI culture, which the constructor sets first. It also adds row 0 of
        /// table_Schedule, the first spare row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScheduleEditor));
            this.panel_FormTopBar = new Panel();
            this.label_scheduleTitleBar = new Label();
            this.btn_Minimize = new Button();
            this.btn_MaxNormal = new Button();
            this.btn_Close = new Button();
            this.label_FormName = new Label();
            this.btn_toggleMenu = new Button();
            this.panel_Divider = new Panel();
            this.textBox_searchSubjects = new TextBox();
            this.toolTip = new ToolTip(this.components);
            this.btn_ShowHideTableControls = new Button();
            this.btn_addSpecialRow = new Button();
            this.btn_RmRow = new Button();
            this.btn_AddRow = new Button();
            this.panel_FormContent = new Panel();
            this.panel_TableContainer = new Panel();
            this.panel_ShowHideTableControls = new Panel();
            this.panel_showHideTableControlsRightBorder = new Panel();
            this.panel_showHideTableControlsTopBorder = new Panel();
            this.panel_showHideTableControlsLeftBorder = new Panel();
            this.table_Schedule = new TableLayoutPanel();
            this.table_ScheduleHeader = new TableLayoutPanel();
            this.label_HeaderTime = new Label();
            this.label_HeaderGrades = new Label();
            this.panel_TableControls = new Panel();
            this.flow_tableControlButtons = new FlowLayoutPanel();
            this.splitter1 = new Splitter();
            this.panel_TableControlsDivider = new Panel();
            this.panel_subjectBlocks = new Panel();
            this.list_subjectBlocks = new DropdownList();
            this.panel_margin = new Panel();
            this.menu_subjectBlocks = new ContextMenuStrip(this.components);
            this.removeBlockToolStripMenuItem = new ToolStripMenuItem();
            this.panel_FormMenu = new Panel();
            this.pcBx_screduleLogo = new PictureBox();
            this.label1 = new Label();
            this.label_NortafenBrand = new Label();
            this.flowPanel_menuGroups = new FlowLayoutPanel();
            this.btn_saveSchedule = new Button();
            this.btn_saveAs = new Button();
            this.btn_exportAs = new Button();
            this.btn_newSchedule = new Button();
            this.btn_openFile = new Button();
            this.btn_appHelp = new Button();
            this.btn_returnToMenu = new Button();
            this.label_scheduleTitle = new Label();
            this.label_changesStatusIndicator = new Label();
            this.menu_TimeBlocks = new ContextMenuStrip(this.components);
            this.editTimeToolStripMenuItem = new ToolStripMenuItem();
            this.menu_specialRows = new ContextMenuStrip(this.components);
            this.editSpecialRowToolStripMenuItem = new ToolStripMenuItem();
            this.deleteSpecialRowToolStripMenuItem = new ToolStripMenuItem();
            this.timer_draggingBlockRender = new System.Windows.Forms.Timer(this.components);
            this.panel_FormTopBar.SuspendLayout();
            this.panel_FormContent.SuspendLayout();
            this.panel_TableContainer.SuspendLayout();
            this.panel_ShowHideTableControls.SuspendLayout();
            this.table_ScheduleHeader.SuspendLayout();
            this.panel_TableControls.SuspendLayout();
            this.flow_tableControlButtons.SuspendLayout();
            this.panel_subjectBlocks.SuspendLayout();
            this.menu_subjectBlocks.SuspendLayout();
            this.panel_FormMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcBx_screduleLogo)).BeginInit();
            this.flowPanel_menuGroups.SuspendLayout();
            this.menu_TimeBlocks.SuspendLayout();
            this.menu_specialRows.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_FormTopBar
            // 
            resources.ApplyResources(this.panel_FormTopBar, "panel_FormTopBar");
            this.panel_FormTopBar.Controls.Add(this.label_scheduleTitleBar);
            this.panel_FormTopBar.Controls.Add(this.btn_Minimize);
            this.panel_FormTopBar.Controls.Add(this.btn_MaxNormal);
            this.panel_FormTopBar.Controls.Add(this.btn_Close);
            this.panel_FormTopBar.Controls.Add(this.label_FormName);
            this.panel_FormTopBar.Controls.Add(this.btn_toggleMenu);
            this.panel_FormTopBar.Controls.Add(this.panel_Divider);
            this.panel_FormTopBar.Name = "panel_FormTopBar";
            this.toolTip.SetToolTip(this.panel_FormTopBar, resources.GetString("panel_FormTopBar.ToolTip"));
            this.panel_FormTopBar.MouseDown += new MouseEventHandler(this.panel_FormTopBar_MouseDown);
            // 
            // label_scheduleTitleBar
            // 
            resources.ApplyResources(this.label_scheduleTitleBar, "label_scheduleTitleBar");
            this.label_scheduleTitleBar.AutoEllipsis = true;
            this.label_scheduleTitleBar.ForeColor = Color.White;
            this.label_scheduleTitleBar.Name = "label_scheduleTitleBar";
            this.toolTip.SetToolTip(this.label_scheduleTitleBar, resources.GetString("label_scheduleTitleBar.ToolTip"));
            this.label_scheduleTitleBar.MouseDown += new MouseEventHandler(this.panel_FormTopBar_MouseDown);
            // 
            // btn_Minimize
            // 
            resources.ApplyResources(this.btn_Minimize, "btn_Minimize");
            this.btn_Minimize.FlatAppearance.BorderSize = 0;
            this.btn_Minimize.FlatAppearance.MouseOverBackColor = Color.FromArgb(90, 90, 90);
            this.btn_Minimize.Image = Properties.Resources.minimize_32;
            this.btn_Minimize.Name = "btn_Minimize";
            this.btn_Minimize.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Minimize, resources.GetString("btn_Minimize.ToolTip"));
            this.btn_Minimize.Click += new EventHandler(this.btn_Minimize_Click);
            // 
            // btn_MaxNormal
            // 
            resources.ApplyResources(this.btn_MaxNormal, "btn_MaxNormal");
            this.btn_MaxNormal.FlatAppearance.BorderSize = 0;
            this.btn_MaxNormal.FlatAppearance.MouseOverBackColor = Color.FromArgb(90, 90, 90);
            this.btn_MaxNormal.Image = Properties.Resources.maximize_arrow_32;
            this.btn_MaxNormal.Name = "btn_MaxNormal";
            this.btn_MaxNormal.TabStop = false;
            this.toolTip.SetToolTip(this.btn_MaxNormal, resources.GetString("btn_MaxNormal.ToolTip"));
            this.btn_MaxNormal.Click += new EventHandler(this.btn_MaxNormal_Click);
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatAppearance.MouseOverBackColor = Color.FromArgb(210, 31, 60);
            this.btn_Close.Image = Properties.Resources.close_white;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.TabStop = false;
            this.toolTip.SetToolTip(this.btn_Close, resources.GetString("btn_Close.ToolTip"));
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // label_FormName
            // 
            resources.ApplyResources(this.label_FormName, "label_FormName");
            this.label_FormName.ForeColor = Color.White;
            this.label_FormName.Name = "label_FormName";
            this.toolTip.SetToolTip(this.label_FormName, resources.GetString("label_FormName.ToolTip"));
            this.label_FormName.MouseDown += new MouseEventHandler(this.panel_FormTopBar_MouseDown);
            // 
            // btn_toggleMenu
            // 
            resources.ApplyResources(this.btn_toggleMenu, "btn_toggleMenu");
            this.btn_toggleMenu.BackColor = Color.Transparent;
            this.btn_toggleMenu.FlatAppearance.BorderSize = 0;
            this.btn_toggleMenu.FlatAppearance.MouseDownBackColor = Color.FromArgb(90, 90, 90);
            this.btn_toggleMenu.FlatAppearance.MouseOverBackColor = Color.FromArgb(90, 90, 90);
            this.btn_toggleMenu.Image = Properties.Resources.icon_menu;
            this.btn_toggleMenu.Name = "btn_toggleMenu";
            this.toolTip.SetToolTip(this.btn_toggleMenu, resources.GetString("btn_toggleMenu.ToolTip"));
            this.btn_toggleMenu.UseVisualStyleBackColor = false;
            this.btn_toggleMenu.Click += new EventHandler(this.btn_toggleMenu_Click);
            // 
            // panel_Divider
            // 
            resources.ApplyResources(this.panel_Divider, "panel_Divider");
            this.panel_Divider.BackColor = SystemColors.AppWorkspace;
            this.panel_Divider.Name = "panel_Divider";
            this.toolTip.SetToolTip(this.panel_Divider, resources.GetString("panel_Divider.ToolTip"));
            // 
            // textBox_searchSubjects
            // 
            resources.ApplyResources(this.textBox_searchSubjects, "textBox_searchSubjects");
            this.textBox_searchSubjects.ForeColor = SystemColors.ControlDarkDark;
            this.textBox_searchSubjects.Name = "textBox_searchSubjects";
            this.toolTip.SetToolTip(this.textBox_searchSubjects, resources.GetString("textBox_searchSubjects.ToolTip"));
            this.textBox_searchSubjects.TextChanged += new EventHandler(this.textBox_searchSubjects_TextChanged);
            this.textBox_searchSubjects.Enter += new EventHandler(this.textBox_searchSubjects_Enter);
            this.textBox_searchSubjects.Leave += new EventHandler(this.textBox_searchSubjects_Leave);
            // 
            // toolTip
            // 
            this.toolTip.Popup += new PopupEventHandler(this.toolTip_Popup);
            // 
            // btn_ShowHideTableControls
            // 
            resources.ApplyResources(this.btn_ShowHideTableControls, "btn_ShowHideTableControls");
            this.btn_ShowHideTableControls.BackColor = Color.FromArgb(40, 40, 40);
            this.btn_ShowHideTableControls.FlatAppearance.BorderSize = 0;
            this.btn_ShowHideTableControls.Image = Properties.Resources.icon_dropdown_white;
            this.btn_ShowHideTableControls.Name = "btn_ShowHideTableControls";
            this.toolTip.SetToolTip(this.btn_ShowHideTableControls, resources.GetString("btn_ShowHideTableControls.ToolTip"));
            this.btn_ShowHideTableControls.UseVisualStyleBackColor = false;
            this.btn_ShowHideTableControls.Click += new EventHandler(this.btn_ShowHideTableControls_Click);
            // 
            // btn_addSpecialRow
            // 
            resources.ApplyResources(this.btn_addSpecialRow, "btn_addSpecialRow");
            this.btn_addSpecialRow.BackColor = Color.Transparent;
            this.btn_addSpecialRow.FlatAppearance.BorderColor = SystemColors.AppWorkspace;
            this.btn_addSpecialRow.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_addSpecialRow.Name = "btn_addSpecialRow";
            this.toolTip.SetToolTip(this.btn_addSpecialRow, resources.GetString("btn_addSpecialRow.ToolTip"));
            this.btn_addSpecialRow.UseVisualStyleBackColor = false;
            this.btn_addSpecialRow.Click += new EventHandler(this.btn_addSpecialRow_Click);
            // 
            // btn_RmRow
            // 
            resources.ApplyResources(this.btn_RmRow, "btn_RmRow");
            this.btn_RmRow.BackColor = Color.Transparent;
            this.btn_RmRow.FlatAppearance.BorderColor = SystemColors.AppWorkspace;
            this.btn_RmRow.FlatAppearance.MouseOverBackColor = Color.FromArgb(210, 30, 60);
            this.btn_RmRow.Name = "btn_RmRow";
            this.toolTip.SetToolTip(this.btn_RmRow, resources.GetString("btn_RmRow.ToolTip"));
            this.btn_RmRow.UseVisualStyleBackColor = false;
            this.btn_RmRow.Click += new EventHandler(this.btn_RmRow_Click);
            // 
            // btn_AddRow
            // 
            resources.ApplyResources(this.btn_AddRow, "btn_AddRow");
            this.btn_AddRow.BackColor = Color.Transparent;
            this.btn_AddRow.FlatAppearance.BorderColor = SystemColors.AppWorkspace;
            this.btn_AddRow.FlatAppearance.MouseOverBackColor = Color.FromArgb(70, 170, 120);
            this.btn_AddRow.Name = "btn_AddRow";
            this.toolTip.SetToolTip(this.btn_AddRow, resources.GetString("btn_AddRow.ToolTip"));
            this.btn_AddRow.UseVisualStyleBackColor = false;
            this.btn_AddRow.Click += new EventHandler(this.btn_AddRow_Click);
            // 
            // panel_FormContent
            // 
            resources.ApplyResources(this.panel_FormContent, "panel_FormContent");
            this.panel_FormContent.BorderStyle = BorderStyle.FixedSingle;
            this.panel_FormContent.Controls.Add(this.panel_TableContainer);
            this.panel_FormContent.Controls.Add(this.panel_subjectBlocks);
            this.panel_FormContent.Name = "panel_FormContent";
            this.toolTip.SetToolTip(this.panel_FormContent, resources.GetString("panel_FormContent.ToolTip"));
            // 
            // panel_TableContainer
            // 
            resources.ApplyResources(this.panel_TableContainer, "panel_TableContainer");
            this.panel_TableContainer.Controls.Add(this.panel_ShowHideTableControls);
            this.panel_TableContainer.Controls.Add(this.table_Schedule);
            this.panel_TableContainer.Controls.Add(this.table_ScheduleHeader);
            this.panel_TableContainer.Controls.Add(this.panel_TableControls);
            this.panel_TableContainer.Name = "panel_TableContainer";
            this.toolTip.SetToolTip(this.panel_TableContainer, resources.GetString("panel_TableContainer.ToolTip"));
            // 
            // panel_ShowHideTableControls
            // 
            resources.ApplyResources(this.panel_ShowHideTableControls, "panel_ShowHideTableControls");
            this.panel_ShowHideTableControls.Controls.Add(this.btn_ShowHideTableControls);
            this.panel_ShowHideTableControls.Controls.Add(this.panel_showHideTableControlsRightBorder);
            this.panel_ShowHideTableControls.Controls.Add(this.panel_showHideTableControlsTopBorder);
            this.panel_ShowHideTableControls.Controls.Add(this.panel_showHideTableControlsLeftBorder);
            this.panel_ShowHideTableControls.Name = "panel_ShowHideTableControls";
            this.toolTip.SetToolTip(this.panel_ShowHideTableControls, resources.GetString("panel_ShowHideTableControls.ToolTip"));
            // 
            // panel_showHideTableControlsRightBorder
            // 
            resources.ApplyResources(this.panel_showHideTableControlsRightBorder, "panel_showHideTableControlsRightBorder");
            this.panel_showHideTableControlsRightBorder.BackColor = SystemColors.AppWorkspace;
            this.panel_showHideTableControlsRightBorder.Name = "panel_showHideTableControlsRightBorder";
            this.toolTip.SetToolTip(this.panel_showHideTableControlsRightBorder, resources.GetString("panel_showHideTableControlsRightBorder.ToolTip"));
            // 
            // panel_showHideTableControlsTopBorder
            // 
            resources.ApplyResources(this.panel_showHideTableControlsTopBorder, "panel_showHideTableControlsTopBorder");
            this.panel_showHideTableControlsTopBorder.BackColor = SystemColors.AppWorkspace;
            this.panel_showHideTableControlsTopBorder.Name = "panel_showHideTableControlsTopBorder";
            this.toolTip.SetToolTip(this.panel_showHideTableControlsTopBorder, resources.GetString("panel_showHideTableControlsTopBorder.ToolTip"));
            // 
            // panel_showHideTableControlsLeftBorder
            // 
            resources.ApplyResources(this.panel_showHideTableControlsLeftBorder, "panel_showHideTableControlsLeftBorder");
            this.panel_showHideTableControlsLeftBorder.BackColor = SystemColors.AppWorkspace;
            this.panel_showHideTableControlsLeftBorder.Name = "panel_showHideTableControlsLeftBorder";
            this.toolTip.SetToolTip(this.panel_showHideTableControlsLeftBorder, resources.GetString("panel_showHideTableControlsLeftBorder.ToolTip"));
            // 
            // table_Schedule
            // 
            resources.ApplyResources(this.table_Schedule, "table_Schedule");
            this.table_Schedule.BackColor = Color.Transparent;
            this.table_Schedule.Name = "table_Schedule";
            this.table_Schedule.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.toolTip.SetToolTip(this.table_Schedule, resources.GetString("table_Schedule.ToolTip"));
            this.table_Schedule.CellPaint += new TableLayoutCellPaintEventHandler(this.table_Schedule_CellPaint);
            this.table_Schedule.Scroll += new ScrollEventHandler(this.table_Schedule_Scroll);
            // 
            // table_ScheduleHeader
            // 
            resources.ApplyResources(this.table_ScheduleHeader, "table_ScheduleHeader");
            this.table_ScheduleHeader.Controls.Add(this.label_HeaderTime, 0, 0);
            this.table_ScheduleHeader.Controls.Add(this.label_HeaderGrades, 1, 0);
            this.table_ScheduleHeader.Name = "table_ScheduleHeader";
            this.toolTip.SetToolTip(this.table_ScheduleHeader, resources.GetString("table_ScheduleHeader.ToolTip"));
            // 
            // label_HeaderTime
            // 
            resources.ApplyResources(this.label_HeaderTime, "label_HeaderTime");
            this.label_HeaderTime.AutoEllipsis = true;
            this.label_HeaderTime.BackColor = Color.White;
            this.label_HeaderTime.Name = "label_HeaderTime";
            this.toolTip.SetToolTip(this.label_HeaderTime, resources.GetString("label_HeaderTime.ToolTip"));
            this.label_HeaderTime.UseCompatibleTextRendering = true;
            // 
            // label_HeaderGrades
            // 
            resources.ApplyResources(this.label_HeaderGrades, "label_HeaderGrades");
            this.label_HeaderGrades.AutoEllipsis = true;
            this.label_HeaderGrades.BackColor = Color.White;
            this.label_HeaderGrades.Name = "label_HeaderGrades";
            this.toolTip.SetToolTip(this.label_HeaderGrades, resources.GetString("label_HeaderGrades.ToolTip"));
            // 
            // panel_TableControls
            // 
            resources.ApplyResources(this.panel_TableControls, "panel_TableControls");
            this.panel_TableControls.BackColor = Color.FromArgb(40, 40, 40);
            this.panel_TableControls.Controls.Add(this.flow_tableControlButtons);
            this.panel_TableControls.Controls.Add(this.panel_TableControlsDivider);
            this.panel_TableControls.Name = "panel_TableControls";
            this.toolTip.SetToolTip(this.panel_TableControls, resources.GetString("panel_TableControls.ToolTip"));
            // 
            // flow_tableControlButtons
            // 
            resources.ApplyResources(this.flow_tableControlButtons, "flow_tableControlButtons");
            this.flow_tableControlButtons.Controls.Add(this.btn_AddRow);
            this.flow_tableControlButtons.Controls.Add(this.btn_RmRow);
            this.flow_tableControlButtons.Controls.Add(this.splitter1);
            this.flow_tableControlButtons.Controls.Add(this.btn_addSpecialRow);
            this.flow_tableControlButtons.Name = "flow_tableControlButtons";
            this.toolTip.SetToolTip(this.flow_tableControlButtons, resources.GetString("flow_tableControlButtons.ToolTip"));
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.BackColor = Color.Silver;
            this.splitter1.Cursor = Cursors.Default;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            this.toolTip.SetToolTip(this.splitter1, resources.GetString("splitter1.ToolTip"));
            // 
            // panel_TableControlsDivider
            // 
            resources.ApplyResources(this.panel_TableControlsDivider, "panel_TableControlsDivider");
            this.panel_TableControlsDivider.BackColor = SystemColors.AppWorkspace;
            this.panel_TableControlsDivider.Name = "panel_TableControlsDivider";
            this.toolTip.SetToolTip(this.panel_TableControlsDivider, resources.GetString("panel_TableControlsDivider.ToolTip"));
            // 
            // panel_subjectBlocks
            // 
            resources.ApplyResources(this.panel_subjectBlocks, "panel_subjectBlocks");
            this.panel_subjectBlocks.BackColor = SystemColors.AppWorkspace;
            this.panel_subjectBlocks.Controls.Add(this.list_subjectBlocks);
            this.panel_subjectBlocks.Controls.Add(this.panel_margin);
            this.panel_subjectBlocks.Controls.Add(this.textBox_searchSubjects);
            this.panel_subjectBlocks.Name = "panel_subjectBlocks";
            this.toolTip.SetToolTip(this.panel_subjectBlocks, resources.GetString("panel_subjectBlocks.ToolTip"));
            // 
            // list_subjectBlocks
            // 
            resources.ApplyResources(this.list_subjectBlocks, "list_subjectBlocks");
            this.list_subjectBlocks.BackColor = Color.Transparent;
            this.list_subjectBlocks.ElementsCursor = Cursors.Default;
            this.list_subjectBlocks.ElementsFont = new Font("Microsoft Sans Serif", 12f);
            this.list_subjectBlocks.ElementsHeight = 30;
            this.list_subjectBlocks.ElementsMargin = 1;
            this.list_subjectBlocks.ExpandedByDefault = true;
            this.list_subjectBlocks.ForeColor = SystemColors.ControlText;
            this.list_subjectBlocks.Name = "list_subjectBlocks";
            this.list_subjectBlocks.SingleExpand = true;
            this.toolTip.SetToolTip(this.list_subjectBlocks, resources.GetString("list_subjectBlocks.ToolTip"));
            this.list_subjectBlocks.ElementMouseDown += new DropdownList.DropdownListElementEventHandler(this.subjectBlock_MouseDown);
            this.list_subjectBlocks.ElementMouseMove += new DropdownList.DropdownListElementEventHandler(this.subjectBlock_MouseMove);
            this.list_subjectBlocks.ElementMouseUp += new DropdownList.DropdownListElementEventHandler(this.subjectBlock_MouseUp);
            // 
            // panel_margin
            // 
            resources.ApplyResources(this.panel_margin, "panel_margin");
            this.panel_margin.Name = "panel_margin";
            this.toolTip.SetToolTip(this.panel_margin, resources.GetString("panel_margin.ToolTip"));
            // 
            // menu_subjectBlocks
            // 
            resources.ApplyResources(this.menu_subjectBlocks, "menu_subjectBlocks");
            this.menu_subjectBlocks.ImageScalingSize = new Size(24, 24);
            this.menu_subjectBlocks.Items.AddRange(new ToolStripItem[] {
            this.removeBlockToolStripMenuItem});
            this.menu_subjectBlocks.Name = "menu_subjectBlocks";
            this.toolTip.SetToolTip(this.menu_subjectBlocks, resources.GetString("menu_subjectBlocks.ToolTip"));
            // 
            // removeBlockToolStripMenuItem
            // 
            resources.ApplyResources(this.removeBlockToolStripMenuItem, "removeBlockToolStripMenuItem");
            this.removeBlockToolStripMenuItem.BackColor = SystemColors.Control;
            this.removeBlockToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.removeBlockToolStripMenuItem.ForeColor = Color.FromArgb(36, 36, 36);
            this.removeBlockToolStripMenuItem.Name = "removeBlockToolStripMenuItem";
            this.removeBlockToolStripMenuItem.Click += new EventHandler(this.removeBlockToolStripMenuItem_Click);
            // 
            // panel_FormMenu
            // 
            resources.ApplyResources(this.panel_FormMenu, "panel_FormMenu");
            this.panel_FormMenu.BackColor = Color.FromArgb(36, 36, 36);
            this.panel_FormMenu.Controls.Add(this.pcBx_screduleLogo);
            this.panel_FormMenu.Controls.Add(this.label1);
            this.panel_FormMenu.Controls.Add(this.label_NortafenBrand);
            this.panel_FormMenu.Controls.Add(this.flowPanel_menuGroups);
            this.panel_FormMenu.Controls.Add(this.label_scheduleTitle);
            this.panel_FormMenu.Controls.Add(this.label_changesStatusIndicator);
            this.panel_FormMenu.Name = "panel_FormMenu";
            this.toolTip.SetToolTip(this.panel_FormMenu, resources.GetString("panel_FormMenu.ToolTip"));
            // 
            // pcBx_screduleLogo
            // 
            resources.ApplyResources(this.pcBx_screduleLogo, "pcBx_screduleLogo");
            this.pcBx_screduleLogo.Image = Properties.Resources.Scredule_new_logo;
            this.pcBx_screduleLogo.Name = "pcBx_screduleLogo";
            this.pcBx_screduleLogo.TabStop = false;
            this.toolTip.SetToolTip(this.pcBx_screduleLogo, resources.GetString("pcBx_screduleLogo.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label_NortafenBrand
            // 
            resources.ApplyResources(this.label_NortafenBrand, "label_NortafenBrand");
            this.label_NortafenBrand.BackColor = Color.Transparent;
            this.label_NortafenBrand.ForeColor = SystemColors.Control;
            this.label_NortafenBrand.Name = "label_NortafenBrand";
            this.toolTip.SetToolTip(this.label_NortafenBrand, resources.GetString("label_NortafenBrand.ToolTip"));
            // 
            // flowPanel_menuGroups
            // 
            resources.ApplyResources(this.flowPanel_menuGroups, "flowPanel_menuGroups");
            this.flowPanel_menuGroups.BackColor = Color.FromArgb(80, 80, 80);
            this.flowPanel_menuGroups.Controls.Add(this.btn_saveSchedule);
            this.flowPanel_menuGroups.Controls.Add(this.btn_saveAs);
            this.flowPanel_menuGroups.Controls.Add(this.btn_exportAs);
            this.flowPanel_menuGroups.Controls.Add(this.btn_newSchedule);
            this.flowPanel_menuGroups.Controls.Add(this.btn_openFile);
            this.flowPanel_menuGroups.Controls.Add(this.btn_appHelp);
            this.flowPanel_menuGroups.Controls.Add(this.btn_returnToMenu);
            this.flowPanel_menuGroups.Name = "flowPanel_menuGroups";
            this.toolTip.SetToolTip(this.flowPanel_menuGroups, resources.GetString("flowPanel_menuGroups.ToolTip"));
            // 
            // btn_saveSchedule
            // 
            resources.ApplyResources(this.btn_saveSchedule, "btn_saveSchedule");
            this.btn_saveSchedule.BackColor = Color.DimGray;
            this.btn_saveSchedule.FlatAppearance.BorderSize = 0;
            this.btn_saveSchedule.FlatAppearance.MouseDownBackColor = SystemColors.HotTrack;
            this.btn_saveSchedule.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_saveSchedule.ForeColor = Color.White;
            this.btn_saveSchedule.Image = Properties.Resources.icon_save_24;
            this.btn_saveSchedule.Name = "btn_saveSchedule";
            this.toolTip.SetToolTip(this.btn_saveSchedule, resources.GetString("btn_saveSchedule.ToolTip"));
            this.btn_saveSchedule.UseVisualStyleBackColor = false;
            this.btn_saveSchedule.Click += new EventHandler(this.btn_saveSchedule_Click);
            // 
            // btn_saveAs
            // 
            resources.ApplyResources(this.btn_saveAs, "btn_saveAs");
            this.btn_saveAs.BackColor = Color.DimGray;
            this.btn_saveAs.FlatAppearance.BorderSize = 0;
            this.btn_saveAs.FlatAppearance.MouseDownBackColor = SystemColors.HotTrack;
            this.btn_saveAs.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_saveAs.ForeColor = Color.White;
            this.btn_saveAs.Image = Properties.Resources.icon_save_as_24;
            this.btn_saveAs.Name = "btn_saveAs";
            this.toolTip.SetToolTip(this.btn_saveAs, resources.GetString("btn_saveAs.ToolTip"));
            this.btn_saveAs.UseVisualStyleBackColor = false;
            this.btn_saveAs.Click += new EventHandler(this.btn_saveAs_Click);
            // 
            // btn_exportAs
            // 
            resources.ApplyResources(this.btn_exportAs, "btn_exportAs");
            this.btn_exportAs.BackColor = Color.DimGray;
            this.btn_exportAs.FlatAppearance.BorderSize = 0;
            this.btn_exportAs.FlatAppearance.MouseDownBackColor = SystemColors.HotTrack;
            this.btn_exportAs.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_exportAs.ForeColor = Color.White;
            this.btn_exportAs.Image = Properties.Resources.icon_export_24;
            this.btn_exportAs.Name = "btn_exportAs";
            this.toolTip.SetToolTip(this.btn_exportAs, resources.GetString("btn_exportAs.ToolTip"));
            this.btn_exportAs.UseVisualStyleBackColor = false;
            this.btn_exportAs.Click += new EventHandler(this.btn_exportAs_Click);
            // 
            // btn_newSchedule
            // 
            resources.ApplyResources(this.btn_newSchedule, "btn_newSchedule");
            this.btn_newSchedule.BackColor = Color.DimGray;
            this.btn_newSchedule.FlatAppearance.BorderSize = 0;
            this.btn_newSchedule.FlatAppearance.MouseDownBackColor = SystemColors.HotTrack;
            this.btn_newSchedule.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_newSchedule.ForeColor = Color.White;
            this.btn_newSchedule.Image = Properties.Resources.ico_newFile_24__2_;
            this.btn_newSchedule.Name = "btn_newSchedule";
            this.toolTip.SetToolTip(this.btn_newSchedule, resources.GetString("btn_newSchedule.ToolTip"));
            this.btn_newSchedule.UseVisualStyleBackColor = false;
            this.btn_newSchedule.Click += new EventHandler(this.btn_newSchedule_Click);
            // 
            // btn_openFile
            // 
            resources.ApplyResources(this.btn_openFile, "btn_openFile");
            this.btn_openFile.BackColor = Color.DimGray;
            this.btn_openFile.FlatAppearance.BorderSize = 0;
            this.btn_openFile.FlatAppearance.MouseDownBackColor = SystemColors.HotTrack;
            this.btn_openFile.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_openFile.ForeColor = Color.White;
            this.btn_openFile.Image = Properties.Resources.icon_file_24;
            this.btn_openFile.Name = "btn_openFile";
            this.toolTip.SetToolTip(this.btn_openFile, resources.GetString("btn_openFile.ToolTip"));
            this.btn_openFile.UseVisualStyleBackColor = false;
            this.btn_openFile.Click += new EventHandler(this.btn_OpenFile_Click);
            // 
            // btn_appHelp
            // 
            resources.ApplyResources(this.btn_appHelp, "btn_appHelp");
            this.btn_appHelp.BackColor = Color.DimGray;
            this.btn_appHelp.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.btn_appHelp.FlatAppearance.BorderSize = 0;
            this.btn_appHelp.FlatAppearance.MouseDownBackColor = SystemColors.HotTrack;
            this.btn_appHelp.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_appHelp.ForeColor = Color.White;
            this.btn_appHelp.Image = Properties.Resources.icon_help_24;
            this.btn_appHelp.Name = "btn_appHelp";
            this.toolTip.SetToolTip(this.btn_appHelp, resources.GetString("btn_appHelp.ToolTip"));
            this.btn_appHelp.UseVisualStyleBackColor = false;
            this.btn_appHelp.Click += new EventHandler(this.btn_appHelp_Click);
            // 
            // btn_returnToMenu
            // 
            resources.ApplyResources(this.btn_returnToMenu, "btn_returnToMenu");
            this.btn_returnToMenu.BackColor = Color.DimGray;
            this.btn_returnToMenu.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.btn_returnToMenu.FlatAppearance.BorderSize = 0;
            this.btn_returnToMenu.FlatAppearance.MouseDownBackColor = SystemColors.HotTrack;
            this.btn_returnToMenu.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
            this.btn_returnToMenu.ForeColor = Color.White;
            this.btn_returnToMenu.Image = Properties.Resources.icon_exit_24;
            this.btn_returnToMenu.Name = "btn_returnToMenu";
            this.toolTip.SetToolTip(this.btn_returnToMenu, resources.GetString("btn_returnToMenu.ToolTip"));
            this.btn_returnToMenu.UseVisualStyleBackColor = false;
            this.btn_returnToMenu.Click += new EventHandler(this.btn_returnToMenu_Click);
            // 
            // label_scheduleTitle
            // 
            resources.ApplyResources(this.label_scheduleTitle, "label_scheduleTitle");
            this.label_scheduleTitle.AutoEllipsis = true;
            this.label_scheduleTitle.ForeColor = Color.White;
            this.label_scheduleTitle.Name = "label_scheduleTitle";
            this.toolTip.SetToolTip(this.label_scheduleTitle, resources.GetString("label_scheduleTitle.ToolTip"));
            // 
            // label_changesStatusIndicator
            // 
            resources.ApplyResources(this.label_changesStatusIndicator, "label_changesStatusIndicator");
            this.label_changesStatusIndicator.ForeColor = Color.White;
            this.label_changesStatusIndicator.Name = "label_changesStatusIndicator";
            this.toolTip.SetToolTip(this.label_changesStatusIndicator, resources.GetString("label_changesStatusIndicator.ToolTip"));
            // 
            // menu_TimeBlocks
            // 
            resources.ApplyResources(this.menu_TimeBlocks, "menu_TimeBlocks");
            this.menu_TimeBlocks.ImageScalingSize = new Size(24, 24);
            this.menu_TimeBlocks.Items.AddRange(new ToolStripItem[] {
            this.editTimeToolStripMenuItem});
            this.menu_TimeBlocks.Name = "menu_TimeBlocks";
            this.toolTip.SetToolTip(this.menu_TimeBlocks, resources.GetString("menu_TimeBlocks.ToolTip"));
            // 
            // editTimeToolStripMenuItem
            // 
            resources.ApplyResources(this.editTimeToolStripMenuItem, "editTimeToolStripMenuItem");
            this.editTimeToolStripMenuItem.Name = "editTimeToolStripMenuItem";
            this.editTimeToolStripMenuItem.Click += new EventHandler(this.editTimeToolStripMenuItem_Click);
            // 
            // menu_specialRows
            // 
            resources.ApplyResources(this.menu_specialRows, "menu_specialRows");
            this.menu_specialRows.ImageScalingSize = new Size(24, 24);
            this.menu_specialRows.Items.AddRange(new ToolStripItem[] {
            this.editSpecialRowToolStripMenuItem,
            this.deleteSpecialRowToolStripMenuItem});
            this.menu_specialRows.Name = "menu_specialRows";
            this.toolTip.SetToolTip(this.menu_specialRows, resources.GetString("menu_specialRows.ToolTip"));
            // 
            // editSpecialRowToolStripMenuItem
            // 
            resources.ApplyResources(this.editSpecialRowToolStripMenuItem, "editSpecialRowToolStripMenuItem");
            this.editSpecialRowToolStripMenuItem.Name = "editSpecialRowToolStripMenuItem";
            this.editSpecialRowToolStripMenuItem.Click += new EventHandler(this.editSpecialRowToolStripMenuItem_Click);
            // 
            // deleteSpecialRowToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteSpecialRowToolStripMenuItem, "deleteSpecialRowToolStripMenuItem");
            this.deleteSpecialRowToolStripMenuItem.Name = "deleteSpecialRowToolStripMenuItem";
            this.deleteSpecialRowToolStripMenuItem.Click += new EventHandler(this.deleteSpecialRowToolStripMenuItem_Click);
            // 
            // timer_draggingBlockRender
            // 
            this.timer_draggingBlockRender.Interval = 16;
            this.timer_draggingBlockRender.Tick += new EventHandler(this.timer_draggingBlockRender_Tick);
            // 
            // FormScheduleEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(36, 36, 36);
            this.Controls.Add(this.panel_FormMenu);
            this.Controls.Add(this.panel_FormContent);
            this.Controls.Add(this.panel_FormTopBar);
            this.KeyPreview = true;
            this.Name = "FormScheduleEditor";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Deactivate += new EventHandler(this.FormScheduleEditor_Deactivate);
            this.Load += new EventHandler(this.FormScheduleEditor_Load);
            this.SizeChanged += new EventHandler(this.FormScheduleEditor_SizeChanged);
            this.KeyUp += new KeyEventHandler(this.FormScheduleEditor_KeyUp);
            this.panel_FormTopBar.ResumeLayout(false);
            this.panel_FormContent.ResumeLayout(false);
            this.panel_TableContainer.ResumeLayout(false);
            this.panel_ShowHideTableControls.ResumeLayout(false);
            this.table_ScheduleHeader.ResumeLayout(false);
            this.table_ScheduleHeader.PerformLayout();
            this.panel_TableControls.ResumeLayout(false);
            this.flow_tableControlButtons.ResumeLayout(false);
            this.panel_subjectBlocks.ResumeLayout(false);
            this.panel_subjectBlocks.PerformLayout();
            this.menu_subjectBlocks.ResumeLayout(false);
            this.panel_FormMenu.ResumeLayout(false);
            this.panel_FormMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcBx_screduleLogo)).EndInit();
            this.flowPanel_menuGroups.ResumeLayout(false);
            this.menu_TimeBlocks.ResumeLayout(false);
            this.menu_specialRows.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /*-------------------------------------*/
    }
}
