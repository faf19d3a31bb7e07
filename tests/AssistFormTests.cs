/*
 * Drives the BCLAssistant main form against small schedule XML files and a sample schedule, and
 * checks the rows its list view shows. The constructor resets the shared Settings.Default values
 * before each test, and tests that need other values change them before Start opens the form, or
 * click again after changing them. Schedule and Wav write temporary files and record their paths
 * in files. Dispose stops the form's timer, disposes the form and deletes those files. Rows
 * flattens the list view into '|'-joined strings that the assertions compare.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BCLAssistant;
using Xunit;
using Settings = BCLAssistant.Properties.Settings;

namespace BCL.Tests
{
    public class AssistFormTests : IDisposable
    {
        /// <summary>
        /// Dir is the test output folder, and Sample is the schedule file there that every test
        /// uses unless it sets another path.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Sample = Path.Combine(Dir, "Schedule.xml");
        /// <summary>
        /// Settings.Default is one instance shared by every test, so a value written here carries
        /// into later tests unless the constructor or a finally block puts it back.
        /// </summary>
        readonly Settings settings = Settings.Default;
        readonly List<string> files = new List<string>();
        /// <summary>
        /// This stays null until Start or a test assigns it, which is why Dispose checks it.
        /// </summary>
        AssistForm form;

        public AssistFormTests()
        {
            // Every test starts with the sample schedule, and with Japan-time conversion, sound
            // and automatic near-time all off.
            settings.XMLURLName = Sample;
            settings.convertUTCToJST = false;
            settings.soundOn = false;
            settings.autoNearTime = false;
            // The test run has no exe.config with the defaults, and Mono empties the unread ones
            // on the first Save.
            settings.soundOnTime = "5";
            settings.nearTime = "5";
        }

        public void Dispose()
        {
            if (form != null)
            {
                // The form's timer is stopped first so its ticks do not keep running into a form
                // that is being disposed.
                Ui.Get<Timer>(form, "timer").Stop();
                form.Dispose();
            }
            // xUnit calls Dispose after each test, so the temporary schedules and sounds are
            // removed even when an assertion failed.
            files.ForEach(File.Delete);
        }

        /// <summary>Opens the form as Program does, which runs its Load (trial check, timer).</summary>
        AssistForm Start()
        {
            // Storing the form in the field lets Dispose clean it up even if the test fails later.
            form = new AssistForm();
            form.Show();
            return form;
        }

        /// <summary>Writes a schedule of one country and station holding the given time slots.</summary>
        string Schedule(params string[] ranges)
        {
            // Every range becomes one time element with the same week text and frequency 100, so
            // Schedule("0000-0100") shows as the single row C|R|L|0000-0100|…|100.
            string file = Path.GetTempFileName();
            files.Add(file);
            File.WriteAllText(file, "<schedule name=\"Test\"><country name=\"C\"><radio name=\"R\"><language name=\"L\">"
                + string.Concat(ranges.Select(r => "<time range=\"" + r + "\" week=\"毎日\" freq=\"100\"/>"))
                + "</language></radio></country></schedule>");
            return file;
        }

        static string HHmm(int minutesFromNow)
        {
            // This formats local time shifted by the given minutes as four digits. At 13:59,
            // HHmm(1) gives 1400, and at 23:59 it gives 0000, because the hour wraps at midnight.
            return DateTime.Now.AddMinutes(minutesFromNow).ToString("HHmm");
        }

        string[] Rows()
        {
            // Each row becomes its subitem texts joined with '|', so empty columns show as bars
            // next to each other.
            return Ui.Get<ListView>(form, "bclListView").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        string SearchBox
        {
            // Setting Text raises the box's change handling as typing does. The search test gets
            // its rows with no click at all.
            get { return Ui.Get<TextBox>(form, "searchTimeTextBox").Text; }
            set { Ui.Get<TextBox>(form, "searchTimeTextBox").Text = value; }
        }

        [Fact]
        public void AFileChosenInTheDialogIsLoadedAndKept()
        {
            // With an empty schedule path, the form loads the file that the dialog answer names,
            // and that path is written back into the setting.
            settings.XMLURLName = "";
            Start();
            Ui.AnswerFileDialog(Sample);
            Ui.Click(form, "allDataButton");
            Assert.Equal("BCLAssistant - Sample Schedule B26", form.Text);
            // The sample schedule holds 11 time slots, the same count the all-data test checks.
            Assert.Equal(11, Rows().Length);
            Assert.Equal(Sample, settings.XMLURLName);
        }
            [Fact]
        public void SearchListsTheProgrammesStartingAtTheTypedTime()
        {
            Start();
            // Typing 1200 lists only the programmes whose range starts at 1200, from more than one
            // station.
            SearchBox = "1200";
            Assert.Equal(new[] {
                "Arcadia|Radio Arcadia International|Japanese|1200-1230|月-金|9750",
                "Arcadia|Radio Arcadia International|English|1200-1300|毎日|6090",
                "Borealis|Borealis World Service|Japanese|1200-1257|毎日|15325" }, Rows());
        }

        [Fact]
        public void NearTimeListsTheNextStartAfterNow()
        {
            Start();
            // This wait comes before the expected start is worked out, so the minute cannot turn
            // between computing it and the click.
            AwayFromMinuteEnd();
            // These are the distinct start times in the sample. The expected value is the first
            // one later than now, or 0000 after the last one. At 1500 it is 1600, and at 2345 it
            // is 0000. The ordinal comparison works because four-digit times sort like their
            // values.
            string[] starts = { "0000", "0900", "1000", "1200", "1430", "1600", "1800", "2200", "2330" };
            string next = starts.FirstOrDefault(t => string.CompareOrdinal(t, HHmm(0)) > 0) ?? "0000";
            Ui.Click(form, "nearTimeButton");
            Assert.Equal(next, SearchBox);
            Assert.NotEmpty(Rows());
            // The bar before and the dash after keep the time from matching inside a frequency or
            // another field.
            Assert.All(Rows(), r => Assert.Contains("|" + next + "-", r));
        }

        [Fact]
        public void NearTimeAfterTheLastStartOfTheDayWrapsToTheFirst()
        {
            // A single slot at 0000 leaves no later start in the same day, so the near-time search
            // must wrap to it.
            settings.XMLURLName = Schedule("0000-0100");
            Start();
            Ui.Click(form, "nearTimeButton");
            Assert.Equal("0000", SearchBox);
            Assert.Equal(new[] { "C|R|L|0000-0100|毎日|100" }, Rows());
        }

        [Fact]
        public void NowOnAirListsWhatIsOnAirIncludingPastMidnight()
        {
            AwayFromMinuteEnd();
            // One slot runs from now until 0000, one from 2359 until a minute from now, and one
            // starts two hours ahead. At 1000 they are 1000-0000, 2359-1001 and 1200-1300. Only
            // the first two are on air, so each range that crosses midnight must be handled.
            string untilMidnight = HHmm(0) + "-0000", fromMidnight = "2359-" + HHmm(1);
            settings.XMLURLName = Schedule(untilMidnight, fromMidnight, HHmm(120) + "-" + HHmm(180));
            Start();
            Ui.Click(form, "nowOnAirButton");
            Assert.Equal(new[] { "C|R|L|" + untilMidnight + "|毎日|100", "C|R|L|" + fromMidnight + "|毎日|100" }, Rows());
        }

        [Fact]
        public void StationListShowsEachStationWithItsUrl()
        {
            Start();
            // Station rows leave the language, time and week columns empty and put the station's
            // URL in the last column.
            Ui.Click(form, "StationListButton");
            // The Select adds a space to any row that ends in an empty last column, so a station
            // without a URL matches whether that column is empty or holds one space.
            Assert.Equal(new[] {
                "Arcadia|Radio Arcadia International||||http://radio-arcadia.example/",
                "Arcadia|Voice of the Arcadia Coast|||| ",
                "Borealis|Borealis World Service||||http://borealis-world.example/japanese/",
                "Caldera|Radio Caldera||||http://radio-caldera.example/" }, Rows().Select(r => r.EndsWith("|") ? r + " " : r));
        }

        [Fact]
        public void AllDataNamesACountryAndStationOnlyOnTheFirstRowOfTheirRun()
        {
            Start();
            // Names appear only where they change. rows[1] is under the same station, so both
            // names are blank. rows[4] is a new station in the same country, so only the country
            // is blank.
            Ui.Click(form, "allDataButton");
            string[] rows = Rows();
            Assert.Equal(11, rows.Length);
            Assert.Equal("Arcadia|Radio Arcadia International|Japanese|0900-0930|毎日|9750, 11815", rows[0]);
            Assert.Equal("||Japanese|1200-1230|月-金|9750", rows[1]);
            Assert.Equal("|Voice of the Arcadia Coast|Japanese|1430-1530|月-金|5960", rows[4]);
            Assert.Equal("Borealis|Borealis World Service|Japanese|1200-1257|毎日|15325", rows[5]);
        }

        [Fact]
        public void TimesAndDaysAreShownInJapanTimeUntilTheSettingIsTurnedOff()
        {
            // With conversion on, row 3 shows 0830-0930 where the unconverted file says 2330-0030.
            // Nine hours later passes midnight, so its day names also move to the following days.
            settings.convertUTCToJST = true;
            Start();
            Ui.Click(form, "allDataButton");
            Assert.Equal(new[] {
                "English|0830-0930|日,月|7325",
                "Japanese|2330-0030|月-金|5960",
                "Japanese|0700-0730|火-土|11880" }, new[] { 3, 4, 6 }.Select(i => Rows()[i].Split(new[] { '|' }, 3)[2]));

            // The setting is read again on the next click, without reopening the form.
            settings.convertUTCToJST = false;
            Ui.Click(form, "allDataButton");
            Assert.Equal("English|2330-0030|土,日|7325", Rows()[3].Split(new[] { '|' }, 3)[2]);
        }

        [Fact]
        public void ABrokenScheduleFileShowsTheErrorAndClearsTheSetting()
        {
            settings.XMLURLName = Schedule("0000-0100");
            // The temporary file is overwritten with unfinished XML, so loading it fails.
            File.WriteAllText(settings.XMLURLName, "<schedule");
            Start();
            Func<string> said = Ui.AnswerMessage("ERROR", "OK");
            Ui.Click(form, "allDataButton");
            // Only the fact that an error message was shown is checked, not its wording.
            Assert.NotNull(said());
            // After the failure, the stored path is emptied and the list holds no rows.
            Assert.Equal("", settings.XMLURLName);
            Assert.Empty(Rows());
        }

        [Fact]
        public void TheFirstStartStoresATrialLimitTenDaysAhead()
        {
            // A null limit means the program has never started before. Constructing the form,
            // without Show, must store a limit.
            settings.limitDate = null;
            // The exact second the constructor read is unknown. The loop therefore encrypts the
            // date ten days after every second in the window, with a spare second at each end, and
            // the stored bytes must equal one of them.
            DateTime before = DateTime.Now.AddSeconds(-1);
            form = new AssistForm();
            DateTime after = DateTime.Now;
            List<string> expected = new List<string>();
            for (DateTime t = before; t <= after.AddSeconds(1); t = t.AddSeconds(1))
                expected.Add(string.Join(",", TrialDate(t.AddDays(10)).Cast<string>()));
            Assert.Contains(string.Join(",", settings.limitDate.Cast<string>()), expected);
        }

        [Fact]
        public void PastTheTrialLimitTheListsDoNothingAndAWrongCodeIsRefused()
        {
            // The current limit is kept and restored in finally, with the registration code
            // cleared, so later tests do not start past the limit.
            System.Collections.Specialized.StringCollection limit = settings.limitDate;
            try
            {
                // A limit of yesterday has already passed, so Start shows the message asserted
                // next, and the lists stay empty.
                settings.limitDate = TrialDate(DateTime.Now.AddDays(-1));
                Func<string> said = Ui.AnswerMessage("ERROR", "OK");
                Start();
                Assert.Equal("試用期限を過ぎました。", said());
                Ui.Click(form, "allDataButton");
                Assert.Empty(Rows());

                string message = null;
                Ui.Answer<Registration>(f =>
                {
                    // The label is read before OK closes the registration form. Because the code
                    // was refused, the lists stay empty afterwards.
                    Ui.Get<TextBox>(f, "codeTextBox").Text = "NOT-A-CODE";
                    Ui.Click(f, "registButton");
                    message = Ui.Get<Label>(f, "msgLabel").Text;
                    Ui.Click(f, "OKButton");
                });
                Ui.Click(form, "userRegistToolStripMenuItem");
                Assert.Equal("登録コードが違います。", message);
                Ui.Click(form, "allDataButton");
                Assert.Empty(Rows());
            }
            finally
            {
                settings.limitDate = limit;
                settings.registationCode = "";
            }
        }

        [Fact]
        public void PreferencesAreSavedAndUsed()
        {
            // The single slot 1430-1530 shows as 2330-0030 once converted. That row proves the
            // saved file path and the conversion flag are both in use.
            string other = Schedule("1430-1530");
            string wav = Wav();
            Start();
            Ui.Answer<Preference>(f =>
            {
                Ui.Get<TextBox>(f, "xmlURLTextBox").Text = other;
                Ui.Get<CheckBox>(f, "convertUTCToJSTCheckBox").Checked = true;
                Ui.Get<CheckBox>(f, "autoNearTimeCheckBox").Checked = true;
                Ui.Get<TextBox>(f, "nearTimeTextBox").Text = "7";
                Ui.Get<CheckBox>(f, "soundOnCheckBox").Checked = true;
                Ui.Get<TextBox>(f, "soundOnTextBox").Text = "3";
                Ui.Get<TextBox>(f, "soundTextBox").Text = wav;
                Ui.Click(f, "OKButton");
            });
            Ui.Click(form, "preferenceToolStripMenuItem");

            // A new Settings instance loads the stored values, so this checks that they were saved
            // and not just held in Settings.Default.
            Settings saved = new Settings();
            Assert.Equal(new object[] { other, true, true, "7", true, "3", wav },
                new object[] { saved.XMLURLName, saved.convertUTCToJST, saved.autoNearTime, saved.nearTime, saved.soundOn, saved.soundOnTime, saved.soundFile });
            Ui.Click(form, "allDataButton");
            Assert.Equal(new[] { "C|R|L|2330-0030|毎日|100" }, Rows());
            Assert.Equal(wav, Ui.Get<System.Media.SoundPlayer>(form, "sound").SoundLocation);
        }

        [Fact]
        public void TheAlarmPlaysTheSetMinutesBeforeTheSearchedStartAndStops()
        {
            // The alarm is set one minute before the searched start, and the start is one minute
            // from now, so the first call is already due.
            settings.soundOn = true;
            settings.soundOnTime = "1";
            settings.soundFile = Wav();
            Start();
            AwayFromMinuteEnd();
            SearchBox = HHmm(1);
            // updateTime is called directly, and each call stands for one timer tick. This avoids
            // waiting on the timer.
            Ui.Call(form, "updateTime", null, EventArgs.Empty);
            Assert.Equal(1, Ui.Get<int>(form, "soundLoopCount"));
            // The timer's ticks come a second apart. Mono's looping player drops a Stop that comes
            // before its thread holds the sound data, and then plays on past the test (and hangs the
            // test host at exit), so the ticks wait for that.
            System.Media.SoundPlayer sound = Ui.Get<System.Media.SoundPlayer>(form, "sound");
            // SpinUntil gives up after 5000 ms, and the test goes on whether the data arrived or
            // not.
            System.Threading.SpinWait.SpinUntil(() => Ui.Get<object>(sound, "adata") != null, 5000);
            for (int i = 0; i < 5; i++)
                Ui.Call(form, "updateTime", null, EventArgs.Empty);
            Assert.Equal(5, Ui.Get<int>(form, "soundLoopCount"));
        }

        [Fact]
        public void NearTimeRunsByItselfTheSetMinutesAfterTheSearchedStart()
        {
            settings.XMLURLName = Schedule("0000-0100");
            // Near-time runs one minute after the searched start. With the box at the previous
            // minute, one tick must replace it with the next start, which is 0000 in this one-slot
            // schedule.
            settings.autoNearTime = true;
            settings.nearTime = "1";
            Start();
            AwayFromMinuteEnd();
            SearchBox = HHmm(-1);
            Ui.Call(form, "updateTime", null, EventArgs.Empty);
            Assert.Equal("0000", SearchBox);
        }

        [Fact]
        public void TheBrowserIsStartedWithTheSelectedStationsUrl()
        {
            // PATH and TMPDIR are saved and restored in finally. The stubs folder goes first on
            // PATH so the browser launch starts the stub there, and the test expects it to write
            // the URL and a newline into a log inside the private temp folder.
            string path = Environment.GetEnvironmentVariable("PATH"), tmp = Environment.GetEnvironmentVariable("TMPDIR");
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                // ':' is the Unix PATH separator, and the stubs folder is four levels above the
                // output folder.
                Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(Dir, "../../../../stubs")) + ":" + path);
                Environment.SetEnvironmentVariable("TMPDIR", dir);
                Start();
                Ui.Click(form, "StationListButton");
                // Index 2 is the third station in the order checked by
                // StationListShowsEachStationWithItsUrl, and its URL is the one expected below.
                Ui.Get<ListView>(form, "bclListView").Items[2].Selected = true;
                Ui.Click(form, "startWebBrowserToolStripMenuItem");
                // Waiting for the started process to exit ensures its log is complete before it is
                // read.
                Ui.Get<System.Diagnostics.Process>(form, "ie").WaitForExit();
                Assert.Equal("http://borealis-world.example/japanese/\n", File.ReadAllText(Path.Combine(dir, "IExplore.log")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("TMPDIR", tmp);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void BCLLogIsStartedFromBesideTheProgram()
        {
            string cwd = Environment.CurrentDirectory;
            // The working directory is set to the output folder, where BCLLog.exe sits, and put
            // back in finally.
            Environment.CurrentDirectory = Dir;
            try
            {
                Start();
                // The ids already running are recorded so the new BCLLog process can be told
                // apart. The loop looks up to 50 times, 100 ms apart, which is about five seconds.
                int[] running = System.Diagnostics.Process.GetProcesses().Select(p => p.Id).ToArray();
                Ui.Click(form, "bclLogBToolStripMenuItem");
                System.Diagnostics.Process log = null;
                for (int i = 0; i < 50 && log == null; i++, System.Threading.Thread.Sleep(100))
                    log = System.Diagnostics.Process.GetProcesses().FirstOrDefault(p => !running.Contains(p.Id) && CommandLine(p).Contains("BCLLog.exe"));
                Assert.NotNull(log);
                // The started program is killed and waited for, so it does not outlive the test.
                log.Kill();
                log.WaitForExit();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        static string CommandLine(System.Diagnostics.Process p)
        {
            // /proc holds each process's command line. A process that ended meanwhile raises an
            // IOException, which gives an empty string and no match.
            try { return File.ReadAllText("/proc/" + p.Id + "/cmdline"); }
            catch (IOException) { return ""; }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheScheduleIsUpdatedOnlyWhenTheServersCopyIsNewer(bool newer)
        {
            string local = Schedule("0000-0100");
            settings.XMLURLName = local;
            // The update writes into the documents folder. Any Schedule.xml already there is read
            // first and restored in finally, and one created by a newer download is deleted.
            string downloaded = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/Schedule.xml";
            string kept = File.Exists(downloaded) ? File.ReadAllText(downloaded) : null;
            // A listener on port 0 gets a free port from the system. It is stopped at once so the
            // HTTP listener can take that port.
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            System.Net.HttpListener server = new System.Net.HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                // Requests are served until Stop. The listener exceptions thrown when it stops are
                // swallowed, and IsListening then ends the loop.
                while (server.IsListening)
                {
                    try
                    {
                        System.Net.HttpListenerContext context = server.GetContext();
                        // Last-Modified is one hour after or before the local file's write time,
                        // so newer decides whether the server's copy looks newer. The "r" format
                        // writes the RFC 1123 date that HTTP headers use.
                        context.Response.Headers["Last-Modified"] = File.GetLastWriteTimeUtc(local).AddHours(newer ? 1 : -1).ToString("r");
                        // The sample is served with its name replaced, so the window title shows
                        // whether the download was loaded.
                        byte[] body = System.Text.Encoding.UTF8.GetBytes(File.ReadAllText(Sample).Replace("Sample Schedule B26", "Updated"));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                    catch (System.Net.HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                }
            });
            try
            {
                settings.dataupdataUrl = url + "Schedule.xml";
                Start();
                // Loading the local file first puts its schedule name, Test, in the title before
                // the update.
                Ui.Click(form, "allDataButton");
                Func<string> asked = Ui.AnswerMessage("情報", "OK");
                Ui.Click(form, "scheduleDataUpdateToolStripMenuItem");
                // A prompt appears only when the server copy is newer. Otherwise nothing is asked,
                // and the title and path stay on the local file.
                Assert.Equal(newer ? "アップデートしますか？" : null, asked());
                Assert.Equal(newer ? "BCLAssistant - Updated" : "BCLAssistant - Test", form.Text);
                // Backslashes in the stored path are turned into slashes so it can be compared
                // with the Unix-style expected path.
                Assert.Equal(newer ? Path.GetFullPath(downloaded) : local, Path.GetFullPath(settings.XMLURLName.Replace('\\', '/')));
            }
            finally
            {
                server.Stop();
                if (kept != null)
                    File.WriteAllText(downloaded, kept);
                else if (newer)
                    File.Delete(downloaded);
            }
        }

        [Fact]
        public void AnUnreachableUpdateServerIsReportedAndTheProgramGoesOn()
        {
            // Nothing should answer on loopback port 1. The update then ends in an error message,
            // and the form must stay open.
            settings.dataupdataUrl = "http://127.0.0.1:1/Schedule.xml";
            Start();
            Func<string> said = Ui.AnswerMessage("ERROR", "OK");
            Ui.Click(form, "scheduleDataUpdateToolStripMenuItem");
            Assert.NotNull(said());
            Assert.True(form.Visible);
        }

        [Fact]
        public void TheAlarmCountsTheMinutesToTheSearchedTimeAcrossMidnight()
        {
            // The difference wraps past midnight: from 2355 to 0010 is 15 minutes, written as
            // 0015.
            Assert.Equal("0015", new Time("0010").sub(new Time("2355")).stringValue());
        }

        [Fact]
        public void TheHelpFileIsWhereTheHelpMenuLooks()
        {
            Assert.True(File.Exists(Path.Combine(Dir, "BCLAssistant.chm")));
        }

        [Fact]
        public void CloseEndsTheProgram()
        {
            Start();
            Ui.Click(form, "closeToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }

        /// <summary>A tenth of a second of silence as a WAV file.</summary>
        string Wav()
        {
            string file = Path.GetTempFileName();
            files.Add(file);
            // The data chunk is all zero bytes, which plays as silence.
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
                w.Write(36 + 1600);
                w.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write(System.Text.Encoding.ASCII.GetBytes("data"));
                w.Write(1600);
                w.Write(new byte[1600]);
            }
            return file;
        }

        /// <summary>The trial limit as AssistForm stores it, through its own encryption.</summary>
        System.Collections.Specialized.StringCollection TrialDate(DateTime date)
        {
            // The form already built is reused if there is one. Otherwise a new form supplies the
            // encryption method, key and IV.
            AssistForm any = form ?? new AssistForm();
            byte[] bytes = (byte[])Ui.Call(any, "encryptTextToMemory", date.ToString(), Ui.Get<byte[]>(any, "publicKey"), Ui.Get<byte[]>(any, "publicIV"));
            System.Collections.Specialized.StringCollection strings = new System.Collections.Specialized.StringCollection();
            // Each encrypted byte is stored as its decimal string, which is the shape of
            // settings.limitDate.
            strings.AddRange(bytes.Select(b => b.ToString()).ToArray());
            return strings;
        }

        /// <summary>
        /// Polls every half second until the second is below 57 and the time is neither 2359 nor
        /// 0000. This leaves at least three seconds before the minute turns.
        /// </summary>
        static void AwayFromMinuteEnd()
        {
            // The jobs compare "HHmm" strings with now; a minute that turns, or midnight, during
            // the test would move the expected values.
            while (DateTime.Now.Second >= 57 || DateTime.Now.ToString("HHmm") == "2359" || DateTime.Now.ToString("HHmm") == "0000")
                System.Threading.Thread.Sleep(500);
        }
    }
}
