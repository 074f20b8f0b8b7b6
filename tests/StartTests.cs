/*
 * Covers first start and product activation. Startup.Init must create and fill the database once
 * and leave it unchanged when run again. Activation must stay off on a new database, must turn on
 * only through VerificationMethod.ActivateProduct, and must not be turned on by the activation
 * window when it is given an empty code or a wrongly shaped one.
 */
using System.Linq;
using System.Windows.Forms;
using LAYER_BUSISNESS;
using LAYER_BUSISNESS.Helpers;
using LAYER_DATES.model;
using LAYER_PRESENTATION;
using Xunit;

namespace EasyTime.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartMakesAndFillsTheDatabase()
        {
            TestDatabase.Fresh();
            Startup.Init();
            // Running Init twice still leaves exactly two verification rows and eleven config
            // rows, so a second start adds no duplicates.
            Startup.Init();

            using (var context = new Entities())
            {
                Assert.Equal(new[] { 193, 352 }, context.VerificationSet.Select(v => v.Id).OrderBy(id => id));
                Assert.Equal(11, context.SchConfig.Count());
                // Config row 1 holds the NewScheduleOpenin key, so the seeded rows keep a fixed Id
                // order.
                Assert.Equal(Interface_Settings.NewScheduleOpenin, context.SchConfig.Find(1).key);
            }
            Assert.Equal("0,1,2,3,4", new SchConfigHelper().GetConfigCastedValueByKey<string>(Interface_Settings.DayAvailable));
        }

        [Fact]
        public void ActivationCheckRefusesAFreshCopy()
        {
            TestDatabase.Seeded();
            // On a freshly seeded database ValidateIsActive for 193 does not return 79965; only
            // ActivateProduct makes it do so.
            Assert.NotEqual(79965, new VerificationMethod().ValidateIsActive(193));

            new VerificationMethod().ActivateProduct(193);
            Assert.Equal(79965, new VerificationMethod().ValidateIsActive(193));
        }

        [Fact]
        public void ActivationWindowRefusesCodes()
        {
            TestDatabase.Seeded();
            using (var window = new Validation_code())
            {
                window.Show();
                var shown = Ui.AnsweringBoxes(DialogResult.OK, () =>
                {
                    // The first click has an empty code box; the second uses four dashed
                    // five-letter groups, 23 characters in all.
                    Ui.Click(window, "btn_activate");
                    Ui.Find<TextBox>(window, "txt_code").Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                    Ui.Click(window, "btn_activate");
                });

                Assert.Equal(new[] { "The selected grade and activity name cannot be empty. Please fill all blanks before trying again", "The activation code must be exactly 20 characters" }, shown);
                // Both refusals leave the window open, and neither of them activates the product.
                Assert.True(window.Visible);
            }
            Assert.NotEqual(79965, new VerificationMethod().ValidateIsActive(193));
        }
    }
}
