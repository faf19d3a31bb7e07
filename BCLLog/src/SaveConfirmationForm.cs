using System.Windows.Forms;

namespace BCLLog
{
    /// <summary>
    /// Asks whether to save the changes. The caller reads DialogResult: OK saves first, No goes
    /// on without saving, Cancel stays where the user was.
    /// </summary>
    public partial class SaveConfirmationForm : Form
    {
        public SaveConfirmationForm()
        {
            InitializeComponent();
        }
    }
}
