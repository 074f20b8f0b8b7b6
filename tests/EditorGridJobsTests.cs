/*
 * Drives a seeded schedule editor through its own private handlers, as mouse and key input would
 * reach them, and checks both the grid and the schedule data behind it. Every test calls Editor
 * first, which gives it a freshly seeded database and its own shown window. Drag turns a list
 * position and a grid cell into the press, move and release sequence that the handlers expect.
 * Answering and Ui.AnsweringBoxes respond to any dialog or message box that opens during an
 * action, so a modal window never blocks the test. The last test runs the program's Main in a
 * separate application domain, driving it with a timer on the message loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LAYER_BUSISNESS;
using LAYER_DATES;
using LAYER_PRESENTATION;
using Xunit;

namespace EasyTime.Tests
{
    /// <summary>
    /// The schedule editor's grid jobs, driven through the editor's own handlers as the user's
    /// mouse and keys reach them. List order: First grade (Art, Math), Second grade (History,
    /// Science); Music is disabled.
    /// </summary>
    public class EditorGridJobsTests : WindowTests
    {
        /// <summary>
        /// Non-public instance members, so that Field can read the editor's private controls and
        /// state by name.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Settings are (config id, key, value) triples and are written before the form is built,
        /// so the constructor already sees them. Math is added before Art, but the list shows Art
        /// first, as the first test asserts. Music is added disabled, so it never reaches the list.
        /// </summary>
        private static FormScheduleEditor Editor(params (int id, string key, string value)[] settings)
        {
            TestDatabase.Seeded();
            foreach (var setting in settings)
                new SchConfigMethod().EditConfig(setting.id, setting.key, setting.value);
            new GroupMethod().Add("First grade", Color.SteelBlue.ToArgb(), "");
            new GroupMethod().Add("Second grade", Color.Orange.ToArgb(), "");
            var groups = new GroupMethod().GetList();
            // The ids are looked up by name because the database assigns them.
            int first = groups.Single(g => g.name == "First grade").Id, second = groups.Single(g => g.name == "Second grade").Id;
            new PeriodMethod().Add("Math", true, first);
            new PeriodMethod().Add("Art", true, first);
            new PeriodMethod().Add("Music", false, first);
            new PeriodMethod().Add("History", true, second);
            new PeriodMethod().Add("Science", true, second);

            // Shown before it is returned, so every test works on a visible window with its layout
            // done.
            var editor = new FormScheduleEditor(null);
            editor.Show();
            return editor;
        }

        private static T Field<T>(Form editor, string field)
        {
            // GetField returns null for an unknown name, so a misspelled field fails here with a
            // NullReferenceException. A type that does not match T fails with an
            // InvalidCastException.
            return (T)typeof(FormScheduleEditor).GetField(field, Private).GetValue(editor);
        }

        /// <summary>
        /// Column 0 holds the time block labels, and column 1 holds a control whose Tag is the
        /// grade's list index, or a special row's label. The day columns start at 2.
        /// </summary>
        private static TableLayoutPanel Grid(Form editor) => Ui.Find<TableLayoutPanel>(editor, "table_Schedule");

        /// <summary>
        /// Null when no control sits at that position, which is how the tests check that a cell was
        /// cleared.
        /// </summary>
        private static string Cell(Form editor, int column, int row) => Grid(editor).GetControlFromPosition(column, row)?.Text;

        private static TimeBlockList Blocks(FormScheduleEditor editor) => editor.ScheduleData.TimeBlockList;

        /// <summary>
        /// Builds a new right-button click at (5, 5) on each use; the tests send it to a control to
        /// open its context menu before clicking a menu item.
        /// </summary>
        private static MouseEventArgs RightClick => new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);

        /// <summary>
        /// Presses a subject in the list, moves it over the day column and the time block that
        /// starts at the given row, and releases it there.
        /// </summary>
        private static void Drag(Form editor, int group, int element, int column, int row)
        {
            // Indices follow the list order: group 0 holds Art (0) and Math (1), and group 1 holds
            // History (0) and Science (1). So Drag(editor, 0, 1, 2, 0) drops Math on Monday in the
            // first block.
            var button = Ui.Find<DropdownList>(editor, "list_subjectBlocks").GetElementWithinGroup(group, element);
            // The press has to come first, because the position below is computed from
            // originalSubjectBlockLocation as it stands after the press.
            Ui.Call(editor, "subjectBlock_MouseDown", button, new DropdownListElementEventArgs(group, element, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));

            // The mouse position relative to the pressed element, as the handlers convert it back.
            Point start = Field<Point>(editor, "originalSubjectBlockLocation");
            // The day's header cell gives the horizontal centre, and the time label in column 0 of
            // the target row gives the vertical centre.
            Control day = Ui.Find<TableLayoutPanel>(editor, "table_ScheduleHeader").GetControlFromPosition(column, 0);
            Control time = Grid(editor).GetControlFromPosition(0, row);
            Panel content = Ui.Find<Panel>(editor, "panel_FormContent"), table = Ui.Find<Panel>(editor, "panel_TableContainer"), subjects = Ui.Find<Panel>(editor, "panel_subjectBlocks");
            // Moves the cell centre into form-content coordinates by adding the grid, table
            // container and content panel offsets, then into the subject panel's frame by
            // subtracting its offset and the pressed element's start. For example, with day.Left
            // 200, a width of 100, the three lefts summing to 50, subjects.Left 10 and start.X 5:
            // 200 + 50 + 50 − 10 − 5 = 285.
            int x = day.Left + day.Width / 2 + Grid(editor).Left + table.Left + content.Left - subjects.Left - start.X;
            int y = time.Top + time.Height / 2 + Grid(editor).Top + table.Top + content.Top - subjects.Top - start.Y;

            var over = new DropdownListElementEventArgs(group, element, new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
            // The move and the release use the same arguments, so the drop happens at the point
            // the move reached.
            Ui.Call(editor, "subjectBlock_MouseMove", button, over);
            Ui.Call(editor, "subjectBlock_MouseUp", button, over);
        }

        /// <summary>
        /// Runs the action while every open window of the named type gets the answer.
        /// </summary>
        private static void Answering(string window, Action<Form> answer, Action action)
        {
            // Matches on the type name, so the dialog classes never need to be referenced
            // directly.
            Ui.Answering(f => f.GetType().Name == window, answer, action);
        }

        private static void ClickMenuItem(Form editor, string item)
        {
            // Every caller first right-clicks the target control with RightClick, then clicks the
            // item through its private field.
            Field<ToolStripMenuItem>(editor, item).PerformClick();
        }

        [Fact]
        public void SubjectListOffersEnabledSubjectsAndSearchNarrowsIt()
        {
            var editor = Editor();
            var list = Ui.Find<DropdownList>(editor, "list_subjectBlocks");
            var search = Ui.Find<TextBox>(editor, "textBox_searchSubjects");
            // Collects the texts of the visible groups' visible children in order; each group's
            // first child is its header, so group names appear between their subjects.
            Func<string[]> shown = () => list.Controls.Cast<Control>().Where(g => g.Visible)
                .SelectMany(g => g.Controls.Cast<Control>().Where(c => c.Visible)).Select(c => c.Text).ToArray();

            // Music is neither listed nor in the editor's SubjectList because it is disabled.
            Assert.Equal(new[] { "First grade", "Art", "Math", "Second grade", "History", "Science" }, shown());
            Assert.DoesNotContain(editor.ScheduleData.SubjectList, s => s.name == "Music");

            // Enter is raised before typing, as real focus would do; Leave is raised after
            // clearing, and the test then expects the placeholder text back.
            Ui.Call(editor, "textBox_searchSubjects_Enter", search, EventArgs.Empty);
            search.Text = "hist";
            // "hist" matches History despite the case, and the First grade group is hidden
            // entirely.
            Assert.Equal(new[] { "Second grade", "History" }, shown());
            // A group the filter opened closes on a header click and opens on the next.
            Ui.Call(list.GetGroupHeader(1), "OnClick", EventArgs.Empty);
            // The second header click reopens the group, so its GroupProperties report it
            // expanded.
            Ui.Call(list.GetGroupHeader(1), "OnClick", EventArgs.Empty);
            Assert.True(((GroupProperties)list.GetGroupHeader(1).Tag).DropdownExpanded);

            search.Text = "";
            Ui.Call(editor, "textBox_searchSubjects_Leave", search, EventArgs.Empty);
            Assert.Equal(new[] { "First grade", "Art", "Math", "Second grade", "History", "Science" }, shown());
            Assert.Equal("Search for subjects", search.Text);
        }

        [Fact]
        public void DraggedSubjectsLandInTheGridAndReplaceOnlyWhenConfirmed()
        {
            var editor = Editor();
            var grid = Grid(editor);

            // Math onto Monday (column 2) of the first block; the grade control in column 1 gets
            // Tag 0, First grade's index, and the title gains an asterisk.
            Drag(editor, 0, 1, 2, 0);
            Assert.Equal("Math", Cell(editor, 2, 0));
            Assert.Equal(0, grid.GetControlFromPosition(1, 0).Tag);
            Assert.StartsWith("*", Ui.Find<Label>(editor, "label_scheduleTitleBar").Text);

            // A second grade in the same block gets its own row: the block grows by one.
            Drag(editor, 1, 0, 3, 0);
            // History onto Tuesday (column 3) of the same block gets a new row 1 tagged 1.
            // RowCount becomes 3: two block rows plus the spare row.
            Assert.Equal("History", Cell(editor, 3, 1));
            Assert.Equal(1, grid.GetControlFromPosition(1, 1).Tag);
            Assert.Equal(2, Blocks(editor)[0].RowSpan);
            Assert.Equal(3, grid.RowCount);

            // Dropping Art on Monday's occupied cell opens the replacement dialog; Cancel keeps
            // Math, and Replace puts Art in its place.
            Answering("DialogSubjectBlockReplacement", d => Ui.Click(d, "btn_Cancel"), () => Drag(editor, 0, 0, 2, 0));
            Assert.Equal("Math", Cell(editor, 2, 0));
            Answering("DialogSubjectBlockReplacement", d => Ui.Click(d, "btn_Replace"), () => Drag(editor, 0, 0, 2, 0));
            Assert.Equal("Art", Cell(editor, 2, 0));

            // InitTableData rebuilds TableData from the grid as rows of five days. Art is at index
            // 0 (row 0, Monday), History at index 6 (row 1, Tuesday), and 0 marks every empty
            // cell.
            Ui.Call(editor, "InitTableData");
            var ids = editor.ScheduleData.SubjectList.ToDictionary(s => s.name, s => s.Id);
            Assert.Equal(new[] { ids["Art"], 0, 0, 0, 0, 0, ids["History"], 0, 0, 0 }, editor.ScheduleData.TableData);
        }

        [Fact]
        public void RemovingBlocksShrinksTheTimeBlockBackToOneRow()
        {
            var editor = Editor();
            var grid = Grid(editor);
            // A second block is added at row 1 and Science goes on its Wednesday. History then
            // grows the first block to two rows, which pushes Science down to row 2.
            Ui.Click(editor, "btn_AddRow");
            Drag(editor, 1, 1, 4, 1);
            Drag(editor, 0, 1, 2, 0);
            Drag(editor, 1, 0, 3, 0);
            Assert.Equal("Science", Cell(editor, 4, 2));

            // History sits in the block's second row.
            Ui.Call(editor, "subjectBlock_OnClick", grid.GetControlFromPosition(3, 1), RightClick);
            ClickMenuItem(editor, "removeBlockToolStripMenuItem");
            Assert.Null(grid.GetControlFromPosition(3, 1));
            // The first block is back to one row, so the second block's label (08:00 - 09:00) and
            // Science move up to row 1. RowCount stays 3: two blocks plus the spare row.
            Assert.Equal(1, Blocks(editor)[0].RowSpan);
            Assert.Equal("08:00 - 09:00", Cell(editor, 0, 1));
            Assert.Equal("Science", Cell(editor, 4, 1));
            Assert.Equal(3, grid.RowCount);

            // The last grade of a block goes, the block keeps its one row.
            Ui.Call(editor, "subjectBlock_OnClick", grid.GetControlFromPosition(2, 0), RightClick);
            ClickMenuItem(editor, "removeBlockToolStripMenuItem");
            Assert.Null(grid.GetControlFromPosition(2, 0));
            // Removing the last grade of a block also clears its grade control in column 1.
            Assert.Null(grid.GetControlFromPosition(1, 0));
            Assert.Equal(3, grid.RowCount);
        }

        [Fact]
        public void RowsAreAddedAndRemovedAskingOnlyForFilledBlocks()
        {
            var editor = Editor();
            var grid = Grid(editor);

            Ui.Click(editor, "btn_AddRow");
            Ui.Click(editor, "btn_AddRow");
            // New blocks follow on hourly from 07:00; the three blocks plus the spare row make a
            // RowCount of 4.
            Assert.Equal(new[] { "07:00 - 08:00", "08:00 - 09:00", "09:00 - 10:00" }, Enumerable.Range(0, 3).Select(r => Cell(editor, 0, r)));
            Assert.Equal(4, grid.RowCount);

            // An empty last block is removed without showing any box; AnsweringBoxes returns the
            // texts of the boxes it answered.
            Assert.Empty(Ui.AnsweringBoxes(DialogResult.Yes, () => Ui.Click(editor, "btn_RmRow")));
            Assert.Equal(2, Blocks(editor).Count);

            Drag(editor, 0, 1, 2, 1);
            // Math now sits in the last block (row 1), so removing it asks first, and No leaves
            // the block and Math in place.
            var asked = Ui.AnsweringBoxes(DialogResult.No, () => Ui.Click(editor, "btn_RmRow"));
            Assert.Equal(new[] { Ui.Text("str_remove_timeblock_warning_msg") }, asked);
            Assert.Equal("Math", Cell(editor, 2, 1));

            // Yes removes the block together with its subjects.
            Ui.AnsweringBoxes(DialogResult.Yes, () => Ui.Click(editor, "btn_RmRow"));
            Assert.Equal(1, Blocks(editor).Count);
            Assert.Equal(2, grid.RowCount);
            Assert.DoesNotContain(grid.Controls.Cast<Control>(), c => c.Text == "Math");

            // The first block always stays.
            Ui.Click(editor, "btn_RmRow");
            Assert.Equal(1, Blocks(editor).Count);
        }

        [Theory]
        [InlineData("1", "08:30 - 09:30")]
        [InlineData("0", "08:00 - 09:00")]
        public void EditingATimeBlockShiftsTheNextOnesOnlyWithCascading(string cascading, string next)
        {
            // Config id 6 carries AutoAdjustTimeblocks, set to the case's cascading value.
            var editor = Editor((6, Interface_Settings.AutoAdjustTimeblocks, cascading));
            Ui.Click(editor, "btn_AddRow");
            var first = Grid(editor).GetControlFromPosition(0, 0);

            // The end time becomes 08:30, i.e. 8.5 hours after midnight today. With cascading
            // ("1") the next block moves to 08:30 - 09:30 and keeps its hour; with "0" it stays at
            // 08:00 - 09:00.
            Answering("DialogEditTimeBlock", d =>
            {
                Ui.Find<DateTimePicker>(d, "timePick_endTime").Value = DateTime.Today.AddHours(8.5);
                Ui.Click(d, "btn_Accept");
            }, () => Ui.Call(editor, "timeBlock_DoubleClick", first, EventArgs.Empty));

            Assert.Equal("07:00 - 08:30", Cell(editor, 0, 0));
            Assert.Equal(next, Cell(editor, 0, 1));
            // The block data's 24-hour text has to agree with the label.
            Assert.Equal(next, Blocks(editor)[1].ToString(TimeFormat.Hours24));

            // The same dialog through the label's menu; Cancel keeps the times.
            Ui.Call(editor, "timeBlock_Click", first, RightClick);
            // Right-clicking the time label first opens its menu, so the menu item reaches the
            // same edit dialog.
            Answering("DialogEditTimeBlock", d => Ui.Click(d, "btn_Cancel"), () => ClickMenuItem(editor, "editTimeToolStripMenuItem"));
            Assert.Equal("07:00 - 08:30", Cell(editor, 0, 0));
        }

        [Fact]
        public void SpecialRowIsAddedRenamedAndDeleted()
        {
            var editor = Editor();
            var grid = Grid(editor);

            // The special row's label is asked for through DialogEnterInput. It lands at row 1
            // under the first block, and the block added next goes below it.
            Answering("DialogEnterInput", d =>
            {
                Ui.Find<RichTextBox>(d, "txtBx_input").Text = "Recess";
                Ui.Click(d, "btn_Accept");
            }, () => Ui.Click(editor, "btn_addSpecialRow"));
            Ui.Click(editor, "btn_AddRow");
            Assert.Equal("Recess", Cell(editor, 1, 1));
            Assert.Equal(1, editor.ScheduleData.SpecialRows.Single().RowIndex);

            // A grade row added above moves the special row down.
            Drag(editor, 0, 1, 2, 0);
            Drag(editor, 1, 0, 2, 0);
            // History joining Math's block adds a row above the special row, so its RowIndex goes
            // from 1 to 2.
            Assert.Equal(2, editor.ScheduleData.SpecialRows.Single().RowIndex);

            // Taken once here; the same label control is then renamed and deleted.
            var special = grid.GetControlFromPosition(1, 2);
            Ui.Call(editor, "specialRowLabel_Click", special, RightClick);
            Answering("DialogEnterInput", d =>
            {
                Ui.Find<RichTextBox>(d, "txtBx_input").Text = "Lunch";
                Ui.Click(d, "btn_Accept");
            }, () => ClickMenuItem(editor, "editSpecialRowToolStripMenuItem"));
            Assert.Equal("Lunch", Cell(editor, 1, 2));
            Assert.Equal("Lunch", editor.ScheduleData.SpecialRows.Single().Label);

            // Deleting it lets the next block take its start time (cascading is on by default).
            Ui.Call(editor, "specialRowLabel_Click", special, RightClick);
            ClickMenuItem(editor, "deleteSpecialRowToolStripMenuItem");
            // Afterwards row 2 holds the second block, starting 08:00. RowCount is 4: the two-row
            // first block, the second block and the spare row.
            Assert.Empty(editor.ScheduleData.SpecialRows);
            Assert.Equal(2, Blocks(editor).Count);
            Assert.Equal("08:00 - 09:00", Cell(editor, 0, 2));
            Assert.Equal(4, grid.RowCount);
        }

        [Theory]
        [InlineData("1", Keys.G, Keys.E)]
        [InlineData("2", Keys.B, Keys.S)]
        public void MenuAndShortcutsWork(string language, Keys search, Keys close)
        {
            // Config id 2 carries the language; the search and close shortcuts differ by language,
            // so each case passes its own keys.
            var editor = Editor((2, Interface_Settings.Languaje, language));
            var menu = Ui.Find<Panel>(editor, "panel_FormMenu");

            // The toggle button and the M shortcut both flip the menu panel's visibility; when
            // shown it sits at Left 0.
            Ui.Click(editor, "btn_toggleMenu");
            Assert.True(menu.Visible);
            Assert.Equal(0, menu.Left);
            Ui.Shortcut(editor, Keys.M);
            Assert.False(menu.Visible);
            Ui.Shortcut(editor, Keys.M);
            Assert.True(menu.Visible);
            Ui.Click(editor, "btn_toggleMenu");
            Assert.False(menu.Visible);

            Ui.Shortcut(editor, search);
            Assert.True(Ui.Find<TextBox>(editor, "textBox_searchSubjects").Focused);

            // N opens a second editor window next to the first.
            Ui.Shortcut(editor, Keys.N);
            Assert.Equal(2, Application.OpenForms.OfType<FormScheduleEditor>().Count());

            // The added row leaves unsaved changes, so closing asks "save changes" with the
            // schedule title. Cancel keeps the window, and No closes it without saving.
            Ui.Click(editor, "btn_AddRow");
            var asked = Ui.AnsweringBoxes(DialogResult.Cancel, () => Ui.Shortcut(editor, close));
            Assert.Equal(new[] { Ui.Text("str_save_changes_q") + " " + Ui.Find<Label>(editor, "label_scheduleTitle").Text + "?" }, asked);
            Assert.False(editor.IsDisposed);
            Ui.AnsweringBoxes(DialogResult.No, () => Ui.Shortcut(editor, close));
            Assert.True(editor.IsDisposed);
        }

        [Fact]
        public void PressingTheTitleBarLeavesTheEditorOpen()
        {
            var editor = Editor();

            // A left press on the top bar must neither hide nor close the editor.
            Ui.Call(Ui.Find<Panel>(editor, "panel_FormTopBar"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            Assert.True(editor.Visible);
        }

        [Fact]
        public void ClosingWithUnsavedChangesSavesOnYesAndStaysWhenTheSaveIsCancelled()
        {
            var editor = Editor();
            // The drop leaves unsaved changes, so closing asks whether to save.
            Drag(editor, 0, 1, 2, 0);

            // Yes without a file name asks for one; cancelling that keeps the window and changes.
            Answering("DialogForm", d => { d.DialogResult = DialogResult.Cancel; d.Close(); },
                () => Ui.AnsweringBoxes(DialogResult.Yes, () => Ui.Click(editor, "btn_Close")));
            Assert.False(editor.IsDisposed);
            Assert.Equal("Math", Cell(editor, 2, 0));

            // A unique temp file with the document extension; once FileName is set, Yes saves
            // straight to it without asking for a name.
            string file = Path.Combine(Path.GetTempPath(), "easytime-tests", Guid.NewGuid().ToString("N") + ScheduleDocument.FILE_EXTENSION);
            editor.ScheduleData.FileName = file;
            Ui.AnsweringBoxes(DialogResult.Yes, () => Ui.Click(editor, "btn_Close"));
            Assert.True(editor.IsDisposed);
            // Loading the saved file back shows at least one filled cell, Math's.
            Assert.Contains(ScheduleDocument.Load(file).TableData, id => id != 0);
        }

        [Fact]
        public void MenuButtonsOpenANewScheduleHelpAndTheMainWindow()
        {
            var editor = Editor();

            Ui.Click(editor, "btn_newSchedule");
            var second = Application.OpenForms.OfType<FormScheduleEditor>().Single(f => f != editor);
            // A new schedule opens offset 30 pixels right and down from the editor it came from.
            Assert.Equal(new Point(editor.Left + 30, editor.Top + 30), second.Location);

            Ui.Click(editor, "btn_appHelp");
            Assert.Single(Application.OpenForms.OfType<Help_View>());

            // No main window is open: one opens. The next editor reuses it.
            Ui.Click(editor, "btn_returnToMenu");
            // Returning to the menu closes the editor and opens a main window, since none is open
            // yet.
            Assert.True(editor.IsDisposed);
            var main = Application.OpenForms.OfType<New_main_view>().Single();
            Ui.Click(second, "btn_returnToMenu");
            Assert.True(second.IsDisposed);
            // The second editor's return finds that main window already open and reuses it instead
            // of opening another.
            Assert.Same(main, Application.OpenForms.OfType<New_main_view>().Single());
        }

        [Fact]
        public void ReturnToMenuFromAnEditorStartedWithAFileKeepsTheProgramRunning()
        {
            // The schedule is saved and the editor disposed, so that only the program's own
            // windows are open in the new domain.
            var editor = Editor();
            string file = Path.Combine(Path.GetTempPath(), "easytime-tests", Guid.NewGuid().ToString("N") + ScheduleDocument.FILE_EXTENSION);
            editor.ScheduleData.FileName = file;
            Ui.Call(editor, "SaveSchedule");
            editor.Dispose();
            new VerificationMethod().ActivateProduct(193);

            // Startup keeps the database of the first start for the whole domain: the program
            // runs in a domain of its own.
            var domain = AppDomain.CreateDomain("program", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // ProgramStart derives from MarshalByRefObject, so this is a proxy and
                // ReturnToMenu runs inside the new domain.
                var start = (ProgramStart)domain.CreateInstanceAndUnwrap(typeof(ProgramStart).Assembly.FullName, typeof(ProgramStart).FullName);
                Assert.True(start.ReturnToMenu(file));
            }
            finally
            {
                // Unloaded in finally, so the domain goes even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Crosses the domain boundary by reference; only the file path and the bool result pass
        /// between the domains.
        /// </summary>
        public sealed class ProgramStart : MarshalByRefObject
        {
            /// <summary>
            /// Starts the program with the file and goes back to the main window from the editor
            /// it opens. True when the program still runs with the main window afterwards.
            /// </summary>
            public bool ReturnToMenu(string file)
            {
                bool mainWindowRan = false;
                // A Windows Forms timer ticks on the message loop that Main runs, every 100 ms,
                // for as long as Main keeps that loop going.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var started = Application.OpenForms.OfType<FormScheduleEditor>().SingleOrDefault();
                    var main = Application.OpenForms.OfType<New_main_view>().SingleOrDefault();
                    // The editor is handled first, so the flag is set only after it has gone and a
                    // main window alone remains; closing that window lets Main return.
                    // SingleOrDefault throws if two editors or two main windows are open.
                    if (started != null)
                        Ui.Call(started, "btn_returnToMenu_Click", null, EventArgs.Empty);
                    else if (main != null)
                    {
                        mainWindowRan = true;
                        main.Close();
                    }
                };
                timer.Start();
                // Main is private and static; it gets the file as its only command-line argument.
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { file } });
                timer.Dispose();
                // ToList copies the collection first because disposing forms changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
                return mainWindowRan;
            }
        }
    }
}
