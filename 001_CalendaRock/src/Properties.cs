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
    public delegate void FooterRenverEventHandler(object sender, FooterRenderEventArgs e);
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
}
