using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CowinSlotFinder.Tests
{
    // Drives Form1 as a user would, against the stand-in in stubs/CowinApi at the test App.config's ApiBaseUrl.
    public class Form1Tests : IDisposable
    {
        readonly Form1 form;
        readonly System.Windows.Forms.Timer timer;
        Process stub;

        public Form1Tests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-IN");
            form = new Form1();
            form.Show();
            // Form1 does not expose its timer, so the private field timer1 is read by reflection;
            // renaming that field breaks every test at construction.
            timer = (System.Windows.Forms.Timer)typeof(Form1).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            form.Dispose();
            // Stub stays null in tests that never call StartStub.
            if (stub != null)
            {
                stub.Kill();
                // Waiting for exit means the process has ended before the next test starts another
                // on the same address.
                stub.WaitForExit();
            }
        }

        void StartStub()
        {
            // HttpListener prefixes must end with a slash, so one is appended to the configured
            // base URL.
            stub = Process.Start(new ProcessStartInfo("mono", "CowinApi.exe " + ConfigurationManager.AppSettings["ApiBaseUrl"] + "/")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            stub.StandardOutput.ReadLine();
        }

        /// <summary>
        /// Index i holds the results for the start date plus i days.
        /// </summary>
        string[] Boxes => new[] { "txt_response", "txt_response2", "txt_response3", "txt_response4", "txt_response5" }.Select(name => form.Controls[name].Text).ToArray();

        string[] Headings => new[] { "SelectedDate", "SelectedDatePlus1", "SelectedDatePlus2", "SelectedDatePlus3", "SelectedDatePlus4" }.Select(name => form.Controls[name].Text).ToArray();

        static string Day(int days) => DateTime.Today.AddDays(days).ToString("dd-MM-yyyy");

        // Clicks Start for the PIN and pumps messages until the last heading, set last, shows its date again.
        void Start(string pin)
        {
            form.Controls["txt_pin"].Text = pin;
            // Cleared so the wait below ends on this click's update rather than on the previous
            // click's heading.
            form.Controls["SelectedDatePlus4"].Text = "";
            ((Button)form.Controls["btn_start"]).PerformClick();
            Pump(() => Headings[4] != "");
        }

        static void Pump(Func<bool> done)
        {
            // Polls for up to 30 seconds, letting queued messages run. A timeout returns quietly
            // and shows up as a failed assertion afterwards.
            for (Stopwatch watch = Stopwatch.StartNew(); !done() && watch.Elapsed < TimeSpan.FromSeconds(30); Thread.Sleep(10))
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void OpensWithTheDatePickerAtToday()
        {
            DateTimePicker picker = (DateTimePicker)form.Controls["dateTimePicker1"];
            Assert.Equal(DateTime.Today, picker.Value);
            Assert.Equal(DateTime.Today, picker.MinDate);
        }

        [Fact]
        public void StartShowsThe18PlusSessionsOfFiveDaysAndStartsTheTimer()
        {
            StartStub();
            Start("110001");
            // Expected number of centres per day, from today to four days ahead, for this PIN.
            int[] centres = { 2, 1, 0, 1, 1 };
            for (int i = 0; i < 5; i++)
            {
                Assert.StartsWith("Updated at: ", Boxes[i]);
                Assert.Equal(centres[i], Regex.Matches(Boxes[i], "Center:").Count);
                // Every date line in box i must equal today plus i days.
                Assert.All(Regex.Matches(Boxes[i], "Date:(.*)").Cast<Match>(), date => Assert.Equal(Day(i), date.Groups[1].Value.Trim()));
                Assert.DoesNotContain("RML Hospital", Boxes[i]);
                Assert.Equal(Day(i), Headings[i]);
            }
            string nl = Environment.NewLine;
            Assert.Contains(nl + "Center:Lady Hardinge Hospital" + nl + "Date:" + Day(0) + nl + "Vaccine:COVISHIELD" + nl + "Available Capacity:50" + nl + "Dose 1:30" + nl + "Dose 2:20" + nl + "Minimun Age:18" + nl, Boxes[0]);
            Assert.True(timer.Enabled);
            // 300000 ms is five minutes, the interval when no drop-down choice has been made.
            Assert.Equal(300000, timer.Interval);

            // Start is clicked again so the new drop-down choice is read into the timer.
            form.Controls["dropDownMinutes"].Text = "20 minutes";
            Start("110001");
            Assert.Equal(900000, timer.Interval);

            // The query date stays dd-MM-yyyy where the culture writes dates otherwise.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Start("110001");
            Assert.Contains("Center:Lady Hardinge Hospital" + nl + "Date:" + Day(0), Boxes[0]);
        }

        [Fact]
        public void APinThatIsNotSixDigitsShowsApiError()
        {
            StartStub();
            Start("1100");
            Assert.All(Boxes, box => Assert.Equal("API Error!!", box));
        }

        [Fact]
        public void NoServerShowsTheExceptionMessage()
        {
            Start("110001");
            Exception error = Assert.ThrowsAny<HttpRequestException>(() => new HttpClient().GetAsync(ConfigurationManager.AppSettings["ApiBaseUrl"] + "/").GetAwaiter().GetResult());
            Assert.All(Boxes, box => Assert.Equal(error.Message, box));
        }

        [Fact]
        public void TickFetchesTheNewPinForTheDatesStoredAtStart()
        {
            StartStub();
            Start("110001");
            form.Controls["txt_pin"].Text = "560001";
            ((DateTimePicker)form.Controls["dateTimePicker1"]).Value = DateTime.Today.AddDays(1);
            form.Controls["txt_response5"].Text = "";
            // OnTick is protected, so reflection fires the Tick event at once instead of waiting
            // out the interval.
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
            Pump(() => Boxes[4] != "");
            // Box 0 still shows today although the picker now says tomorrow, so a tick reuses the
            // dates stored at Start but reads the new PIN.
            Assert.Contains("Center:Bowring Hospital" + Environment.NewLine + "Date:" + Day(0), Boxes[0]);
            Assert.Contains("Date:" + Day(1), Boxes[1]);
            // No result from the old PIN may survive the tick in any box.
            Assert.DoesNotContain("Lady Hardinge Hospital", string.Concat(Boxes));
        }

        [Fact]
        public void StopStopsTheTimerAndEmptiesBoxesAndHeadings()
        {
            StartStub();
            Start("110001");
            ((Button)form.Controls["btnStop"]).PerformClick();
            Assert.False(timer.Enabled);
            Assert.All(Boxes.Concat(Headings), text => Assert.Equal("", text));
        }
    }
}
