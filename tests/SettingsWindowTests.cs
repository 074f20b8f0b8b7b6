/*
 * Checks that the settings window shows the seeded configuration and writes back exactly what was
 * changed. It also checks that a save leaving no day ticked is refused as a whole. The stored
 * values are read back through SchConfigHelper after the window is disposed, so only what reached
 * the database counts. The window is never shown, so the expected values in its controls must
 * already be there once it is constructed.
 */
using System;
using System.Windows.Forms;
using LAYER_BUSISNESS.Helpers;
using LAYER_PRESENTATION;
using Xunit;

namespace EasyTime.Tests
{
    public class SettingsWindowTests
    {

        private static string Stored(string key)
        {
            return new SchConfigHelper().GetConfigValueByKey(key);
        }

        [Fact]
        public void ShowsTheStoredValuesAndSavesTheChangedOnes()
        {
            TestDatabase.Seeded();
            using (var form = new Interface_Settings())
            {
                // Combo indexes are zero-based while the stored value starts at 1: index 0 here
                // matches the seeded "1" for TimeFormat.
                Assert.Equal(0, Ui.Find<ComboBox>(form, "combo_TimeFormat").SelectedIndex);
                Assert.Equal(2, Ui.Find<ComboBox>(form, "combo_NewScheduleOpenin").SelectedIndex);
                Assert.Equal("07:00", Ui.Find<DateTimePicker>(form, "picker_TimeDefault").Value.ToString("HH:mm"));
                Assert.True(Ui.Find<CheckBox>(form, "check_Friday").Checked);
                Assert.False(Ui.Find<CheckBox>(form, "check_Saturday").Checked);
                Assert.True(Ui.Find<CheckBox>(form, "check_AutoAdjustTimeblocks").Checked);

                Ui.Find<CheckBox>(form, "check_Monday").Checked = false;
                Ui.Find<CheckBox>(form, "check_Saturday").Checked = true;
                Ui.Find<ComboBox>(form, "combo_TimeFormat").SelectedIndex = 1;
                // 8.5 hours past midnight is 08:30, the text stored for TimeDefault.
                Ui.Find<DateTimePicker>(form, "picker_TimeDefault").Value = DateTime.Today.AddHours(8.5);
                Ui.Find<CheckBox>(form, "check_FunMode").Checked = true;
                Ui.Find<ComboBox>(form, "combo_Language").SelectedIndex = 1;

                // No to the restart question closes the window without restarting.
                var shown = Ui.AnsweringBoxes(DialogResult.No, () => Ui.Click(form, "btn_Save"));

                // Two messages, in this order: the save confirmation, then the language notice,
                // which appears only because the language was changed.
                Assert.Equal(new[] { Ui.Text("str_changes_succesfully_saved"), Ui.Text("str_language_changes_msg") }, shown);
            }
            // Monday is day 0 and Saturday day 5, so unticking Monday and ticking Saturday turns
            // the seeded "0,1,2,3,4" into "1,2,3,4,5".
            Assert.Equal("1,2,3,4,5", Stored(Interface_Settings.DayAvailable));
            // Index 1 is saved as "2", and language index 1 as "2" in the same way.
            Assert.Equal("2", Stored(Interface_Settings.TimeFormat));
            Assert.Equal("08:30", Stored(Interface_Settings.TimeDefault));
            Assert.Equal("1", Stored(Interface_Settings.FunMode));
            Assert.Equal("2", Stored(Interface_Settings.Languaje));
            // PeriodInterval was never touched, so it keeps its seeded "01:00".
            Assert.Equal("01:00", Stored(Interface_Settings.PeriodInterval));
        }

        [Fact]
        public void UncheckingEveryDayIsRefused()
        {
            TestDatabase.Seeded();
            using (var form = new Interface_Settings())
            {
                foreach (string day in new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" })
                    Ui.Find<CheckBox>(form, "check_" + day).Checked = false;
                // A valid change is made alongside the invalid one to show that the refusal drops
                // it too.
                Ui.Find<ComboBox>(form, "combo_TimeFormat").SelectedIndex = 1;

                var shown = Ui.AnsweringBoxes(DialogResult.OK, () => Ui.Click(form, "btn_Save"));

                Assert.Equal(new[] { Ui.Text("str_schedule_days_error_msg") }, shown);
            }
            // Both values keep their seeded text: nothing from the refused save was written.
            Assert.Equal("0,1,2,3,4", Stored(Interface_Settings.DayAvailable));
            Assert.Equal("1", Stored(Interface_Settings.TimeFormat));
        }
    }
}
