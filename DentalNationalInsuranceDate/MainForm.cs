/*
 * Plans the date windows of a staged attendance schedule: the user picks a grade, the step just
 * done and its date, and Calculate derives the earliest and latest date for the next step. The
 * grade combo fills the step combo, whose indices btnCalculate_Click and IsSaveButtonEnabled both
 * switch on, so the item lists and those switches must stay in the same order. Each calculation
 * writes the chosen date into that step's box on the right. Once every step the grade needs is
 * dated, the next window is copied into a final box and the save button appears. Captions come
 * from a ResourceManager and culture that the flag clicks swap, and plans are stored through one
 * SQLite connection that is opened on load and closed on Escape or when the form closes.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace DentalNationalInsuranceDate
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opacity passed to ImageTransparency.ChangeImageOpacity for the background logo; it is
        /// set once in MainForm_Load.
        /// </summary>
        float transparency;
        /// <summary>
        /// Both are set together by the flag click handlers, and SwitchLanguage and
        /// btnCalculate_Click read them, so one of those handlers must run before either method.
        /// </summary>
        ResourceManager resman;
        CultureInfo cinfo;
        Version appVersion;

        /// <summary>
        /// Working dates of the last calculation; dtFirst and dtLast keep their values between
        /// clicks and are shown in the result boxes.
        /// </summary>
        DateTime dt, dtFirst, dtLast;
        /// <summary>
        /// Name of the step that follows the chosen one, appended in brackets to the result group
        /// title.
        /// </summary>
        string sNextAttendance;

        /*SQLite3 attributes*/
        SQLiteConnection sqlite;
        /// <summary>
        /// Separator placed between columns by SQLRead.
        /// </summary>
        string delimiter;

        public MainForm()
        {
            InitializeComponent();
        }


        private void MainForm_Load(object sender, EventArgs e)
        {
            delimiter = ";";
            appVersion = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text = "Dental National Insurance Plan " + appVersion.Major.ToString() + "." + appVersion.Minor.ToString();
            transparency = 0.2F;
            this.BackgroundImage = ImageTransparency.ChangeImageOpacity(Properties.Resources.dentalNatInsPlanLogo, transparency);

            cbAttendance.Items.Clear();
            cbAttendance.Items.Add("Grad A");
            cbAttendance.Items.Add("Grad B");
            cbAttendance.Items.Add("Grad C");
            // No grade is selected at start, so the step list stays empty and Calculate stays
            // disabled.
            cbAttendance.SelectedIndex = -1;

            // The calendar's lower bound becomes the current moment, and the selection starts on
            // it.
            calRock.MinDate = DateTime.Now;
            calRock.SelectedDate = DateTime.Now;

            // Loads the German resources and culture first, because SwitchLanguage reads resman
            // and cinfo, which stay unset until a flag handler runs.
            pictureBoxGer_Click(sender, e);
            SwitchLanguage();

            // The path is relative, so the database file is looked up under the process working
            // directory.
            SQLConnect("db/deni.db3");
        }



        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even when a child
            // control has focus.
            if(e.KeyChar == (char)Keys.Escape)
            {
                // Close raises FormClosing, which calls SQLClose again; closing an already closed
                // ADO.NET connection has no effect.
                SQLClose();
                Close();
            }
        }



        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SQLClose();
        }



        private void cbAttendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A grade change clears the shown window; the step date boxes on the right keep
            // whatever they hold.
            txtFirstDate.Text = "";
            txtLastDate.Text = "";
            if (cbAttendance.SelectedIndex != -1)
            {
                cbAttendanceLastEvent.Text = "";
                // The step list is emptied below, and no step is chosen until the user picks one.
                btnCalculate.Enabled = false;
                // Grade A offers two steps, B three and C six; the order of these items is the
                // index that btnCalculate_Click switches on.
                switch (cbAttendance.SelectedIndex)
                {
                    case 0: /* A fokozat */
                        cbAttendanceLastEvent.Items.Clear();
                        cbAttendanceLastEvent.Items.Add("AIT");
                        cbAttendanceLastEvent.Items.Add("BEVa/UPT 1.1");
                        cbAttendanceLastEvent.SelectedIndex = -1;
                        break;

                    case 1: /* B fokozat */
                        cbAttendanceLastEvent.Items.Clear();
                        cbAttendanceLastEvent.Items.Add("AIT");
                        cbAttendanceLastEvent.Items.Add("BEVa/UPT 1.1");
                        cbAttendanceLastEvent.Items.Add("UPT 1.2");
                        cbAttendanceLastEvent.SelectedIndex = -1;
                        break;

                    case 2: /* C fokozat*/
                        cbAttendanceLastEvent.Items.Clear();
                        cbAttendanceLastEvent.Items.Add("AIT");
                        cbAttendanceLastEvent.Items.Add("BEVa/UPT 1.1");
                        cbAttendanceLastEvent.Items.Add("UPT 1.2");
                        cbAttendanceLastEvent.Items.Add("UPT 1.3");
                        cbAttendanceLastEvent.Items.Add("UPT 2.1");
                        cbAttendanceLastEvent.Items.Add("UPT 2.2");
                        cbAttendanceLastEvent.SelectedIndex = -1;
                        break;

                    default:
                        break;
                }
            }
        }



        /// <summary>
        /// Calculate is enabled only while a last step is chosen.
        /// </summary>
        private void cbAttendanceLastEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnCalculate.Enabled = cbAttendanceLastEvent.SelectedIndex != -1;
        }
        


        /* ###  SZÁMITÁS GOMB  ### */
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            dt = calRock.SelectedDate;
            // Every window is a multiple of this 30-day unit added to the selected date: with 3
            // and 6 units, a step done on day D opens the next window on D+91 and closes it on
            // D+180.
            double days = 30;

            switch (cbAttendance.SelectedIndex)         
            {                                            
                case 0: /* A fokozat */
                    switch (cbAttendanceLastEvent.SelectedIndex)   
                    {                                            
                        case 0: /* AIT */
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(6 * days);
                            txtAIT.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "BEVa/UPT 1.1";
                            break;

                        case 1: /* BEVa/UPT1.1 */
                            // For grade A after BEVa/UPT 1.1, the first date counts 300 days from
                            // the selected date, but the last date counts 720 days from the AIT
                            // date when that box holds one, and from the selected date otherwise.
                            dtFirst = dt.AddDays(10 * days);
                            if (txtAIT.Text != "")
                            {
                                // Convert.ToDateTime parses with the current thread culture, the
                                // same culture ToShortDateString used to write the box; cinfo
                                // plays no part here.
                                dt = Convert.ToDateTime(txtAIT.Text);
                            }
                            dtLast = dt.AddDays(24 * days);
                            txtBEVaUPT11.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "UPT 2.1";
                            break;

                        default:
                            break;
                    }
                    break;

                case 1: /* B fokozat */
                    switch (cbAttendanceLastEvent.SelectedIndex)  
                    {                                            
                        case 0: /* AIT */
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(6 * days);
                            txtAIT.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "BEVa/UPT 1.1";
                            break;

                        case 1: /* BEVa/UPT1.1 */
                            // Grade B uses a window of 151 to 180 days for its later steps.
                            dtFirst = dt.AddDays((5 * days) + 1);
                            dtLast = dt.AddDays(6 * days);
                            txtBEVaUPT11.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "UPT 1.2";
                            break;

                        case 2: /* UPT 1.2 */
                            dtFirst = dt.AddDays((5 * days) + 1);
                            dtLast = dt.AddDays(6 * days);
                            txtUPT12.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "UPT 2.1";
                            break;

                        default:
                            break;
                    }
                    break;

                case 2: /* C fokozat */
                    switch (cbAttendanceLastEvent.SelectedIndex)   
                    {                                             
                        case 0: /* AIT */
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(6 * days);
                            txtAIT.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "BEVa/UPT 1.1";
                            break;

                        case 1: /* BEVa/UPT1.1 */
                            // For every step after AIT, grade C uses a shorter window: D+91 to
                            // D+120.
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(4 * days);
                            txtBEVaUPT11.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "UPT 1.2";
                            break;

                        case 2: /* UPT 1.2 */
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(4 * days);
                            txtUPT12.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "UPT 1.3";
                            break;

                        case 3: /* UPT 1.3 */
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(4 * days);
                            txtUPT13.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "UPT 2.1";
                            break;

                        case 4: /* UPT 2.1 */
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(4 * days);
                            txtUPT21.Text = calRock.SelectedDate.ToShortDateString();
                            sNextAttendance = "UPT 2.2";
                            break;

                        case 5: /* UPT 2.2 */
                            dtFirst = dt.AddDays((3 * days) + 1);
                            dtLast = dt.AddDays(4 * days);
                            txtUPT22.Text = calRock.SelectedDate.ToShortDateString();
                            // The last C step leads to UPT 2.3, whose window IsSaveButtonEnabled
                            // writes into txtUPT23.
                            sNextAttendance = "UPT 2.3";
                            break;

                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            // If no branch ran, sNextAttendance keeps its earlier value, or is null on the first
            // click, which concatenates as nothing.
            gbDENIPresult.Text = resman.GetString("GroupBoxResult", cinfo) + " (" + sNextAttendance + ")";

            txtFirstDate.Text = dtFirst.ToShortDateString();

            txtLastDate.Text = dtLast.ToShortDateString();

            // This must run after the two result boxes are filled, since IsSaveButtonEnabled
            // copies their text into a step box.
            if (IsSaveButtonEnabled())
            {
                btnSave2Db.Visible = true;
            }
            else
            {
                btnSave2Db.Visible = false;
            }
        }



        /// <summary>
        /// Stores the plan as it stands, one row a click: the grade and the seven step boxes.
        /// </summary>
        private void btnSave2Db_Click(object sender, EventArgs e)
        {
            // Creates the table on first use and leaves it unchanged on later clicks; every click
            // adds a new row, even when the same plan was saved before.
            SQLInsert("CREATE TABLE IF NOT EXISTS plans (grade TEXT, AIT TEXT, BEVaUPT11 TEXT, UPT12 TEXT, UPT13 TEXT, UPT21 TEXT, UPT22 TEXT, UPT23 TEXT)");
            // cbAttendance.Text stores the displayed grade label, and an empty step box is stored
            // as an empty string.
            SQLInsert("INSERT INTO plans VALUES (?, ?, ?, ?, ?, ?, ?, ?)", cbAttendance.Text, txtAIT.Text, txtBEVaUPT11.Text,
                txtUPT12.Text, txtUPT13.Text, txtUPT21.Text, txtUPT22.Text, txtUPT23.Text);
        }


        private void pictureBoxEng_Click(object sender, EventArgs e)
        {
            cinfo = CultureInfo.CreateSpecificCulture("en-US");
            // Base name of the embedded English resources; ResourceManager.GetString returns null
            // for a key it cannot find.
            resman = new ResourceManager("DentalNationalInsuranceDate.Resource.ResourceEng", typeof(MainForm).Assembly);
            SwitchLanguage(); 
        }



        private void pictureBoxGer_Click(object sender, EventArgs e)
        {
            cinfo = CultureInfo.CreateSpecificCulture("de-DE");
            resman = new ResourceManager("DentalNationalInsuranceDate.Resource.ResourceDeu", typeof(MainForm).Assembly);
            SwitchLanguage();
        }



        /// <summary>
        /// Sets every visible caption from resman under cinfo; the thread culture is not changed,
        /// so dates still format by the system settings.
        /// </summary>
        private void SwitchLanguage()
        {
            gbDENIPparam.Text = resman.GetString("GroupBoxAttendanceInput", cinfo); 
            lblAttendance.Text = resman.GetString("AttendanceType", cinfo); 
            lblAttendanceLastEvent.Text = resman.GetString("CurrentAttendanceVer", cinfo); 
            lblRock.Text = resman.GetString("CurrentAttendanceVerDate", cinfo); 
            btnCalculate.Text = resman.GetString("ButtonCalculate", cinfo); 

            // Resets the result title, which drops the bracketed next step that btnCalculate_Click
            // added.
            gbDENIPresult.Text = resman.GetString("GroupBoxResult", cinfo); 
            lblFirstDate.Text = resman.GetString("PlanFirstDate", cinfo); 
            lblLastDate.Text = resman.GetString("PlanLastDate", cinfo); 

            gbDetails.Text = resman.GetString("GroupBoxDateDetails", cinfo); 
            lblAIT.Text = resman.GetString("AIT", cinfo); 
            lblBEVaUPT11.Text = resman.GetString("BEVaUPT11", cinfo); 
            lblUPT12.Text = resman.GetString("UPT12", cinfo); 
            lblUPT13.Text = resman.GetString("UPT13", cinfo); 
            lblUPT21.Text = resman.GetString("UPT21", cinfo); 
            lblUPT22.Text = resman.GetString("UPT22", cinfo); 
            lblUPT23.Text = resman.GetString("UPT23", cinfo); 
            btnSave2Db.Text = resman.GetString("ButtonSave", cinfo); 

            gbLang.Text = resman.GetString("GroupBoxLang", cinfo);
        }



        private bool IsSaveButtonEnabled()
        {
            // Returns true only when every step box the grade needs holds text. As a side effect,
            // it writes the next window, as the first and last dates joined by " - ", into the box
            // of the step that follows.
            bool flag = false;

            switch (cbAttendance.SelectedIndex)
            {
                case 0: /* A fokozat */
                    if (txtAIT.Text != "" && txtBEVaUPT11.Text != "")
                    {
                        // For grade A the check needs AIT and BEVa/UPT 1.1, so the window lands in
                        // UPT 2.1 once both are dated.
                        txtUPT21.Text = txtFirstDate.Text + " - " + txtLastDate.Text;
                        flag = true;
                    }
                    break;
                case 1: /* B fokozat */
                    if (txtAIT.Text != "" && txtBEVaUPT11.Text != "" && txtUPT12.Text != "")
                    {
                        txtUPT21.Text = txtFirstDate.Text + " - " + txtLastDate.Text;                        
                        flag = true;
                    }
                    break;
                case 2: /* C fokozat */
                    // Grade C requires all six earlier step boxes, and the resulting window goes
                    // to UPT 2.3.
                    if (txtAIT.Text != "" && txtBEVaUPT11.Text != "" && txtUPT12.Text != "" && txtUPT13.Text != "" &&
                        txtUPT21.Text != "" && txtUPT22.Text != "")
                    {
                        txtUPT23.Text = txtFirstDate.Text + " - " + txtLastDate.Text;
                        flag = true;
                    }
                    break;
                default:
                    break;
            }
            return flag;
        }



        private void SQLConnect(string db)
        {
            sqlite = new SQLiteConnection("Data Source=" + db + ";Version = 3;New = True;Compress = True;");
            try
            {
                sqlite.Open();
            }
            catch (Exception e)
            {
                // On failure the error is shown and sqlite stays a closed connection, so later
                // commands on it throw instead of running.
                MessageBox.Show("SQLite error message: " + e);
            }
        }



        private void SQLClose()
        {
            sqlite.Close();
        }



        /// <summary>
        /// The values are bound, in order, to the ? parameters of the SQL.
        /// </summary>
        private void SQLInsert(string sql, params object[] values)
        {
            // Also called with no values, for statements such as CREATE TABLE; each value adds an
            // unnamed parameter, so the count must match the ? marks.
            DbCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = sql;
            foreach (object value in values)
            {
                DbParameter parameter = cmd.CreateParameter();
                parameter.Value = value;
                cmd.Parameters.Add(parameter);
            }
            cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Returns every row of the query as one string, with columns joined by delimiter and one
        /// row per line; an empty result gives an empty string.
        /// </summary>
        private string SQLRead(string sql)
        {
            SQLiteDataReader reader;
            string toReturn = "";
            SQLiteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = sql;
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    toReturn += reader[i].ToString() + delimiter;
                }
                // Removing one character relies on a one-character delimiter; with ";" a row (A,
                // 5) becomes "A;5" followed by a newline.
                toReturn = toReturn.Remove(toReturn.Length - 1); /* Last delimiter removed */
                toReturn += Environment.NewLine; /* Enter inserted for new lines */
            }
            // The reader is closed before the command is disposed.
            reader.Close();
            cmd.Dispose();
            return toReturn;
        }



        private void SQLUpdate()
        {
            ;
        }

    }
}
