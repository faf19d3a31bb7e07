/*
 * Preferences dialog whose controls are bound to Settings.Default with OnPropertyChanged updates,
 * so each edit changes the in-memory settings at once. The file buttons fill the bound text boxes,
 * and the check boxes enable their dependent inputs. Only OK writes the settings to disk.
 */
using System;
using System.Windows.Forms;
using BCLAssistant.Properties;


namespace BCLAssistant
{
    public partial class Preference : Form
    {
        Settings setting = Settings.Default;

        public Preference()
        {
            InitializeComponent();
        }

        private void openFileButton_Click(object sender, EventArgs e)
        {
            selectOpenFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects "All files". The current text preloads the
            // dialog, and Cancel leaves the text unchanged.
            selectOpenFileDialog.FilterIndex = 2;
            selectOpenFileDialog.FileName = xmlURLTextBox.Text;
            DialogResult result = selectOpenFileDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            xmlURLTextBox.Text = selectOpenFileDialog.FileName;
        }

        private void soundFileButton_Click(object sender, EventArgs e)
        {
            // Both buttons share one dialog, so each resets the filter before showing it.
            selectOpenFileDialog.Filter = "WAV files (*.wav)|*.wav|All files (*.*)|*.*";
            selectOpenFileDialog.FilterIndex = 2;
            selectOpenFileDialog.FileName = soundTextBox.Text;
            DialogResult result = selectOpenFileDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            soundTextBox.Text = selectOpenFileDialog.FileName;
        }

        private void autoNearTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            nearTimeTextBox.Enabled = autoNearTimeCheckBox.Checked;
        }

        private void soundOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            soundOnTextBox.Enabled = soundOnCheckBox.Checked;
            soundTextBox.Enabled = soundOnCheckBox.Checked;
            soundFileButton.Enabled = soundOnCheckBox.Checked;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            setting.Save();
            Close();
        }

        /// <summary>
        /// The CheckedChanged handlers are attached after Checked is set in InitializeComponent, so
        /// they do not run for the loaded values; this sets the enabled states from the settings
        /// instead.
        /// </summary>
        private void Preference_Load(object sender, EventArgs e)
        {
            nearTimeTextBox.Enabled = setting.autoNearTime;
            soundOnTextBox.Enabled = setting.soundOn;
            soundTextBox.Enabled = setting.soundOn;
            soundFileButton.Enabled = setting.soundOn;
        }
    }
}
