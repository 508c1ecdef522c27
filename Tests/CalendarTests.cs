using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CalendaRock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The calendar as MainForm sets it up: Hungarian, Monday first, MinDate the moment of loading.
    /// </summary>
    public class CalendarTests
    {
        /// <summary>
        /// The date lies in the future, so it never falls before the MinDate that loading sets.
        /// </summary>
        static readonly DateTime June15 = new DateTime(2030, 6, 15);

        static Bitmap Paint(Calendar calendar)
        {
            Bitmap bitmap = new Bitmap(calendar.Width, calendar.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
                calendar.Raise("OnPaint", new PaintEventArgs(g, calendar.ClientRectangle));
            return bitmap;
        }

        // The args of the first part that which picks, as the calendar raises them while painting.
        static CalendarRenderEventArgs Part(Calendar calendar, Func<CalendarRenderEventArgs, bool> which)
        {
            CalendarRenderEventArgs found = null;
            // Keeps the first match; later parts never replace it.
            Action<CalendarRenderEventArgs> look = e => found = found ?? (which(e) ? e : null);
            HeaderRenderEventHandler header = (s, e) => look(e);
            MonthDayRenderEventHandler day = (s, e) => look(e);
            MonthRenderEventHandler month = (s, e) => look(e);
            YearRenderEventHandler year = (s, e) => look(e);
            calendar.RenderHeader += header;
            calendar.RenderMonthDay += day;
            calendar.RenderMonth += month;
            calendar.RenderYear += year;
            // Only the render events raised while painting matter here, so the bitmap is thrown
            // away.
            Paint(calendar).Dispose();
            // The handlers are taken off again so later paints don't feed this closure.
            calendar.RenderHeader -= header;
            calendar.RenderMonthDay -= day;
            calendar.RenderMonth -= month;
            calendar.RenderYear -= year;
            return found;
        }

        static string HeaderText(Calendar calendar)
        {
            return Part(calendar, e => e is HeaderRenderEventArgs).Text;
        }

        static void Click(Calendar calendar, Func<CalendarRenderEventArgs, bool> which)
        {
            Rectangle r = Part(calendar, which).Bounds;
            // The click goes to the centre of the part, so it lands inside its bounds.
            calendar.Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        static void Click(Calendar calendar, DateTime day)
        {
            // Parts that aren't days give a null Date, which never equals the day.
            Click(calendar, e => (e as MonthDayRenderEventArgs)?.Date == day);
        }

        static void Press(Calendar calendar, Keys keys)
        {
            calendar.Raise("OnKeyDown", new KeyEventArgs(keys));
        }

        [Fact]
        public void AClickSelectsTheDayThatCalculateUses()
        {
            using (Form form = App.Open())
            {
                Calendar calendar = form.Find<Calendar>("calRock");
                List<SelectDayEventArgs> events = new List<SelectDayEventArgs>();
                calendar.SelectDay += (s, e) => events.Add(e);
                DateTime tomorrow = DateTime.Today.AddDays(1);
                // Tomorrow is after the MinDate set at loading, so the click is taken.
                Click(calendar, tomorrow);
                Assert.Equal(tomorrow, calendar.SelectedDate);
                Assert.Equal(tomorrow, Assert.Single(events).Date);

                form.Choose("cbAttendance", 0);
                form.Choose("cbAttendanceLastEvent", 0);
                form.ClickOn("btnCalculate");
                Assert.Equal(tomorrow.ToShortDateString(), form.TextOf("txtAIT"));
            }
        }

        [Fact]
        public void MinDateAndMaxDateBoundTheUsersChoiceByDate()
        {
            using (Form form = App.Open())
            {
                Calendar calendar = form.Find<Calendar>("calRock");
                // The selection is set before the bounds, so it lies outside them.
                calendar.SelectedDate = June15.AddDays(5);
                // MinDate is noon and MaxDate midnight of the same day, yet that day stays
                // selectable, because the bounds compare dates only.
                calendar.MinDate = June15.AddHours(12);
                calendar.MaxDate = June15;
                int events = 0;
                calendar.SelectDay += (s, e) => events++;
                // Days on either side of June 15 leave the selection as it is and raise no
                // SelectDay.
                Click(calendar, June15.AddDays(-1));
                Click(calendar, June15.AddDays(1));
                Assert.Equal(June15.AddDays(5), calendar.SelectedDate);
                Assert.Equal(0, events);
                Click(calendar, June15);
                Assert.Equal(June15, calendar.SelectedDate);
            }
        }

        [Fact]
        public void TrailingDaysRangesAndNoSelection()
        {
            using (Form form = App.Open())
            {
                Calendar calendar = form.Find<Calendar>("calRock");
                calendar.SelectedDate = June15;
                calendar.CanSelectTrailingDates = false;
                // July 1 shows as a trailing day in the June view.
                Click(calendar, new DateTime(2030, 7, 1));
                Assert.Equal(June15, calendar.SelectedDate);
                calendar.CanSelectTrailingDates = true;
                Click(calendar, new DateTime(2030, 7, 1));
                // Clicking a trailing day moves the view to its month.
                Assert.Equal("2030. július", HeaderText(calendar));

                calendar.SelectedDate = June15;
                calendar.SelectionMode = CalendaRock.SelectionMode.Multi;
                SelectDayEventArgs range = null;
                calendar.SelectDay += (s, e) => range = e;
                // Each Shift+Right extends the range by one day: June 15 stays the start and the
                // end becomes June 17.
                Press(calendar, Keys.Right | Keys.Shift);
                Press(calendar, Keys.Right | Keys.Shift);
                Assert.Equal(June15, range.Date);
                Assert.Equal(June15.AddDays(2), range.EndDate);

                calendar.SelectionMode = CalendaRock.SelectionMode.None;
                Click(calendar, June15.AddDays(4));
                Assert.Equal(June15, calendar.SelectedDate);
            }
        }

        [Fact]
        public void KeysSteerTheSelectionAndTheMonth()
        {
            using (Form form = App.Open())
            {
                Calendar calendar = form.Find<Calendar>("calRock");
                calendar.SelectedDate = June15;
                Press(calendar, Keys.Right);
                Press(calendar, Keys.Down);
                // Right adds 1 day and Down adds 7, so June 15 becomes June 23.
                Assert.Equal(June15.AddDays(8), calendar.SelectedDate);
                Press(calendar, Keys.Up);
                Press(calendar, Keys.Left);
                Assert.Equal(June15, calendar.SelectedDate);
                // From the June 2030 view, Home shows July 2030 and Next then shows July 2029.
                Press(calendar, Keys.Home);
                Assert.Equal("2030. július", HeaderText(calendar));
                Press(calendar, Keys.Next);
                Assert.Equal("2029. július", HeaderText(calendar));
                // F12 selects today.
                Press(calendar, Keys.F12);
                Assert.Equal(DateTime.Today, calendar.SelectedDate);
                // With steering off, arrow keys change nothing.
                calendar.Keyboard.AllowKeyboardSteering = false;
                Press(calendar, Keys.Right);
                Assert.Equal(DateTime.Today, calendar.SelectedDate);
            }
        }

        [Fact]
        public void AHandlerThatDrawsThePartStopsTheDefaultDrawing()
        {
            using (Form form = App.Open())
            {
                Calendar calendar = form.Find<Calendar>("calRock");
                Rectangle header = Rectangle.Empty;
                calendar.RenderHeader += (s, e) =>
                {
                    e.Graphics.FillRectangle(Brushes.Lime, e.Bounds);
                    header = e.Bounds;
                    // Handled keeps the calendar from drawing over the lime fill.
                    e.Handled = true;
                };
                using (Bitmap bitmap = Paint(calendar))
                    for (int x = header.Left; x < header.Right; x++)
                        for (int y = header.Top; y < header.Bottom; y++)
                            Assert.Equal(Color.Lime.ToArgb(), bitmap.GetPixel(x, y).ToArgb());
                // This is checked after the loop, because an empty rectangle would pass the loop
                // without testing any pixel.
                Assert.False(header.IsEmpty);
            }
        }
        [Fact]
        public void TheHeaderAndTheZoomKeysZoomOutAndACellZoomsIn()
        {
            using (Form form = App.Open())
            {
                Calendar calendar = form.Find<Calendar>("calRock");
                calendar.SelectedDate = June15;
                // With MinDate at June 15, May 2030 lies before it and can't be zoomed into.
                calendar.MinDate = June15;
                List<string> views = new List<string>();
                calendar.Zoom += (s, e) => views.Add(e.OldView + ">" + e.NewView);
                Click(calendar, e => e is HeaderRenderEventArgs);
                Assert.Equal("2030", HeaderText(calendar));
                Press(calendar, Keys.Add);
                // The twelve-year block holding 2030 is 2028–2039, and the hundred-twenty-year
                // block is 1920–2039.
                Assert.Equal("2028 - 2039", HeaderText(calendar));
                Press(calendar, Keys.Add);
                Press(calendar, Keys.Add);
                Assert.Equal("1920 - 2039", HeaderText(calendar));
                // Subtract zooms in one level, back to the twelve years.
                Press(calendar, Keys.Subtract);
                Click(calendar, e => (e as YearRenderEventArgs)?.Year == 2030);
                Click(calendar, e => (e as MonthRenderEventArgs)?.Month == 5);
                // The click on May raised no Zoom, so it adds nothing to the list below.
                Assert.Equal("2030", HeaderText(calendar));
                Click(calendar, e => (e as MonthRenderEventArgs)?.Month == 6);
                Assert.Equal("2030. június", HeaderText(calendar));
                Assert.Equal(new[] { "Month>Year", "Year>TwelveYears", "TwelveYears>HundredTwentyYears", "HundredTwentyYears>TwelveYears", "TwelveYears>Year", "Year>Month" }, views);
            }
        }

        [Fact]
        public void OnlyMonthModeStaysInTheMonthView()
        {
            using (Form form = App.Open())
            {
                Calendar calendar = form.Find<Calendar>("calRock");
                // In this mode neither the header click nor Add leaves the month view.
                calendar.OnlyMonthMode = true;
                calendar.SelectedDate = June15;
                int zooms = 0;
                calendar.Zoom += (s, e) => zooms++;
                Click(calendar, e => e is HeaderRenderEventArgs);
                Press(calendar, Keys.Add);
                Assert.Equal("2030. június", HeaderText(calendar));
                Assert.Equal(0, zooms);
            }
        }
    }
}
