/*
 * Polls a session-lookup endpoint for five consecutive days starting at the picked date, and shows
 * each day's sessions whose minimum age is 18 in its own text box. Start reads the date and
 * interval, arms the timer, fetches all five days once, then labels the columns. Each timer tick
 * fetches the five days again from the stored DateSelected. Stop disables the timer and clears the
 * boxes and labels. GetData builds each request from the ApiBaseUrl app setting, the pin box and a
 * dd-MM-yyyy date.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net;
using System.Configuration;
using System.Globalization;

namespace CowinSlotFinder
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set only by Start, and ticks read it, so moving the picker changes nothing until Start
        /// is pressed again.
        /// </summary>
        public DateTime DateSelected { get; set; }
        /// <summary>
        /// Static, so every request from every Form1 instance goes through this one client.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        public Form1()
        {
            InitializeComponent();
        }

        private async void btn_start_ClickAsync(object sender, EventArgs e)
        {
            // Parses the picker's displayed text with the current culture.
            this.DateSelected = DateTime.Parse(dateTimePicker1.Text);

            // Starts at 1 so each branch yields milliseconds, e.g. 10 minutes gives 1 * 10 * 60 *
            // 1000 = 600000.
            int numberOfMilliSeconds = 1;
            string mins = dropDownMinutes.Text;
            if (mins == "5 minutes")
            {
                numberOfMilliSeconds = numberOfMilliSeconds * 5 * 60 * 1000;
            }
            else if (mins == "10 minutes")
            {
                numberOfMilliSeconds = numberOfMilliSeconds * 10 * 60 * 1000;
            }
            else
            {
                // Any text but the two exact strings, including anything typed into the combo box,
                // ends up here as 900000 ms.
                numberOfMilliSeconds = numberOfMilliSeconds * 15 * 60 * 1000;
            }
            timer1.Interval = (numberOfMilliSeconds);
            // The timer runs from here, so the first tick comes one interval after the click, not
            // after these fetches finish.
            timer1.Enabled = true;
            // The date goes into the query as dd-MM-yyyy, the API's form, whatever the culture. The
            // five requests run one after another.
            this.txt_response.Text = await GetData(this.DateSelected.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response2.Text = await GetData(this.DateSelected.AddDays(1.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response3.Text = await GetData(this.DateSelected.AddDays(2.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response4.Text = await GetData(this.DateSelected.AddDays(3.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response5.Text = await GetData(this.DateSelected.AddDays(4.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            // Labels use the culture's short date, unlike the query format, and appear only after
            // all five fetches return.
            SelectedDate.Text = this.DateSelected.ToShortDateString();
            SelectedDatePlus1.Text = this.DateSelected.AddDays(1.00).ToShortDateString();
            SelectedDatePlus2.Text = this.DateSelected.AddDays(2.00).ToShortDateString();
            SelectedDatePlus3.Text = this.DateSelected.AddDays(3.00).ToShortDateString();
            SelectedDatePlus4.Text = this.DateSelected.AddDays(4.00).ToShortDateString();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Keeps past dates out of the picker.
            this.dateTimePicker1.MinDate = System.DateTime.Today;
            this.dateTimePicker1.Value = DateTime.Today;
        }

        /// <summary>
        /// Same five requests as Start, but the column labels are left as they are.
        /// </summary>
        private async void timer1_TickAsync(object sender, EventArgs e)
        {
            this.txt_response.Text = await GetData(this.DateSelected.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response2.Text = await GetData(this.DateSelected.AddDays(1.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response3.Text = await GetData(this.DateSelected.AddDays(2.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response4.Text = await GetData(this.DateSelected.AddDays(3.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
            this.txt_response5.Text = await GetData(this.DateSelected.AddDays(4.00).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns display text and does not throw: a match list, "API Error!!", or an exception
        /// message.
        /// </summary>
        public async Task<string> GetData(string date)
        {
            try
            {
                string pin = txt_pin.Text;
                // The pin text and date go into the query string just as they are.
                HttpResponseMessage response = await client.GetAsync(ConfigurationManager.AppSettings["ApiBaseUrl"] + "/api/v2/appointment/sessions/public/findByPin?pincode=" + pin + "&date=" + date);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string output = "";
                    // A second GET fetches the body that is deserialized.
                    string json = await client.GetStringAsync(ConfigurationManager.AppSettings["ApiBaseUrl"] + "/api/v2/appointment/sessions/public/findByPin?pincode=" + pin + "&date=" + date);
                    Sessions ses = JsonConvert.DeserializeObject<Sessions>(json);

                    // If the body has no sessions property, the field keeps its 100 null entries,
                    // reading one throws, and the catch returns that message.
                    foreach (Session session in ses.sessions)
                    {
                        string center = "Center:" + session.name;
                        string dateOfVaccine = "Date:" + session.date;
                        string vaccineName = "Vaccine:" + session.vaccine;
                        string availableCapacity = "Available Capacity:" + session.available_capacity.ToString();
                        string dose1 = "Dose 1:" + session.available_capacity_dose1.ToString();
                        string dose2 = "Dose 2:" + session.available_capacity_dose2.ToString();
                        int age = session.min_age_limit;
                        string minage = "Minimun Age:" + session.min_age_limit.ToString();
                        // Only sessions whose limit is exactly 18 are listed; each adds a block of
                        // seven lines.
                        if (age == 18)
                        {
                            output = output + Environment.NewLine + center + Environment.NewLine + dateOfVaccine + Environment.NewLine + vaccineName + Environment.NewLine + availableCapacity + Environment.NewLine + dose1 + Environment.NewLine + dose2 + Environment.NewLine + minage + Environment.NewLine;
                        }
                        

                    }
                    // With no matches, the text is just the timestamp.
                    return "Updated at: "+ DateTime.Now.ToLongTimeString() + output;
                }

                return "API Error!!";
            }
            catch (System.Exception ex)
            {
                // Network failures, timeouts and JSON errors end up as the text box's contents.
                return ex.Message;
            }

        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stops further ticks; a fetch already awaiting still writes its result after the
            // boxes are cleared.
            timer1.Enabled = false;
            this.txt_response.Text = "";
            this.txt_response2.Text = "";
            this.txt_response3.Text = "";
            this.txt_response4.Text = "";
            this.txt_response5.Text = "";
            SelectedDate.Text = ""; 
            SelectedDatePlus1.Text = "";
            SelectedDatePlus2.Text = "";
            SelectedDatePlus3.Text = "";
            SelectedDatePlus4.Text = "";
        }
    }
}
