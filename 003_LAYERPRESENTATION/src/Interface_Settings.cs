/*
 * Loads the stored settings into the form's controls when the form is built, and writes them back
 * as strings when Save is pressed. LoadSettings reads each key through SchConfigHelper and turns
 * stored numbers into control indexes and states. btn_Save_Click reverses those mappings and
 * updates the existing config row for each key through SchConfigMethod. The public key constants
 * serve both directions, so changing one changes which stored row is read and written. The
 * language read at load time is kept to decide whether a save needs a restart.
 */
using LAYER_BUSISNESS;
using LAYER_BUSISNESS.Helpers;
using LAYER_PRESENTATION.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    /// <summary>
    /// Shows the stored settings and saves them in the form their readers (New_main_view,
    /// FormScheduleEditor, DialogOpenFilePreferences) expect.
    /// </summary>
    public partial class Interface_Settings : Form
    {
        public const string Languaje = "Languaje";
        public const string FunMode = "FunMode";
        public const string NewScheduleOpenin = "NewScheduleOpenin";
        public const string TimeFormat = "TimeFormat";
        public const string EnhancedGraphics = "EnhancedGraphics";
        /// <summary>
        /// The constant's name differs from its stored key. The string value is what must match the
        /// config row, so changing it breaks both the read and the First lookup on save.
        /// </summary>
        public const string AutoAdjustTimeblocks = "CascadingWeather";
        public const string GroupSingleExpand = "GroupSingleExpand";
        public const string WhenStartingScredule = "WhenStartingScredule";
        public const string DayAvailable = "DayAvailable";
        public const string TimeDefault = "TimeDefault";
        public const string PeriodInterval = "PeriodInterval";

        /// <summary>
        /// Both times are saved in this 24-hour pattern and read back by ParseTime. For example,
        /// 8:30 PM is stored as "20:30".
        /// </summary>
        private const string TIME_FORMAT = "HH:mm";

        // Index i is day number i (0 Monday .. 6 Sunday).
        private readonly CheckBox[] dayChecks;
        /// <summary>
        /// Holds 1 or 2. btn_Save_Click compares it with the chosen language to decide whether to
        /// offer a restart.
        /// </summary>
        private int loadedLanguage;

        public Interface_Settings()
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates the check boxes, and before
            // LoadSettings, which indexes this array.
            dayChecks = new[] { check_Monday, check_Tuesday, check_Wednesday, check_Thursday, check_Friday, check_Saturday, check_Sunday };
            LoadSettings();
        }

        private void LoadSettings()
        {
            var config = new SchConfigHelper();

            // 1 English, 2 Spanish; the readers take any value other than 1 as Spanish.
            loadedLanguage = config.GetConfigCastedValueByKey<int>(Languaje) == 1 ? 1 : 2;
            // The combo indexes are zero-based and the stored values are 1-based, so stored 1
            // gives index 0 and every other value gives index 1.
            combo_Language.SelectedIndex = loadedLanguage - 1;

            // OpeningPreferences: 1 same window, 2 new window, 3 ask.
            combo_NewScheduleOpenin.SelectedIndex = config.GetConfigCastedValueByKey<int>(NewScheduleOpenin) - 1;

            // 1 is 24 hours, anything else 12 hours.
            combo_TimeFormat.SelectedIndex = config.GetConfigCastedValueByKey<int>(TimeFormat) == 1 ? 0 : 1;

            // A DateTimePicker needs a full DateTime, so ParseTime places the stored time on
            // today's date. For example, "07:45" becomes today at 07:45.
            picker_TimeDefault.Value = ParseTime(config.GetConfigCastedValueByKey<string>(TimeDefault));
            picker_PeriodInterval.Value = ParseTime(config.GetConfigCastedValueByKey<string>(PeriodInterval));

            // The stored value is a comma-separated list of day numbers with spaces removed first.
            // For example, "0, 2,4" checks Monday, Wednesday and Friday. Each entry must parse to
            // 0..6 to index the array.
            foreach (string day in config.GetConfigCastedValueByKey<string>(DayAvailable).Replace(" ", "").Split(','))
                dayChecks[int.Parse(day)].Checked = true;

            // Only a stored 1 checks a box; every other value leaves it unchecked.
            check_FunMode.Checked = config.GetConfigCastedValueByKey<int>(FunMode) == 1;
            check_EnhancedGraphics.Checked = config.GetConfigCastedValueByKey<int>(EnhancedGraphics) == 1;
            check_AutoAdjustTimeblocks.Checked = config.GetConfigCastedValueByKey<int>(AutoAdjustTimeblocks) == 1;
            check_GroupSingleExpand.Checked = config.GetConfigCastedValueByKey<int>(GroupSingleExpand) == 1;
            check_WhenStartingScredule.Checked = config.GetConfigCastedValueByKey<int>(WhenStartingScredule) == 1;
        }

        /// <summary>
        /// TimeSpan.Parse uses the invariant culture, so "HH:mm" text is read the same on any
        /// locale. The span is added to today's midnight.
        /// </summary>
        private static DateTime ParseTime(string value)
        {
            return DateTime.Today + TimeSpan.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Mirrors the == 1 tests in LoadSettings: a checked box is stored as "1" and an unchecked
        /// one as "0".
        /// </summary>
        private static string Flag(CheckBox check)
        {
            return check.Checked ? "1" : "0";
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The array positions equal the day numbers. For example, Monday and Friday checked
            // gives [0, 4], which is saved as "0,4".
            int[] days = Enumerable.Range(0, dayChecks.Length).Where(i => dayChecks[i].Checked).ToArray();
            // At least one day is required, and nothing is written when none is checked.
            if (days.Length == 0)
            {
                MessageBox.Show(Resources.str_schedule_days_error_msg, Resources.str_warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Converts back to the 1-based stored value.
            int language = combo_Language.SelectedIndex + 1;
            var values = new Dictionary<string, string>
            {
                { Languaje, language.ToString() },
                { NewScheduleOpenin, (combo_NewScheduleOpenin.SelectedIndex + 1).ToString() },
                { TimeFormat, combo_TimeFormat.SelectedIndex == 0 ? "1" : "2" },
                { TimeDefault, picker_TimeDefault.Value.ToString(TIME_FORMAT, CultureInfo.InvariantCulture) },
                { PeriodInterval, picker_PeriodInterval.Value.ToString(TIME_FORMAT, CultureInfo.InvariantCulture) },
                { DayAvailable, string.Join(",", days) },
                { FunMode, Flag(check_FunMode) },
                { EnhancedGraphics, Flag(check_EnhancedGraphics) },
                { AutoAdjustTimeblocks, Flag(check_AutoAdjustTimeblocks) },
                { GroupSingleExpand, Flag(check_GroupSingleExpand) },
                { WhenStartingScredule, Flag(check_WhenStartingScredule) },
            };

            // The rows are read once. Each setting then overwrites the existing row with that key
            // and keeps its Id. If a key has no row, First throws after the earlier keys are
            // already written.
            var configMethod = new SchConfigMethod();
            var rows = configMethod.GetConfigList();
            foreach (var pair in values)
                configMethod.EditConfig(rows.First(r => r.key == pair.Key).Id, pair.Key, pair.Value);

            MessageBox.Show(Resources.str_changes_succesfully_saved, Resources.str_changes_saved, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // This is set before either exit, so the caller sees OK whether the form closes or the
            // application restarts.
            DialogResult = DialogResult.OK;
            // The open windows took their texts when they were created, so a new language needs
            // a restart; on No it applies from the next start.
            if (language != loadedLanguage
                && MessageBox.Show(Resources.str_language_changes_msg, Resources.str_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Application.Restart();
            }
            else Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
