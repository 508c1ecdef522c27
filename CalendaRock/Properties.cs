using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace CalendaRock
{
    /// <summary>
    /// Raised when the zoom level changes between month, year and wider views.
    /// </summary>
    public delegate void ZoomEventHandler(object sender, ZoomEventArgs e);
    /// <summary>
    /// Raised when a day is selected.
    /// </summary>
    public delegate void SelectDayEventHandler(object sender, SelectDayEventArgs e);
    /// <summary>
    /// The render handlers below let the host draw a part of the calendar itself; each receives its
    /// own event-args type.
    /// </summary>
    public delegate void YearRenderEventHandler(object sender, YearRenderEventArgs e);
    public delegate void MonthRenderEventHandler(object sender, MonthRenderEventArgs e);
    public delegate void YearGroupRenderEventHandler(object sender, YearGroupRenderEventArgs e);
    public delegate void HeaderRenderEventHandler(object sender, HeaderRenderEventArgs e);
    /// <summary>
    /// Handles rendering of the footer area, using FooterRenderEventArgs.
    /// </summary>
    public delegate void FooterRenderEventHandler(object sender, FooterRenderEventArgs e);
    /// <summary>
    /// Handles rendering of a week number, using WeeknumberRenderEventArgs.
    /// </summary>
    public delegate void WeekNumberRenderEventHandler(object sender, WeeknumberRenderEventArgs e);
    public delegate void WeekDayRenderEventHandler(object sender, WeekDayRenderEventArgs e);
    public delegate void MonthDayRenderEventHandler(object sender, MonthDayRenderEventArgs e);
    /// <summary>
    /// Handles painting of the background behind the week numbers.
    /// </summary>
    public delegate void WeekNumbersBackgroundEventHandler(object sender, WeekNumbersBackgroundRenderEventArgs e);
    /// <summary>
    /// Handles painting of the background behind the weekday names.
    /// </summary>
    public delegate void WeekDayBackgroundEventHandler(object sender, WeekDayBackgroundRenderEventArgs e);
    /// <summary>
    /// Handles drawing of a month image.
    /// </summary>
    public delegate void MonthImageRenderEventHandler(object sender, MonthImageRenderEventArgs e);
    public delegate void ImageListControlPanelEventHandler(object sender, ImageListControlPanelEventArgs e);

    #region Parts
    /// <summary>
    /// Fill of a part: Solid = StartColor, Transparent = nothing, Parent = the calendar's own
    /// background, Gradient = StartColor to EndColor; the two Transparency values are the alphas.
    /// </summary>
    public class BackgroundProperties
    {
        public object Parent { get; set; }
        public EStyle Style { get; set; } = EStyle.Transparent;
        public Color StartColor { get; set; } = Color.White;
        public Color EndColor { get; set; } = Color.Black;
        public GradientStyle Gradient { get; set; }
        public int TransparencyStartColor { get; set; } = 255;
        public int TransparencyEndColor { get; set; } = 255;
    }

    /// <summary>
    /// Frame of the calendar or of one of its parts; Transparency is the colour's alpha.
    /// </summary>
    public class BorderProperties
    {
        public object Parent { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int Transparency { get; set; } = 255;
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Look of a group of day cells (selected, hovered, trailing). An unset Font or ForeColor
    /// leaves the part's own.
    /// </summary>
    public class DayStyle
    {
        public BackgroundProperties Background { get; } = new BackgroundProperties();
        public BorderProperties Border { get; } = new BorderProperties();
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>
    /// A part of the calendar with text of its own; TextTransparency is the text's alpha.
    /// </summary>
    public class CalendarPart : DayStyle
    {
        public int TextTransparency { get; set; } = 255;
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// Space kept free around a text, to the left and right (Horizontal) and above and below (Vertical).
    /// </summary>
    public class PaddingProperties
    {
        public int Horizontal { get; set; }
        public int Vertical { get; set; }
    }

    /// <summary>
    /// The line naming the month (or the zoomed span), with the navigation arrows.
    /// </summary>
    public class HeaderProperties : CalendarPart
    {
        public HeaderAlign Align { get; set; } = HeaderAlign.Center;
        public Color HoverColor { get; set; } = Color.DarkGray;
        public PaddingProperties Padding { get; } = new PaddingProperties();
        public bool ShowNav { get; set; } = true;
    }

    /// <summary>
    /// The line below the month: Text, or when it is empty today's date as DateFormat says.
    /// </summary>
    public class FooterProperties : CalendarPart
    {
        public HeaderAlign Align { get; set; }
        public DateFormat DateFormat { get; set; }
        public Padding Padding { get; set; }
        public string Text { get; set; } = "";
    }

    /// <summary>
    /// The row of day names above the month.
    /// </summary>
    public class WeekDaysProperties : CalendarPart
    {
        public HeaderAlign Align { get; set; } = HeaderAlign.Center;
    }

    /// <summary>
    /// The column of week numbers left of the month; Padding is kept at each side of the numbers.
    /// </summary>
    public class WeeknumbersProperties : CalendarPart
    {
        public WeekNumberAlign Align { get; set; } = WeekNumberAlign.Center;
        public int Padding { get; set; }
    }

    /// <summary>
    /// The grid of days. Padding is kept around the grid, DaysPadding inside each cell.
    /// </summary>
    public class MonthDaysProperties : CalendarPart
    {
        public ContentAlignment Align { get; set; } = ContentAlignment.MiddleCenter;
        public PaddingProperties DaysPadding { get; } = new PaddingProperties();
        public DayStyle HoverStyle { get; } = new DayStyle();
        public bool MarkHover { get; set; }
        public bool MarkSaturday { get; set; }
        public bool MarkSelectedDay { get; set; } = true;
        public bool MarkSunday { get; set; }
        public bool MarkToday { get; set; }
        public Padding Padding { get; set; }
        public Color SaturdayColor { get; set; }
        public DayStyle SelectedDay { get; } = new DayStyle();
        public bool ShowTrailingDays { get; set; } = true;
        public Color SundayColor { get; set; }
        public Color TodayColor { get; set; }
        public DayStyle TrailingDays { get; } = new DayStyle();
    }

    /// <summary>
    /// An image for each month, painted where ImagePosition says while UseImages is set.
    /// </summary>
    public class MonthImagesProperties
    {
        public Image JanuaryImage { get; set; }
        public Image FebruaryImage { get; set; }
        public Image MarchImage { get; set; }
        public Image AprilImage { get; set; }
        public Image MayImage { get; set; }
        public Image JuneImage { get; set; }
        public Image JulyImage { get; set; }
        public Image AugustImage { get; set; }
        public Image SeptemberImage { get; set; }
        public Image OctoberImage { get; set; }
        public Image NovemberImage { get; set; }
        public Image DecemberImage { get; set; }
        public MonthImagePosition ImagePosition { get; set; }
        public int ImagesHeight { get; set; }
        public bool UseImages { get; set; }
    }

    /// <summary>
    /// The keys that steer the calendar while AllowKeyboardSteering is set, and the modifier that
    /// extends a range (SelectionMode.Multi).
    /// </summary>
    public class KeyboardProperties
    {
        public bool AllowKeyboardSteering { get; set; }
        public Keys Up { get; set; } = Keys.Up;
        public Keys Down { get; set; } = Keys.Down;
        public Keys Left { get; set; } = Keys.Left;
        public Keys Right { get; set; } = Keys.Right;
        public Keys Select { get; set; } = Keys.Space;
        public Keys GoToday { get; set; }
        public Keys NextMonth { get; set; }
        public Keys PrevMonth { get; set; }
        public Keys NavNext { get; set; }
        public Keys NavPrev { get; set; }
        public Keys NextYear { get; set; }
        public Keys PrevYear { get; set; }
        public Keys Zoomin { get; set; }
        public Keys ZoomOut { get; set; }
        public ExtendedSelection MultipleSelection { get; set; }
    }
    #endregion

    #region Event arguments
    /// <summary>
    /// What a render handler gets: where to draw, the part's bounds and its text. A handler that
    /// draws the part itself sets Handled, and the calendar then leaves the part alone.
    /// </summary>
    public class CalendarRenderEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public string Text { get; set; }
        public bool Handled { get; set; }
    }

    public class HeaderRenderEventArgs : CalendarRenderEventArgs { }
    public class FooterRenderEventArgs : CalendarRenderEventArgs { }
    public class WeekDayBackgroundRenderEventArgs : CalendarRenderEventArgs { }
    public class WeekNumbersBackgroundRenderEventArgs : CalendarRenderEventArgs { }
    public class WeekDayRenderEventArgs : CalendarRenderEventArgs { public DayOfWeek DayOfWeek { get; set; } }
    public class WeeknumberRenderEventArgs : CalendarRenderEventArgs { public int WeekNumber { get; set; } }
    public class MonthDayRenderEventArgs : CalendarRenderEventArgs { public DateTime Date { get; set; } }
    public class MonthRenderEventArgs : CalendarRenderEventArgs { public int Year { get; set; } public int Month { get; set; } }
    public class YearRenderEventArgs : CalendarRenderEventArgs { public int Year { get; set; } }
    /// <summary>
    /// Year is the first of the group's ten years.
    /// </summary>
    public class YearGroupRenderEventArgs : CalendarRenderEventArgs { public int Year { get; set; } }
    public class MonthImageRenderEventArgs : CalendarRenderEventArgs { public Image Image { get; set; } public int Month { get; set; } }

    public class ZoomEventArgs : EventArgs
    {
        public ViewMode OldView { get; set; }
        public ViewMode NewView { get; set; }
    }

    /// <summary>
    /// Date is the selected day; EndDate is the range's other end (the same day without a range).
    /// </summary>
    public class SelectDayEventArgs : EventArgs
    {
        public DateTime Date { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class ImageListControlPanelEventArgs : EventArgs { }
    #endregion
}
