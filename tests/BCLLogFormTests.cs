/*
 * Drives the BCLLog main form through its controls and checks what it shows and writes. It covers
 * sheets and their timed entries, SINPO codes, saving and reopening XML files, the save prompt on
 * close, automatic read and save, preferences, and the report on screen, in preview and in print.
 * Each test gets a newly shown form, an empty temp file and an unused file name, and Dispose
 * removes them. AddSheet types a complete sheet and one entry. Tests then save through
 * currentFileName or a file dialog answer and read the XML or the lists back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BCLLog;
using Xunit;

namespace BCL.Tests
{
    public class BCLLogFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test has its own form and files.
        /// </summary>
        readonly BCLLogForm form = new BCLLogForm();
        /// <summary>
        /// GetTempFileName creates an empty file, so a save can be detected by a length above zero.
        /// </summary>
        readonly string file = Path.GetTempFileName();
        /// <summary>A file that does not exist yet, so the save dialog does not ask to overwrite.</summary>
        readonly string newFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");

        public BCLLogFormTests()
        {
            // Show runs the form's Load before any test step clicks.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
            File.Delete(newFile);
        }

        void Type(string textBox, string text)
        {
            // Setting Text raises the change event as typing does, which is how the typed values
            // reach the current sheet or entry.
            Ui.Get<TextBox>(form, textBox).Text = text;
        }

        /// <summary>Adds a sheet with every field filled in and one entry, as a user types it.</summary>
        void AddSheet(string station)
        {
            // Sheet fields are typed after sheetAddButton and entry fields after
            // contentsAddButton, so each value lands on the item just added.
            Ui.Click(form, "sheetAddButton");
            Type("receiveDateTextBox", "2026/12/01");
            Type("radioStationTextBox", station);
            Type("frequencyTextBox", "9750");
            Type("languageTextBox", "Japanese");
            Type("commentTextBox", "Clear");
            Ui.Click(form, "contentsAddButton");
            Type("timeTextBox", "1200");
            Type("contentTextBox", "News");
            Type("codeTextBox", "45444");
        }

        [Fact]
        public void AnEntryIsListedAndSavedWithItsSheet()
        {
            AddSheet("Radio A");
            ListViewItem row = Ui.Get<ListView>(form, "receiveContentsListView").Items[0];
            // Take(3) limits the comparison to the time, content and code columns.
            Assert.Equal(new[] { "1200", "News", "45444" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));

            // Setting currentFileName directly makes the save write to the temp file without a
            // dialog.
            Ui.Set(form, "currentFileName", file);
            Ui.Click(form, "fileSaveToolStripMenuItem");
            // The first LogSheet's first ReceiveContent carries its time, content and code as
            // attributes, in that order.
            XElement entry = XElement.Load(file).Element("LogSheet").Element("ReceiveContent");
            Assert.Equal("1200|News|45444", string.Join("|", entry.Attributes().Select(a => a.Value)));
        }

        [Theory]
        [InlineData("保存する", true, false)]
        [InlineData("保存しない", false, false)]
        [InlineData("キャンセル", false, true)]
        public void ClosingWithChangesAsksWhetherToSave(string button, bool saved, bool stays)
        {
            AddSheet("Radio A");
            Ui.Set(form, "currentFileName", file);
            // The confirmation button is picked by its label, so each case answers with OK, No or
            // Cancel.
            Ui.Answer<SaveConfirmationForm>(f => Ui.All(f).OfType<Button>().Single(b => b.Text == button).PerformClick());
            Ui.Click(form, "closeToolStripMenuItem");
            // saved checks whether the empty file gained content. stays checks whether the form is
            // still shown after the close.
            Assert.Equal(saved, new FileInfo(file).Length > 0);
            Assert.Equal(stays, form.Visible);
        }

        [Fact]
        public void PreferencesAreSavedForTheReport()
        {
            Ui.Answer<PreferenceForm>(f =>
            {
                // Index 1 is expected to be stored as reportLanguage 1, and the text 12 as the
                // float 12.
                Ui.Get<ComboBox>(f, "reportLanguageComboBox").SelectedIndex = 1;
                Ui.Get<TextBox>(f, "receiverNameTextBox").Text = "R-1000";
                Ui.Get<TextBox>(f, "reportFontSizeTextBox").Text = "12";
                Ui.Click(f, "OKButton");
            });
            Ui.Click(form, "PreferenceToolStripMenuItem");
            // A new Settings instance reads what was persisted, so the values must have been saved
            // and not only held in memory.
            BCLLog.Properties.Settings saved = new BCLLog.Properties.Settings();
            Assert.Equal(new object[] { 1, "R-1000", 12f }, new object[] { saved.reportLanguage, saved.receiverName, saved.reportFontSize });
        }
            /// <summary>
            /// Only the first three columns of each row are joined. Callers trim trailing bars
            /// where later columns are empty.
            /// </summary>
            string[] Rows(string listView)
        {
            return Ui.Get<ListView>(form, listView).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text))).ToArray();
        }

        LogSheetArrayController Sheets
        {
            get { return Ui.Get<LogSheetArrayController>(form, "logSheets"); }
        }

        [Fact]
        public void SheetsAreAddedStampedEditedAndRemoved()
        {
            // before starts a second early, so a stamp taken within the same second still falls in
            // range.
            DateTime before = DateTime.Now.AddSeconds(-1);
            AddSheet("Radio A");
            AddSheet("Radio B");
            Ui.Set(form, "currentFileName", file);
            Ui.Click(form, "fileSaveToolStripMenuItem");
            // Saving stamps RegistDate with the current time. The last sheet added is the one
            // whose stamp registDateTextBox shows.
            LogSheet second = (LogSheet)Sheets[1];
            Assert.InRange(DateTime.Parse(second.RegistDate), before, DateTime.Now);
            Assert.Equal(second.RegistDate, Ui.Get<TextBox>(form, "registDateTextBox").Text);
            Assert.Equal(new[] { "2026/12/01|Radio A", "2026/12/01|Radio B" }, Rows("logSheetListView").Select(r => r.TrimEnd('|')));
            Assert.Equal(new[] { "9750", "Japanese", "Clear" }, new[] { second.Frequency, second.Language, second.Comment });

            // Selecting row 0 and removing it takes Radio A out of both the sheet controller and
            // the list view.
            Ui.Get<ListView>(form, "logSheetListView").Items[0].Selected = true;
            Ui.Click(form, "sheetRemoveButton");
            Assert.Equal(new[] { "Radio B" }, Sheets.Cast<LogSheet>().Select(x => x.RadioStation));
            Assert.Equal(new[] { "2026/12/01|Radio B" }, Rows("logSheetListView").Select(r => r.TrimEnd('|')));

            // Removing a sheet is a change to save.
            Ui.Answer<SaveConfirmationForm>(f => Ui.All(f).OfType<Button>().Single(b => b.Text == "保存する").PerformClick());
            Ui.Click(form, "closeToolStripMenuItem");
            // The close is answered with the save button, so the file is written again without the
            // removed sheet.
            Assert.DoesNotContain("Radio A", File.ReadAllText(file));
        }

        [Fact]
        public void SavingANewSheetAsksForAFileName()
        {
            // A new sheet has no file name yet, so saving goes through the file dialog and writes
            // one LogSheet element.
            Ui.Click(form, "sheetAddButton");
            Ui.AnswerFileDialog(newFile);
            Ui.Click(form, "fileSaveToolStripMenuItem");
            Assert.Single(XElement.Load(newFile).Elements("LogSheet"));
        }

        [Fact]
        public void EntriesAreAddedEditedAndRemoved()
        {
            AddSheet("Radio A");
            Ui.Click(form, "contentsAddButton");
            Type("timeTextBox", "1215");
            Type("contentTextBox", "Music");
            // After the second entry is typed, row 0 is selected and only its code changes. The
            // second entry keeps an empty code, so the code box follows the selection.
            Ui.Get<ListView>(form, "receiveContentsListView").Items[0].Selected = true;
            Type("codeTextBox", "35333");
            Assert.Equal(new[] { "1200|News|35333", "1215|Music|" }, Rows("receiveContentsListView"));

            Ui.Click(form, "contentsRemoveButton");
            Assert.Equal(new[] { "1215|Music|" }, Rows("receiveContentsListView"));
            // Removing the selected first entry leaves the 1215 entry at index 0 of the sheet as
            // well.
            Assert.Equal("1215", ((ReceiveContent)((LogSheet)Sheets[0]).ReceiveContents[0]).Time);
        }

        [Fact]
        public void SinpoIsSetOnlyWhenAllFiveAreChosen()
        {
            AddSheet("Radio A");
            // Combo i gets index i, and the code reads 54321: index 0 gives digit 5, down to index
            // 4, which gives 1.
            string[] combos = { "codeSComboBox", "codeIComboBox", "codeNComboBox", "codePComboBox", "codeOComboBox" };
            for (int i = 0; i < 5; i++)
                Ui.Get<ComboBox>(form, combos[i]).SelectedIndex = i;
            Ui.Click(form, "setCodeButton");
            Assert.Equal("54321", Ui.Get<TextBox>(form, "codeTextBox").Text);

            // With N cleared, setting S to index 4 and clicking again must leave the stored code
            // at 54321, because the five digits are applied only as a full set.
            Ui.Get<ComboBox>(form, "codeNComboBox").SelectedIndex = -1;
            Ui.Get<ComboBox>(form, "codeSComboBox").SelectedIndex = 4;
            Ui.Click(form, "setCodeButton");
            Assert.Equal("54321", ((ReceiveContent)((LogSheet)Sheets[0]).ReceiveContents[0]).Code);
        }

        [Fact]
        public void SheetsSavedAsAFileAreOpenedTheSame()
        {
            // The first sheet has only a station, so its date column in the list is empty.
            Ui.Click(form, "sheetAddButton");
            Type("radioStationTextBox", "Radio A");
            AddSheet("Radio B");
            Ui.AnswerFileDialog(newFile);
            Ui.Click(form, "fileSaveWithNameToolStripMenuItem");
            // Cancelling the open dialog keeps the sheets shown.
            Ui.Answer(f => f.GetType().Name == "DialogForm", f => Ui.All(f).OfType<Button>().First(b => b.Text == "Cancel").PerformClick());
            Ui.Click(form, "fileOpenToolStripMenuItem");
            Assert.Equal(new[] { "|Radio A", "2026/12/01|Radio B" }, Rows("logSheetListView").Select(r => r.TrimEnd('|')));

            // The second form has an unsaved sheet, so opening a file first asks whether to save.
            // Answering no and then giving newFile loads the saved sheets.
            using (BCLLogForm other = new BCLLogForm())
            {
                other.Show();
                Ui.Click(other, "sheetAddButton");
                Ui.Get<TextBox>(other, "radioStationTextBox").Text = "Unsaved";
                Ui.Answer<SaveConfirmationForm>(f => Ui.All(f).OfType<Button>().Single(b => b.Text == "保存しない").PerformClick());
                Ui.AnswerFileDialog(newFile);
                Ui.Click(other, "fileOpenToolStripMenuItem");
                // XMLDatabase.create turns a controller into XML, so equal text means the reopened
                // sheets hold the same values as the saved ones.
                Func<LogSheetArrayController, string> dump = sheets => new XMLDatabase().create(sheets).ToString();
                Assert.Equal(dump(Sheets), dump(Ui.Get<LogSheetArrayController>(other, "logSheets")));
                Assert.Equal(new[] { "|Radio A", "2026/12/01|Radio B" }, Ui.Get<ListView>(other, "logSheetListView").Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text));
            }
        }

        [Fact]
        public void AutoReadSaveLoadsTheFileAtStartAndSavesItOnClose()
        {
            // Settings.Default is shared, so finally turns automatic read and save off and clears
            // the file name for later forms.
            BCLLog.Properties.Settings settings = BCLLog.Properties.Settings.Default;
            try
            {
                AddSheet("Radio A");
                Ui.Set(form, "currentFileName", file);
                Ui.Click(form, "fileSaveToolStripMenuItem");
                // Turning the option on after a save stores the current file name as autoFileName.
                Ui.Click(form, "autoToolStripMenuItem");
                Assert.Equal(file, settings.autoFileName);

                // A new form loads that file when it starts. Closing it writes the typed station
                // back into the same file.
                using (BCLLogForm next = new BCLLogForm())
                {
                    next.Show();
                    Assert.Equal(new[] { "Radio A" }, Ui.Get<LogSheetArrayController>(next, "logSheets").Cast<LogSheet>().Select(x => x.RadioStation));
                    Ui.Get<TextBox>(next, "radioStationTextBox").Text = "Radio C";
                    Ui.Click(next, "closeToolStripMenuItem");
                    Assert.Contains("Radio C", File.ReadAllText(file));
                }

                // A second click turns the option off and clears the stored name.
                Ui.Click(form, "autoToolStripMenuItem");
                Assert.Equal(new object[] { false, "" }, new object[] { settings.autoReadSave, settings.autoFileName });
            }
            finally
            {
                settings.autoReadSave = false;
                settings.autoFileName = "";
            }
        }

        /// <summary>
        /// Calls the report's OnPaint with the given clip on a bitmap the size of the client area,
        /// as a partial repaint would.
        /// </summary>
        static System.Drawing.Bitmap Paint(Form report, System.Drawing.Rectangle clip)
        {
            System.Drawing.Bitmap page = new System.Drawing.Bitmap(report.ClientSize.Width, report.ClientSize.Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(page))
            {
                g.SetClip(clip);
                Ui.Call(report, "OnPaint", new PaintEventArgs(g, clip));
            }
            return page;
        }

        [Fact]
        public void TheOnScreenReportOfASheetWithoutEntriesRepaintsInPart()
        {
            // The language is fixed here so the drawing does not depend on a value an earlier test
            // left in the shared settings.
            BCLLog.Properties.Settings.Default.reportLanguage = 0;
            Ui.Click(form, "sheetAddButton");
            Type("radioStationTextBox", "Radio A");
            Ui.Click(form, "receptionReportToolStripMenuItem");
            using (ReceptionReportForm report = Application.OpenForms.OfType<ReceptionReportForm>().Single())
            {
                // part is a band 60 pixels high starting at y 40 and spanning the width. Every
                // pixel in it must match the full repaint, so a sheet with no entries draws the
                // same in part as in whole.
                System.Drawing.Rectangle part = new System.Drawing.Rectangle(0, 40, report.ClientSize.Width, 60);
                System.Drawing.Bitmap whole = Paint(report, report.ClientRectangle), piece = Paint(report, part);
                for (int y = part.Top; y < part.Bottom; y++)
                    for (int x = part.Left; x < part.Right; x++)
                        Assert.Equal(whole.GetPixel(x, y), piece.GetPixel(x, y));
            }
        }

        [Fact]
        public void TheOnScreenReportShowsTheSelectedSheet()
        {
            AddSheet("Radio A");
            AddSheet("Radio B");
            Ui.Click(form, "receptionReportToolStripMenuItem");
            ReceptionReportForm report = Application.OpenForms.OfType<ReceptionReportForm>().Single();
            using (report)
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(report.Width, report.Height))
            {
                // DrawToBitmap makes the form paint once, so an error while drawing the report
                // shows up here.
                report.DrawToBitmap(page, new System.Drawing.Rectangle(0, 0, page.Width, page.Height));
                // Assert.Same requires the report to hold the sheet selected last as the very same
                // object.
                Assert.Same(Sheets[1], Ui.Get<LogSheet>(report, "sheet"));
                Assert.True(report.Visible);
            }
        }
            [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ThePreviewDrawsTheReportInEitherLanguage(int language)
        {
            // Both font names are set, so each language case draws with a known font.
            BCLLog.Properties.Settings.Default.reportLanguage = language;
            BCLLog.Properties.Settings.Default.englishFontName = "Arial";
            BCLLog.Properties.Settings.Default.japaneseFontName = "ＭＳ 明朝";
            AddSheet("Radio A");
            int inked = 0;
            // The preview keeps its page images in a non-public field, found here by its
            // PreviewPageInfo[] type.
            System.Reflection.FieldInfo pages = typeof(PrintPreviewControl).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .First(x => x.FieldType == typeof(System.Drawing.Printing.PreviewPageInfo[]));
            // The preview draws its pages when it is first painted.
            Ui.Answer(f => f is PrintPreviewDialog && pages.GetValue(((PrintPreviewDialog)f).PrintPreviewControl) != null, f =>
            {
                // The first page is copied and sampled on a two-pixel grid. Pixels with brightness
                // below 0.5 count as ink, and at least 1000 of them are required.
                System.Drawing.Bitmap page = new System.Drawing.Bitmap(((System.Drawing.Printing.PreviewPageInfo[])pages.GetValue(((PrintPreviewDialog)f).PrintPreviewControl))[0].Image);
                for (int x = 0; x < page.Width; x += 2)
                    for (int y = 0; y < page.Height; y += 2)
                        if (page.GetPixel(x, y).GetBrightness() < 0.5)
                            inked++;
                // Closing the preview dialog ends its modal loop, so the menu click can return.
                f.Close();
            });
            Ui.Click(form, "printPreviewToolStripMenuItem");
            Assert.InRange(inked, 1000, int.MaxValue);
        }

        /// <summary>Draws the selected sheet's report page through the form's print document.</summary>
        System.Drawing.Bitmap Page()
        {
            System.Drawing.Printing.PrintDocument document = Ui.Get<System.Drawing.Printing.PrintDocument>(form, "printDocument");
            // A PreviewPrintController makes Print draw the pages into images instead of sending
            // them to a printer. The first page image is returned.
            System.Drawing.Printing.PreviewPrintController preview = new System.Drawing.Printing.PreviewPrintController();
            document.PrintController = preview;
            document.Print();
            return new System.Drawing.Bitmap(preview.GetPreviewPageInfo()[0].Image);
        }

        /// <summary>
        /// Scans rows from the bottom upward and returns the first row with a pixel darker than
        /// 0.5, or -1 for a blank page.
        /// </summary>
        static int LowestInkedRow(System.Drawing.Bitmap page)
        {
            for (int y = page.Height - 1; y >= 0; y--)
                for (int x = 0; x < page.Width; x++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5)
                        return y;
            return -1;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ASheetWithoutEntriesIsPrintedAndALongCommentWhole(int language)
        {
            BCLLog.Properties.Settings.Default.reportLanguage = language;
            Ui.Click(form, "sheetAddButton");
            Type("radioStationTextBox", "Radio A");
            Type("commentTextBox", "Clear");
            // oneLine is the lowest inked row with a one-line comment. Twenty lines must push it
            // at least 150 pixels lower, so the comment is printed whole even on a sheet without
            // entries.
            int oneLine = LowestInkedRow(Page());
            Type("commentTextBox", string.Join("\n", Enumerable.Range(1, 20).Select(i => "Line " + i)));
            Assert.InRange(LowestInkedRow(Page()) - oneLine, 150, int.MaxValue);
        }

        [Fact]
        public void PrintingSendsThePageToThePrinter()
        {
            // The printed page is looked for as a new file in the PDF folder of the home
            // directory. Files already there are excluded.
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            string[] before = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs) : new string[0];
            AddSheet("Radio A");
            bool setup = false;
            // setup records that the print setup dialog opened before its OK is clicked.
            Ui.Answer(f => f.GetType().Name == "DialogForm", f => { setup = true; Ui.All(f).OfType<Button>().First(b => b.Text == "OK").PerformClick(); });
            Ui.Click(form, "printSetupToolStripMenuItem");
            Assert.True(setup);
            Ui.Press("Print", "OK");
            Ui.Click(form, "printToolStripMenuItem");
            string pdf = null;
            // Polls up to 100 times, 200 ms apart, which is about twenty seconds, for the new file
            // to appear.
            for (int i = 0; i < 100 && pdf == null; i++, System.Threading.Thread.Sleep(200))
                pdf = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Except(before).FirstOrDefault() : null;
            Assert.NotNull(pdf);
            System.Threading.Thread.Sleep(500);
            File.Delete(pdf);
        }
    }
}
