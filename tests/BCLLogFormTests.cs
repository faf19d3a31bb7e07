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
        readonly BCLLogForm form = new BCLLogForm();
        readonly string file = Path.GetTempFileName();

        public BCLLogFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
        }

        void Type(string textBox, string text)
        {
            Ui.Get<TextBox>(form, textBox).Text = text;
        }

        /// <summary>Adds a sheet with every field filled in and one entry, as a user types it.</summary>
        void AddSheet(string station)
        {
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
            Assert.Equal(new[] { "1200", "News", "45444" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));

            Ui.Set(form, "currentFileName", file);
            Ui.Click(form, "fileSaveToolStripMenuItem");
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
            Ui.Answer<SaveConfirmationForm>(f => Ui.All(f).OfType<Button>().Single(b => b.Text == button).PerformClick());
            Ui.Click(form, "closeToolStripMenuItem");
            Assert.Equal(saved, new FileInfo(file).Length > 0);
            Assert.Equal(stays, form.Visible);
        }

        [Fact]
        public void PreferencesAreSavedForTheReport()
        {
            Ui.Answer<PreferenceForm>(f =>
            {
                Ui.Get<ComboBox>(f, "reportLanguageComboBox").SelectedIndex = 1;
                Ui.Get<TextBox>(f, "receiverNameTextBox").Text = "R-1000";
                Ui.Get<TextBox>(f, "reportFontSizeTextBox").Text = "12";
                Ui.Click(f, "OKButton");
            });
            Ui.Click(form, "PreferenceToolStripMenuItem");
            BCLLog.Properties.Settings saved = new BCLLog.Properties.Settings();
            Assert.Equal(new object[] { 1, "R-1000", 12f }, new object[] { saved.reportLanguage, saved.receiverName, saved.reportFontSize });
        }
    }
}
