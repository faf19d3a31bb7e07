using System;
using System.Windows.Forms;
using BCLLog.Properties;

namespace BCLLog
{
    /// <summary>
    /// Edits the settings that ReceptionReport reads. The designer binds each control to
    /// Settings.Default with OnPropertyChanged, so edits reach it as typed and OKButton_Click
    /// saves them.
    /// </summary>
    public partial class PreferenceForm : Form
    {
        public PreferenceForm()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Settings.Default.Save();
            Close();
        }
    }
}
