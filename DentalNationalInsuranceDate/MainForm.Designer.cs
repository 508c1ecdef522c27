namespace DentalNationalInsuranceDate
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gbDENIPparam = new System.Windows.Forms.GroupBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblRock = new System.Windows.Forms.Label();
            this.calRock = new CalendaRock.Calendar();
            this.cbAttendanceLastEvent = new System.Windows.Forms.ComboBox();
            this.lblAttendanceLastEvent = new System.Windows.Forms.Label();
            this.cbAttendance = new System.Windows.Forms.ComboBox();
            this.lblAttendance = new System.Windows.Forms.Label();
            this.gbDENIPresult = new System.Windows.Forms.GroupBox();
            this.txtLastDate = new System.Windows.Forms.TextBox();
            this.lblLastDate = new System.Windows.Forms.Label();
            this.txtFirstDate = new System.Windows.Forms.TextBox();
            this.lblFirstDate = new System.Windows.Forms.Label();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.pnlSumma1 = new System.Windows.Forms.Panel();
            this.btnSave2Db = new System.Windows.Forms.Button();
            this.txtUPT23 = new System.Windows.Forms.TextBox();
            this.lblUPT23 = new System.Windows.Forms.Label();
            this.txtUPT22 = new System.Windows.Forms.TextBox();
            this.lblUPT22 = new System.Windows.Forms.Label();
            this.txtUPT21 = new System.Windows.Forms.TextBox();
            this.lblUPT21 = new System.Windows.Forms.Label();
            this.txtUPT13 = new System.Windows.Forms.TextBox();
            this.lblUPT13 = new System.Windows.Forms.Label();
            this.txtUPT12 = new System.Windows.Forms.TextBox();
            this.lblUPT12 = new System.Windows.Forms.Label();
            this.txtBEVaUPT11 = new System.Windows.Forms.TextBox();
            this.lblBEVaUPT11 = new System.Windows.Forms.Label();
            this.txtAIT = new System.Windows.Forms.TextBox();
            this.lblAIT = new System.Windows.Forms.Label();
            this.gbLang = new System.Windows.Forms.GroupBox();
            this.pictureBoxGer = new System.Windows.Forms.PictureBox();
            this.pictureBoxEng = new System.Windows.Forms.PictureBox();
            this.pnlSumma2 = new System.Windows.Forms.Panel();
            this.gbDENIPparam.SuspendLayout();
            this.gbDENIPresult.SuspendLayout();
            this.gbDetails.SuspendLayout();
            this.gbLang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEng)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDENIPparam
            // 
            this.gbDENIPparam.BackColor = System.Drawing.Color.Transparent;
            this.gbDENIPparam.Controls.Add(this.btnCalculate);
            this.gbDENIPparam.Controls.Add(this.lblRock);
            this.gbDENIPparam.Controls.Add(this.calRock);
            this.gbDENIPparam.Controls.Add(this.cbAttendanceLastEvent);
            this.gbDENIPparam.Controls.Add(this.lblAttendanceLastEvent);
            this.gbDENIPparam.Controls.Add(this.cbAttendance);
            this.gbDENIPparam.Controls.Add(this.lblAttendance);
            this.gbDENIPparam.Location = new System.Drawing.Point(12, 12);
            this.gbDENIPparam.Name = "gbDENIPparam";
            this.gbDENIPparam.Size = new System.Drawing.Size(330, 420);
            this.gbDENIPparam.TabIndex = 0;
            this.gbDENIPparam.TabStop = false;
            this.gbDENIPparam.Text = "groupBox1";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Enabled = false;
            this.btnCalculate.Location = new System.Drawing.Point(202, 382);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 30);
            this.btnCalculate.TabIndex = 6;
            this.btnCalculate.Text = "button1";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblRock
            // 
            this.lblRock.AutoSize = true;
            this.lblRock.Location = new System.Drawing.Point(17, 86);
            this.lblRock.Name = "lblRock";
            this.lblRock.Size = new System.Drawing.Size(35, 13);
            this.lblRock.TabIndex = 4;
            this.lblRock.Text = "label3";
            // 
            // calRock
            // 
            this.calRock.Border.BorderColor = System.Drawing.Color.Black;
            this.calRock.Border.Parent = this.calRock;
            this.calRock.Border.Transparency = 255;
            this.calRock.Border.Visible = false;
            this.calRock.CanSelectTrailingDates = true;
            this.calRock.Culture = new System.Globalization.CultureInfo("hu-HU");
            this.calRock.FirstDayOfWeek = System.Windows.Forms.Day.Default;
            this.calRock.Footer.Align = CalendaRock.HeaderAlign.Left;
            this.calRock.Footer.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.Footer.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.Footer.Background.Parent = this.calRock.Footer;
            this.calRock.Footer.Background.StartColor = System.Drawing.Color.White;
            this.calRock.Footer.Background.Style = CalendaRock.EStyle.Transparent;
            this.calRock.Footer.Background.TransparencyEndColor = 255;
            this.calRock.Footer.Background.TransparencyStartColor = 255;
            this.calRock.Footer.Border.BorderColor = System.Drawing.Color.White;
            this.calRock.Footer.Border.Parent = this.calRock.Footer;
            this.calRock.Footer.Border.Transparency = 255;
            this.calRock.Footer.Border.Visible = false;
            this.calRock.Footer.DateFormat = CalendaRock.DateFormat.Long;
            this.calRock.Footer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.calRock.Footer.ForeColor = System.Drawing.Color.Blue;
            this.calRock.Footer.Padding = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.calRock.Footer.Text = "";
            this.calRock.Footer.TextTransparency = 255;
            this.calRock.Footer.Visible = false;
            this.calRock.Header.Align = CalendaRock.HeaderAlign.Center;
            this.calRock.Header.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.Header.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.Header.Background.Parent = this.calRock.Header;
            this.calRock.Header.Background.StartColor = System.Drawing.Color.White;
            this.calRock.Header.Background.Style = CalendaRock.EStyle.Transparent;
            this.calRock.Header.Background.TransparencyEndColor = 255;
            this.calRock.Header.Background.TransparencyStartColor = 255;
            this.calRock.Header.Border.BorderColor = System.Drawing.Color.Black;
            this.calRock.Header.Border.Parent = this.calRock.Header;
            this.calRock.Header.Border.Transparency = 255;
            this.calRock.Header.Border.Visible = false;
            this.calRock.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.calRock.Header.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            this.calRock.Header.HoverColor = System.Drawing.Color.DarkGray;
            this.calRock.Header.Padding.Horizontal = 10;
            this.calRock.Header.Padding.Vertical = 6;
            this.calRock.Header.ShowNav = true;
            this.calRock.Header.TextTransparency = 255;
            this.calRock.Header.Visible = true;
            this.calRock.ImageList = null;
            this.calRock.Keyboard.AllowKeyboardSteering = true;
            this.calRock.Keyboard.Down = System.Windows.Forms.Keys.Down;
            this.calRock.Keyboard.GoToday = System.Windows.Forms.Keys.F12;
            this.calRock.Keyboard.Left = System.Windows.Forms.Keys.Left;
            this.calRock.Keyboard.MultipleSelection = CalendaRock.ExtendedSelection.Shift;
            this.calRock.Keyboard.NavNext = System.Windows.Forms.Keys.Insert;
            this.calRock.Keyboard.NavPrev = System.Windows.Forms.Keys.Delete;
            this.calRock.Keyboard.NextMonth = System.Windows.Forms.Keys.Home;
            this.calRock.Keyboard.NextYear = System.Windows.Forms.Keys.Prior;
            this.calRock.Keyboard.PrevMonth = System.Windows.Forms.Keys.End;
            this.calRock.Keyboard.PrevYear = System.Windows.Forms.Keys.Next;
            this.calRock.Keyboard.Right = System.Windows.Forms.Keys.Right;
            this.calRock.Keyboard.Select = System.Windows.Forms.Keys.Space;
            this.calRock.Keyboard.Up = System.Windows.Forms.Keys.Up;
            this.calRock.Keyboard.Zoomin = System.Windows.Forms.Keys.Subtract;
            this.calRock.Keyboard.ZoomOut = System.Windows.Forms.Keys.Add;
            this.calRock.Location = new System.Drawing.Point(20, 102);
            this.calRock.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.calRock.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.calRock.MonthDays.Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.calRock.MonthDays.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.MonthDays.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.MonthDays.Background.Parent = this.calRock.MonthDays;
            this.calRock.MonthDays.Background.StartColor = System.Drawing.Color.White;
            this.calRock.MonthDays.Background.Style = CalendaRock.EStyle.Transparent;
            this.calRock.MonthDays.Background.TransparencyEndColor = 255;
            this.calRock.MonthDays.Background.TransparencyStartColor = 255;
            this.calRock.MonthDays.Border.BorderColor = System.Drawing.Color.Black;
            this.calRock.MonthDays.Border.Parent = this.calRock.MonthDays;
            this.calRock.MonthDays.Border.Transparency = 255;
            this.calRock.MonthDays.Border.Visible = false;
            this.calRock.MonthDays.DaysPadding.Horizontal = 2;
            this.calRock.MonthDays.DaysPadding.Vertical = 2;
            this.calRock.MonthDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.calRock.MonthDays.ForeColor = System.Drawing.Color.Black;
            this.calRock.MonthDays.HoverStyle.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.MonthDays.HoverStyle.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.MonthDays.HoverStyle.Background.Parent = this.calRock.MonthDays.HoverStyle;
            this.calRock.MonthDays.HoverStyle.Background.StartColor = System.Drawing.Color.Blue;
            this.calRock.MonthDays.HoverStyle.Background.Style = CalendaRock.EStyle.Solid;
            this.calRock.MonthDays.HoverStyle.Background.TransparencyEndColor = 255;
            this.calRock.MonthDays.HoverStyle.Background.TransparencyStartColor = 128;
            this.calRock.MonthDays.HoverStyle.Border.BorderColor = System.Drawing.Color.DarkBlue;
            this.calRock.MonthDays.HoverStyle.Border.Parent = this.calRock.MonthDays.HoverStyle;
            this.calRock.MonthDays.HoverStyle.Border.Transparency = 128;
            this.calRock.MonthDays.HoverStyle.Border.Visible = true;
            this.calRock.MonthDays.MarkHover = true;
            this.calRock.MonthDays.MarkSaturday = false;
            this.calRock.MonthDays.MarkSelectedDay = true;
            this.calRock.MonthDays.MarkSunday = true;
            this.calRock.MonthDays.MarkToday = true;
            this.calRock.MonthDays.Padding = new System.Windows.Forms.Padding(2);
            this.calRock.MonthDays.SaturdayColor = System.Drawing.Color.DarkGoldenrod;
            this.calRock.MonthDays.SelectedDay.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.MonthDays.SelectedDay.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.MonthDays.SelectedDay.Background.Parent = this.calRock.MonthDays.SelectedDay;
            this.calRock.MonthDays.SelectedDay.Background.StartColor = System.Drawing.Color.FromArgb(230, 222, 185);
            this.calRock.MonthDays.SelectedDay.Background.Style = CalendaRock.EStyle.Solid;
            this.calRock.MonthDays.SelectedDay.Background.TransparencyEndColor = 255;
            this.calRock.MonthDays.SelectedDay.Background.TransparencyStartColor = 255;
            this.calRock.MonthDays.SelectedDay.Border.BorderColor = System.Drawing.Color.White;
            this.calRock.MonthDays.SelectedDay.Border.Parent = this.calRock.MonthDays.SelectedDay;
            this.calRock.MonthDays.SelectedDay.Border.Transparency = 255;
            this.calRock.MonthDays.SelectedDay.Border.Visible = false;
            this.calRock.MonthDays.SelectedDay.Font = new System.Drawing.Font("Tahoma", 9F);
            this.calRock.MonthDays.SelectedDay.ForeColor = System.Drawing.Color.Black;
            this.calRock.MonthDays.ShowTrailingDays = true;
            this.calRock.MonthDays.SundayColor = System.Drawing.Color.Red;
            this.calRock.MonthDays.TextTransparency = 255;
            this.calRock.MonthDays.TodayColor = System.Drawing.Color.Blue;
            this.calRock.MonthDays.TrailingDays.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.MonthDays.TrailingDays.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.MonthDays.TrailingDays.Background.Parent = this.calRock.MonthDays.TrailingDays;
            this.calRock.MonthDays.TrailingDays.Background.StartColor = System.Drawing.Color.White;
            this.calRock.MonthDays.TrailingDays.Background.Style = CalendaRock.EStyle.Transparent;
            this.calRock.MonthDays.TrailingDays.Background.TransparencyEndColor = 255;
            this.calRock.MonthDays.TrailingDays.Background.TransparencyStartColor = 255;
            this.calRock.MonthDays.TrailingDays.Border.BorderColor = System.Drawing.Color.White;
            this.calRock.MonthDays.TrailingDays.Border.Parent = this.calRock.MonthDays.TrailingDays;
            this.calRock.MonthDays.TrailingDays.Border.Transparency = 255;
            this.calRock.MonthDays.TrailingDays.Border.Visible = false;
            this.calRock.MonthDays.TrailingDays.Font = new System.Drawing.Font("Tahoma", 9F);
            this.calRock.MonthDays.TrailingDays.ForeColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.calRock.MonthImages.AprilImage = null;
            this.calRock.MonthImages.AugustImage = null;
            this.calRock.MonthImages.DecemberImage = null;
            this.calRock.MonthImages.FebruaryImage = null;
            this.calRock.MonthImages.ImagePosition = CalendaRock.MonthImagePosition.Top;
            this.calRock.MonthImages.ImagesHeight = 68;
            this.calRock.MonthImages.JanuaryImage = null;
            this.calRock.MonthImages.JulyImage = null;
            this.calRock.MonthImages.JuneImage = null;
            this.calRock.MonthImages.MarchImage = null;
            this.calRock.MonthImages.MayImage = null;
            this.calRock.MonthImages.NovemberImage = null;
            this.calRock.MonthImages.OctoberImage = null;
            this.calRock.MonthImages.SeptemberImage = null;
            this.calRock.MonthImages.UseImages = false;
            this.calRock.Name = "calRock";
            this.calRock.OnlyMonthMode = false;
            this.calRock.SelectedDate = new System.DateTime(0L);
            this.calRock.SelectionMode = CalendaRock.SelectionMode.One;
            this.calRock.Size = new System.Drawing.Size(299, 265);
            this.calRock.StartWithZoom = CalendaRock.ViewMode.Month;
            this.calRock.TabIndex = 5;
            this.calRock.WeekDays.Align = CalendaRock.HeaderAlign.Center;
            this.calRock.WeekDays.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.WeekDays.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.WeekDays.Background.Parent = this.calRock.WeekDays;
            this.calRock.WeekDays.Background.StartColor = System.Drawing.Color.White;
            this.calRock.WeekDays.Background.Style = CalendaRock.EStyle.Transparent;
            this.calRock.WeekDays.Background.TransparencyEndColor = 255;
            this.calRock.WeekDays.Background.TransparencyStartColor = 255;
            this.calRock.WeekDays.Border.BorderColor = System.Drawing.Color.Black;
            this.calRock.WeekDays.Border.Parent = this.calRock.WeekDays;
            this.calRock.WeekDays.Border.Transparency = 255;
            this.calRock.WeekDays.Border.Visible = true;
            this.calRock.WeekDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.calRock.WeekDays.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            this.calRock.WeekDays.TextTransparency = 255;
            this.calRock.WeekDays.Visible = true;
            this.calRock.Weeknumbers.Align = CalendaRock.WeekNumberAlign.Center;
            this.calRock.Weeknumbers.Background.EndColor = System.Drawing.Color.Black;
            this.calRock.Weeknumbers.Background.Gradient = CalendaRock.GradientStyle.Vertical;
            this.calRock.Weeknumbers.Background.Parent = this.calRock.Weeknumbers;
            this.calRock.Weeknumbers.Background.StartColor = System.Drawing.Color.White;
            this.calRock.Weeknumbers.Background.Style = CalendaRock.EStyle.Transparent;
            this.calRock.Weeknumbers.Background.TransparencyEndColor = 255;
            this.calRock.Weeknumbers.Background.TransparencyStartColor = 255;
            this.calRock.Weeknumbers.Border.BorderColor = System.Drawing.Color.Black;
            this.calRock.Weeknumbers.Border.Parent = this.calRock.Weeknumbers;
            this.calRock.Weeknumbers.Border.Transparency = 255;
            this.calRock.Weeknumbers.Border.Visible = true;
            this.calRock.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.calRock.Weeknumbers.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            this.calRock.Weeknumbers.Padding = 5;
            this.calRock.Weeknumbers.TextTransparency = 255;
            this.calRock.Weeknumbers.Visible = true;
            // 
            // cbAttendanceLastEvent
            // 
            this.cbAttendanceLastEvent.FormattingEnabled = true;
            this.cbAttendanceLastEvent.Location = new System.Drawing.Point(177, 47);
            this.cbAttendanceLastEvent.Name = "cbAttendanceLastEvent";
            this.cbAttendanceLastEvent.Size = new System.Drawing.Size(142, 21);
            this.cbAttendanceLastEvent.TabIndex = 3;
            this.cbAttendanceLastEvent.SelectedIndexChanged += new System.EventHandler(this.cbAttendanceLastEvent_SelectedIndexChanged);
            // 
            // lblAttendanceLastEvent
            // 
            this.lblAttendanceLastEvent.AutoSize = true;
            this.lblAttendanceLastEvent.Location = new System.Drawing.Point(174, 31);
            this.lblAttendanceLastEvent.Name = "lblAttendanceLastEvent";
            this.lblAttendanceLastEvent.Size = new System.Drawing.Size(35, 13);
            this.lblAttendanceLastEvent.TabIndex = 2;
            this.lblAttendanceLastEvent.Text = "label2";
            // 
            // cbAttendance
            // 
            this.cbAttendance.FormattingEnabled = true;
            this.cbAttendance.Location = new System.Drawing.Point(20, 47);
            this.cbAttendance.Name = "cbAttendance";
            this.cbAttendance.Size = new System.Drawing.Size(121, 21);
            this.cbAttendance.TabIndex = 1;
            this.cbAttendance.SelectedIndexChanged += new System.EventHandler(this.cbAttendance_SelectedIndexChanged);
            // 
            // lblAttendance
            // 
            this.lblAttendance.AutoSize = true;
            this.lblAttendance.Location = new System.Drawing.Point(17, 31);
            this.lblAttendance.Name = "lblAttendance";
            this.lblAttendance.Size = new System.Drawing.Size(35, 13);
            this.lblAttendance.TabIndex = 0;
            this.lblAttendance.Text = "label1";
            // 
            // gbDENIPresult
            // 
            this.gbDENIPresult.BackColor = System.Drawing.Color.Transparent;
            this.gbDENIPresult.Controls.Add(this.txtLastDate);
            this.gbDENIPresult.Controls.Add(this.lblLastDate);
            this.gbDENIPresult.Controls.Add(this.txtFirstDate);
            this.gbDENIPresult.Controls.Add(this.lblFirstDate);
            this.gbDENIPresult.Location = new System.Drawing.Point(12, 438);
            this.gbDENIPresult.Name = "gbDENIPresult";
            this.gbDENIPresult.Size = new System.Drawing.Size(330, 91);
            this.gbDENIPresult.TabIndex = 1;
            this.gbDENIPresult.TabStop = false;
            this.gbDENIPresult.Text = "groupBox2";
            // 
            // txtLastDate
            // 
            this.txtLastDate.Enabled = false;
            this.txtLastDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtLastDate.Location = new System.Drawing.Point(132, 57);
            this.txtLastDate.Name = "txtLastDate";
            this.txtLastDate.Size = new System.Drawing.Size(187, 23);
            this.txtLastDate.TabIndex = 3;
            // 
            // lblLastDate
            // 
            this.lblLastDate.AutoSize = true;
            this.lblLastDate.Location = new System.Drawing.Point(6, 62);
            this.lblLastDate.Name = "lblLastDate";
            this.lblLastDate.Size = new System.Drawing.Size(35, 13);
            this.lblLastDate.TabIndex = 2;
            this.lblLastDate.Text = "label5";
            // 
            // txtFirstDate
            // 
            this.txtFirstDate.Enabled = false;
            this.txtFirstDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFirstDate.Location = new System.Drawing.Point(132, 28);
            this.txtFirstDate.Name = "txtFirstDate";
            this.txtFirstDate.Size = new System.Drawing.Size(187, 23);
            this.txtFirstDate.TabIndex = 1;
            // 
            // lblFirstDate
            // 
            this.lblFirstDate.AutoSize = true;
            this.lblFirstDate.Location = new System.Drawing.Point(6, 31);
            this.lblFirstDate.Name = "lblFirstDate";
            this.lblFirstDate.Size = new System.Drawing.Size(35, 13);
            this.lblFirstDate.TabIndex = 0;
            this.lblFirstDate.Text = "label4";
            // 
            // gbDetails
            // 
            this.gbDetails.BackColor = System.Drawing.Color.Transparent;
            this.gbDetails.Controls.Add(this.pnlSumma2);
            this.gbDetails.Controls.Add(this.pnlSumma1);
            this.gbDetails.Controls.Add(this.btnSave2Db);
            this.gbDetails.Controls.Add(this.txtUPT23);
            this.gbDetails.Controls.Add(this.lblUPT23);
            this.gbDetails.Controls.Add(this.txtUPT22);
            this.gbDetails.Controls.Add(this.lblUPT22);
            this.gbDetails.Controls.Add(this.txtUPT21);
            this.gbDetails.Controls.Add(this.lblUPT21);
            this.gbDetails.Controls.Add(this.txtUPT13);
            this.gbDetails.Controls.Add(this.lblUPT13);
            this.gbDetails.Controls.Add(this.txtUPT12);
            this.gbDetails.Controls.Add(this.lblUPT12);
            this.gbDetails.Controls.Add(this.txtBEVaUPT11);
            this.gbDetails.Controls.Add(this.lblBEVaUPT11);
            this.gbDetails.Controls.Add(this.txtAIT);
            this.gbDetails.Controls.Add(this.lblAIT);
            this.gbDetails.Location = new System.Drawing.Point(348, 12);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(279, 420);
            this.gbDetails.TabIndex = 2;
            this.gbDetails.TabStop = false;
            this.gbDetails.Text = "groupBox3";
            // 
            // pnlSumma1
            // 
            this.pnlSumma1.BackColor = System.Drawing.Color.Maroon;
            this.pnlSumma1.Location = new System.Drawing.Point(9, 182);
            this.pnlSumma1.Name = "pnlSumma1";
            this.pnlSumma1.Size = new System.Drawing.Size(258, 5);
            this.pnlSumma1.TabIndex = 8;
            // 
            // btnSave2Db
            // 
            this.btnSave2Db.Location = new System.Drawing.Point(167, 382);
            this.btnSave2Db.Name = "btnSave2Db";
            this.btnSave2Db.Size = new System.Drawing.Size(100, 30);
            this.btnSave2Db.TabIndex = 16;
            this.btnSave2Db.Text = "button2";
            this.btnSave2Db.UseVisualStyleBackColor = true;
            this.btnSave2Db.Visible = false;
            this.btnSave2Db.Click += new System.EventHandler(this.btnSave2Db_Click);
            // 
            // txtUPT23
            // 
            this.txtUPT23.BackColor = System.Drawing.SystemColors.Info;
            this.txtUPT23.Enabled = false;
            this.txtUPT23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUPT23.Location = new System.Drawing.Point(9, 314);
            this.txtUPT23.Name = "txtUPT23";
            this.txtUPT23.Size = new System.Drawing.Size(258, 23);
            this.txtUPT23.TabIndex = 14;
            // 
            // lblUPT23
            // 
            this.lblUPT23.AutoSize = true;
            this.lblUPT23.Location = new System.Drawing.Point(6, 298);
            this.lblUPT23.Name = "lblUPT23";
            this.lblUPT23.Size = new System.Drawing.Size(41, 13);
            this.lblUPT23.TabIndex = 13;
            this.lblUPT23.Text = "label12";
            // 
            // txtUPT22
            // 
            this.txtUPT22.Enabled = false;
            this.txtUPT22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUPT22.Location = new System.Drawing.Point(9, 264);
            this.txtUPT22.Name = "txtUPT22";
            this.txtUPT22.Size = new System.Drawing.Size(123, 23);
            this.txtUPT22.TabIndex = 12;
            // 
            // lblUPT22
            // 
            this.lblUPT22.AutoSize = true;
            this.lblUPT22.Location = new System.Drawing.Point(6, 248);
            this.lblUPT22.Name = "lblUPT22";
            this.lblUPT22.Size = new System.Drawing.Size(41, 13);
            this.lblUPT22.TabIndex = 11;
            this.lblUPT22.Text = "label11";
            // 
            // txtUPT21
            // 
            this.txtUPT21.BackColor = System.Drawing.SystemColors.Info;
            this.txtUPT21.Enabled = false;
            this.txtUPT21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUPT21.Location = new System.Drawing.Point(9, 214);
            this.txtUPT21.Name = "txtUPT21";
            this.txtUPT21.Size = new System.Drawing.Size(258, 23);
            this.txtUPT21.TabIndex = 10;
            // 
            // lblUPT21
            // 
            this.lblUPT21.AutoSize = true;
            this.lblUPT21.Location = new System.Drawing.Point(6, 198);
            this.lblUPT21.Name = "lblUPT21";
            this.lblUPT21.Size = new System.Drawing.Size(41, 13);
            this.lblUPT21.TabIndex = 9;
            this.lblUPT21.Text = "label10";
            // 
            // txtUPT13
            // 
            this.txtUPT13.Enabled = false;
            this.txtUPT13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUPT13.Location = new System.Drawing.Point(9, 147);
            this.txtUPT13.Name = "txtUPT13";
            this.txtUPT13.Size = new System.Drawing.Size(123, 23);
            this.txtUPT13.TabIndex = 7;
            // 
            // lblUPT13
            // 
            this.lblUPT13.AutoSize = true;
            this.lblUPT13.Location = new System.Drawing.Point(6, 131);
            this.lblUPT13.Name = "lblUPT13";
            this.lblUPT13.Size = new System.Drawing.Size(35, 13);
            this.lblUPT13.TabIndex = 6;
            this.lblUPT13.Text = "label9";
            // 
            // txtUPT12
            // 
            this.txtUPT12.Enabled = false;
            this.txtUPT12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUPT12.Location = new System.Drawing.Point(9, 97);
            this.txtUPT12.Name = "txtUPT12";
            this.txtUPT12.Size = new System.Drawing.Size(123, 23);
            this.txtUPT12.TabIndex = 5;
            // 
            // lblUPT12
            // 
            this.lblUPT12.AutoSize = true;
            this.lblUPT12.Location = new System.Drawing.Point(6, 81);
            this.lblUPT12.Name = "lblUPT12";
            this.lblUPT12.Size = new System.Drawing.Size(35, 13);
            this.lblUPT12.TabIndex = 4;
            this.lblUPT12.Text = "label8";
            // 
            // txtBEVaUPT11
            // 
            this.txtBEVaUPT11.Enabled = false;
            this.txtBEVaUPT11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtBEVaUPT11.Location = new System.Drawing.Point(144, 48);
            this.txtBEVaUPT11.Name = "txtBEVaUPT11";
            this.txtBEVaUPT11.Size = new System.Drawing.Size(123, 23);
            this.txtBEVaUPT11.TabIndex = 3;
            // 
            // lblBEVaUPT11
            // 
            this.lblBEVaUPT11.AutoSize = true;
            this.lblBEVaUPT11.Location = new System.Drawing.Point(141, 31);
            this.lblBEVaUPT11.Name = "lblBEVaUPT11";
            this.lblBEVaUPT11.Size = new System.Drawing.Size(35, 13);
            this.lblBEVaUPT11.TabIndex = 2;
            this.lblBEVaUPT11.Text = "label7";
            // 
            // txtAIT
            // 
            this.txtAIT.Enabled = false;
            this.txtAIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAIT.Location = new System.Drawing.Point(9, 48);
            this.txtAIT.Name = "txtAIT";
            this.txtAIT.Size = new System.Drawing.Size(123, 23);
            this.txtAIT.TabIndex = 1;
            // 
            // lblAIT
            // 
            this.lblAIT.AutoSize = true;
            this.lblAIT.Location = new System.Drawing.Point(6, 31);
            this.lblAIT.Name = "lblAIT";
            this.lblAIT.Size = new System.Drawing.Size(35, 13);
            this.lblAIT.TabIndex = 0;
            this.lblAIT.Text = "label6";
            // 
            // gbLang
            // 
            this.gbLang.BackColor = System.Drawing.Color.Transparent;
            this.gbLang.Controls.Add(this.pictureBoxGer);
            this.gbLang.Controls.Add(this.pictureBoxEng);
            this.gbLang.Location = new System.Drawing.Point(515, 438);
            this.gbLang.Name = "gbLang";
            this.gbLang.Size = new System.Drawing.Size(112, 91);
            this.gbLang.TabIndex = 3;
            this.gbLang.TabStop = false;
            this.gbLang.Text = "groupBox4";
            // 
            // pictureBoxGer
            // 
            this.pictureBoxGer.Image = global::DentalNationalInsuranceDate.Properties.Resources.german;
            this.pictureBoxGer.Location = new System.Drawing.Point(66, 31);
            this.pictureBoxGer.Name = "pictureBoxGer";
            this.pictureBoxGer.Size = new System.Drawing.Size(34, 20);
            this.pictureBoxGer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxGer.TabIndex = 9;
            this.pictureBoxGer.TabStop = false;
            this.pictureBoxGer.Click += new System.EventHandler(this.pictureBoxGer_Click);
            // 
            // pictureBoxEng
            // 
            this.pictureBoxEng.Image = global::DentalNationalInsuranceDate.Properties.Resources.usa;
            this.pictureBoxEng.Location = new System.Drawing.Point(6, 31);
            this.pictureBoxEng.Name = "pictureBoxEng";
            this.pictureBoxEng.Size = new System.Drawing.Size(34, 20);
            this.pictureBoxEng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEng.TabIndex = 8;
            this.pictureBoxEng.TabStop = false;
            this.pictureBoxEng.Click += new System.EventHandler(this.pictureBoxEng_Click);
            // 
            // pnlSumma2
            // 
            this.pnlSumma2.BackColor = System.Drawing.Color.Maroon;
            this.pnlSumma2.Location = new System.Drawing.Point(9, 348);
            this.pnlSumma2.Name = "pnlSumma2";
            this.pnlSumma2.Size = new System.Drawing.Size(258, 5);
            this.pnlSumma2.TabIndex = 15;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = global::DentalNationalInsuranceDate.Properties.Resources.dentalNatInsPlanLogo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(638, 537);
            this.Controls.Add(this.gbLang);
            this.Controls.Add(this.gbDetails);
            this.Controls.Add(this.gbDENIPresult);
            this.Controls.Add(this.gbDENIPparam);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.gbDENIPparam.ResumeLayout(false);
            this.gbDENIPparam.PerformLayout();
            this.gbDENIPresult.ResumeLayout(false);
            this.gbDENIPresult.PerformLayout();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.gbLang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEng)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbDENIPparam;
        private System.Windows.Forms.ComboBox cbAttendanceLastEvent;
        private System.Windows.Forms.Label lblAttendanceLastEvent;
        private System.Windows.Forms.ComboBox cbAttendance;
        private System.Windows.Forms.Label lblAttendance;
        private System.Windows.Forms.Label lblRock;
        private CalendaRock.Calendar calRock;
        private System.Windows.Forms.GroupBox gbDENIPresult;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.TextBox txtLastDate;
        private System.Windows.Forms.Label lblLastDate;
        private System.Windows.Forms.TextBox txtFirstDate;
        private System.Windows.Forms.Label lblFirstDate;
        private System.Windows.Forms.GroupBox gbDetails;
        private System.Windows.Forms.TextBox txtAIT;
        private System.Windows.Forms.Label lblAIT;
        private System.Windows.Forms.GroupBox gbLang;
        private System.Windows.Forms.TextBox txtUPT12;
        private System.Windows.Forms.Label lblUPT12;
        private System.Windows.Forms.TextBox txtBEVaUPT11;
        private System.Windows.Forms.Label lblBEVaUPT11;
        private System.Windows.Forms.TextBox txtUPT13;
        private System.Windows.Forms.Label lblUPT13;
        private System.Windows.Forms.TextBox txtUPT23;
        private System.Windows.Forms.Label lblUPT23;
        private System.Windows.Forms.TextBox txtUPT22;
        private System.Windows.Forms.Label lblUPT22;
        private System.Windows.Forms.TextBox txtUPT21;
        private System.Windows.Forms.Label lblUPT21;
        private System.Windows.Forms.Button btnSave2Db;
        private System.Windows.Forms.PictureBox pictureBoxGer;
        private System.Windows.Forms.PictureBox pictureBoxEng;
        private System.Windows.Forms.Panel pnlSumma1;
        private System.Windows.Forms.Panel pnlSumma2;
    }
}
