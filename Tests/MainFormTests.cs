/*
 * xUnit tests that drive the main window through App.Open and the Find, TextOf, Choose and ClickOn
 * calls, and check what the user would see. Each test opens its own form inside a using block, so
 * the form is disposed when the test ends and no state passes between tests. The tests cover the
 * German labels shown at start, how many steps each grade offers, the date window that Calculate
 * fills in, when the range and Save button appear, switching language with the flags, when
 * Calculate is enabled, and the rows that Save writes to the SQLite database.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using CalendaRock;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// ToShortDateString uses the current culture, so the expected dates follow the culture of
        /// the machine running the tests, just as the form's text boxes are expected to.
        /// </summary>
        static string Short(DateTime d) { return d.ToShortDateString(); }

        [Fact]
        public void StartShowsTheGermanWindow()
        {
            using (Form form = App.Open())
            {
                Assert.Equal("Dental National Insurance Plan 1.0", form.Text);
                Assert.Equal("Berechnen", form.TextOf("btnCalculate"));
                Assert.Equal("Sprache", form.TextOf("gbLang"));
                Assert.Equal("Datum AIT", form.TextOf("lblAIT"));
                // The grade list must hold exactly these three items in this order.
                Assert.Equal(new object[] { "Grad A", "Grad B", "Grad C" }, form.Find<ComboBox>("cbAttendance").Items.Cast<object>());
                // Calculate starts disabled because no step has been chosen yet.
                Assert.False(form.Find<Button>("btnCalculate").Enabled);
                Assert.NotNull(form.BackgroundImage);
            }
        }

        [Fact]
        public void ChoosingAGradeListsItsSteps()
        {
            using (Form form = App.Open())
            {
                ComboBox steps = form.Find<ComboBox>("cbAttendanceLastEvent");
                // counts[g] is the number of steps expected for grade index g: grade A has 2, B
                // has 3 and C has 6.
                int[] counts = { 2, 3, 6 };
                for (int grade = 0; grade < 3; grade++)
                {
                    form.Choose("cbAttendance", grade);
                    Assert.Equal(counts[grade], steps.Items.Count);
                    // Changing the grade must leave the step list with no selection.
                    Assert.Equal(-1, steps.SelectedIndex);
                }
            }
        }

        [Fact]
        public void CalculateGivesTheWindowAndTheNextStep()
        {
            using (Form form = App.Open())
            {
                // If the chosen day is D, the expected window runs from D+91 to D+180, and the AIT
                // box shows D itself.
                DateTime day = DateTime.Today.AddDays(3);
                form.Find<Calendar>("calRock").SelectedDate = day;
                form.Choose("cbAttendance", 0);
                form.Choose("cbAttendanceLastEvent", 0);
                form.ClickOn("btnCalculate");
                Assert.Equal(Short(day.AddDays(91)), form.TextOf("txtFirstDate"));
                Assert.Equal(Short(day.AddDays(180)), form.TextOf("txtLastDate"));
                Assert.Equal(Short(day), form.TextOf("txtAIT"));
                // The result group's title names the step that was just calculated.
                Assert.Equal("Ergebnis (BEVa/UPT 1.1)", form.TextOf("gbDENIPresult"));
                // Save stays hidden after only the first of grade A's two steps.
                Assert.False(form.Find<Button>("btnSave2Db").Visible);
            }
        }

        /// <summary>
        /// Grade index 0 is complete after 2 steps and shows its range in txtUPT21; index 2 needs 6
        /// steps and uses txtUPT23.
        /// </summary>
        [Theory]
        [InlineData(0, 2, "txtUPT21")]
        [InlineData(2, 6, "txtUPT23")]
        public void ACompletedGradeShowsItsRangeAndSave(int grade, int steps, string rangeBox)
        {
            using (Form form = App.Open())
            {
                form.Choose("cbAttendance", grade);
                for (int step = 0; step < steps; step++)
                {
                    form.Choose("cbAttendanceLastEvent", step);
                    form.ClickOn("btnCalculate");
                }
                // The range text is the last window's first and last dates joined by " - ".
                Assert.Equal(form.TextOf("txtFirstDate") + " - " + form.TextOf("txtLastDate"), form.TextOf(rangeBox));
                Assert.True(form.Find<Button>("btnSave2Db").Visible);
            }
        }

        [Fact]
        public void TheFlagsSwitchTheLanguage()
        {
            using (Form form = App.Open())
            {
                // The English flag translates the labels, and the German flag restores them.
                form.ClickOn("pictureBoxEng");
                Assert.Equal("Calculate", form.TextOf("btnCalculate"));
                Assert.Equal("Language", form.TextOf("gbLang"));
                form.ClickOn("pictureBoxGer");
                Assert.Equal("Berechnen", form.TextOf("btnCalculate"));
            }
        }
        [Fact]
        public void CalculateIsEnabledOnlyWhileAStepIsChosen()
        {
            using (Form form = App.Open())
            {
                Button calculate = form.Find<Button>("btnCalculate");
                form.Choose("cbAttendance", 0);
                form.Choose("cbAttendanceLastEvent", 0);
                Assert.True(calculate.Enabled);
                form.ClickOn("btnCalculate");
                // Picking another grade clears the chosen step, so Calculate turns off until a new
                // step is picked.
                form.Choose("cbAttendance", 1);
                Assert.False(calculate.Enabled);
                form.Choose("cbAttendanceLastEvent", 2);
                Assert.True(calculate.Enabled);
            }
        }
        [Fact]
        public void SaveStoresThePlanInTheDatabase()
        {
            using (Form form = App.Open())
            {
                form.Choose("cbAttendance", 0);
                for (int step = 0; step < 2; step++)
                {
                    form.Choose("cbAttendanceLastEvent", step);
                    form.ClickOn("btnCalculate");
                }
                form.ClickOn("btnSave2Db");
                // Save is clicked twice, so two matching rows are expected.
                form.ClickOn("btnSave2Db");
                // The database path is relative to the test's working directory.
                using (SQLiteConnection db = new SQLiteConnection("Data Source=db/deni.db3"))
                {
                    db.Open();
                    SQLiteCommand select = new SQLiteCommand("SELECT grade, AIT, BEVaUPT11, UPT21 FROM plans", db);
                    using (SQLiteDataReader row = select.ExecuteReader())
                        for (int i = 0; i < 2; i++)
                        {
                            Assert.True(row.Read());
                            // The row's columns are compared by position with the grade name and
                            // three of the form's text boxes.
                            Assert.Equal(new object[] { "Grad A", form.TextOf("txtAIT"), form.TextOf("txtBEVaUPT11"), form.TextOf("txtUPT21") },
                                new object[] { row[0], row[1], row[2], row[3] });
                        }
                }
            }
        }
    }
}
