using System;
using System.Windows.Forms;

namespace CalendaRock
{
    #region enumerators
    /// <summary>
    /// Indecates how the calendar will 'jump' when the cursor key or wheel is pressed while a date is selected.
    /// None: No selection is possible.
    /// One : a single date can be selected.
    /// Multi: It actually means a date 'range', with start and end date.
    /// </summary>
    public enum SelectionMode
    {
        /// <summary>
        /// No selection is possible.
        /// </summary>
        None,
        /// <summary>
        /// a single date can be selected.
        /// </summary>
        One,
        /// <summary>
        /// It actually means a date 'range', with start and end date.
        /// </summary>
        Multi
    }

    /// <summary>
    /// Zoom mode.
    /// </summary>
    public enum ViewMode
    {
        /// <summary>
        /// The standard zoom mode.
        /// </summary>
        Month,

        /// <summary>
        /// The next zoom level.
        /// </summary>
        Year,

        /// <summary>
        /// The item with the highest zoom level.
        /// </summary>
        TwelveYears,

        /// <summary>
        /// Just the hides the monthHeader and week numbers.
        /// </summary>
        HundredTwentyYears
    }

    /// <summary>
    /// Indicates the side (right of left) of the calendar where the user interface for navigating through the calendar should appear.
    /// Right: on the right side of the calendar.
    /// Left: at the left side of the calendar.
    /// </summary>
    public enum NavigationPos
    {
        /// <summary>
        /// the navigation user interface should appear  on the left side of the calendar.
        /// </summary>
        Left,

        /// <summary>
        /// at the right side of the calendar.
        /// </summary>
        Right
    }

    /// <summary>
    /// Determines how (or if) a selection can be extended by keyboard and mouse
    /// </summary>
    public enum ExtendedSelection
    {
        /// <summary>
        /// No extended selection.
        /// </summary>
        None,

        /// <summary>
        /// Make selection by dragging the mouse.
        /// </summary>
        Shift,

        /// <summary>
        /// Make selection by left clicking the mousebutton.
        /// </summary>
        Ctrl,
        /// <summary>
        /// Show current month selectable days
        /// </summary>
        Alt
    }

    /// <summary>
    /// Determines where a image should be painted.
    /// Top: Just aside (and above its upper edge) the month.
    /// CalendarBackground: On the background of the whole calendar.
    /// MonthBackground: On the background of a single month.
    /// </summary>
    public enum MonthImagePosition
    {
        /// <summary>
        /// Just aside (and above its upper edge) the month.
        /// </summary>
        Top,
        /// <summary>
        /// On the background of the whole calendar.
        /// </summary>
        CalendarBackground,

        /// <summary>
        /// On the background of a single month.
        /// </summary>
        MonthBackground
    }

    /// <summary>
    /// Indicates how a coloured background should be painted.
    /// Solid: Plain
    /// Transparent: Transparent.
    /// Parent: Behind the background.
    /// Gradient: Gradient.
    /// </summary>
    public enum EStyle
    {
        /// <summary>
        /// Plain
        /// </summary>
        Solid,
        /// <summary>
        /// Transparent.
        /// </summary>
        Transparent,
        /// <summary>
        /// Behind the background.
        /// </summary>
        Parent,
        /// <summary>
        /// Gradient.
        /// </summary>
        Gradient
    }

    /// <summary>
    /// Gradientstyle to fill (part of) the background of items.
    /// </summary>
    public enum GradientStyle
    {
        /// <summary>
        /// From top to bottom
        /// </summary>
        Vertical,
        /// <summary>
        /// From left to right
        /// </summary>
        Horizontal,
        /// <summary>
        /// Forward diagonal
        /// </summary>
        ForwardDiagonal,
        /// <summary>
        /// Backward diagonal
        /// </summary>
        BackwardDiagonal
    }

    /// <summary>
    /// How the footer shows today's date when it has no text of its own.
    /// </summary>
    public enum DateFormat
    {
        /// <summary>
        /// The culture's short date pattern.
        /// </summary>
        Short,
        /// <summary>
        /// The culture's long date pattern.
        /// </summary>
        Long
    }

    /// <summary>
    /// Determines the alignment of the headertext.
    /// </summary>
    public enum HeaderAlign
    {
        /// <summary>
        /// The windowheader is placed at the left side of the control, next to the navigation buttons.
        /// </summary>
        Left,
        /// <summary>
        /// The windowheader is centered horizontally in the control.
        /// </summary>
        Center,
        /// <summary>
        /// The windowheader is placed at the right side of the control, next to the navigation buttons.
        /// </summary>
        Right
    }

    /// <summary>
    /// Indicates the alignment (vertical position) of the weeknumbers (if shown).
    /// </summary>
    public enum WeekNumberAlign
    {
        /// <summary>
        /// The week numbers will be placed above the middle of the line it belongs to.
        /// </summary>
        Top,
        /// <summary>
        /// The week numbers will be placed in the middle of the line it belongs to.
        /// </summary>
        Center,
        /// <summary>
        /// The week numbers will be placed below the middle of the line it belongs to;
        /// the bottom of the text will be right above the contents.
        /// </summary>
        Bottom
    }
    #endregion

    #region Structures
    /// <summary>
    /// Signature of a Windows hook callback: nCode, wParam and lParam are passed through from the
    /// hook chain, and the int result is returned to it.
    /// </summary>
    internal delegate int HookProc(int nCode, int wParam, IntPtr lParam);

    /// <summary>
    /// Locates a day cell in the month grid by row and column index, rather than by date.
    /// </summary>
    public struct SelectedDay
    {
        /// <summary>
        /// Row of the grid the selected day sits in.
        /// </summary>
        public int Row;
        /// <summary>
        /// Column of the cell within that row.
        /// </summary>
        public int Cell;
    }

    /// <summary>
    /// Describes one day as displayed in a month grid, including days that spill over from the
    /// previous or next month.
    /// </summary>
    public struct WeekDayItem
    {
        /// <summary>
        /// The year the item represents.
        /// </summary>
        public int Year;
        /// <summary>
        /// The month the item represents.
        /// </summary>
        public int Month;
        /// <summary>
        /// The day-number (of the month) the item represents
        /// </summary>
        public int Day;
        /// <summary>
        /// If True then the item belongs to the previous or next month; if false to the current month.
        /// </summary>
        public bool TrailingDay;
        /// <summary>
        /// The day of the week.
        /// </summary>
        public DayOfWeek WeekDay;
    }
    #endregion

}
