/*
 * Checks that the version menu of each program opens an about box with the expected title and
 * label texts. ShowAbout joins the box's title and the text of every label with '|' inside the
 * answering callback, clicks the box's button, then returns the gathered string after the menu
 * click.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BCL.Tests
{
    public class AboutBoxTests
    {
        static string ShowAbout(Form form, string menuItem)
        {
            string shown = null;
            Ui.Answer<Form>(box =>
            {
                shown = box.Text + "|" + string.Join("|", Ui.All(box).OfType<Label>().Select(l => l.Text));
                // Single() also asserts that the box has exactly one button, because zero or two
                // buttons throw.
                Ui.All(box).OfType<Button>().Single().PerformClick();
            });
            Ui.Click(form, menuItem);
            return shown;
        }

        [Fact]
        public void BCLAssistantVersionMenuShowsNameAndVersion()
        {
            using (BCLAssistant.AssistForm form = new BCLAssistant.AssistForm())
            {
                string shown = ShowAbout(form, "versionInfoToolStripMenuItem");
                Assert.Equal("BCLAssistantのバージョン情報|バージョン 1.0.0.0|BCLAssistant", shown);
            }
        }

        [Fact]
        public void BCLLogVersionMenuShowsNameAndVersion()
        {
            using (BCLLog.BCLLogForm form = new BCLLog.BCLLogForm())
            {
                string shown = ShowAbout(form, "versionInfoToolStripMenuItem");
                Assert.Equal("BCLLogのバージョン情報|バージョン 1.0.0.0|BCLLog", shown);
            }
        }
    }
}
