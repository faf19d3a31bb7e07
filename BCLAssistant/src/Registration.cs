/*
 * Registration dialog whose register button checks the typed code with UserRegistation.checkCode
 * and reports the outcome in msgLabel. The code box is bound to the registationCode setting, so OK
 * saves the typed code to disk whether or not the check passed.
 */
using System;
using System.Windows.Forms;
using BCLAssistant.Properties;

namespace BCLAssistant
{
    public partial class Registration : Form
    {
        public Registration()
        {
            InitializeComponent();
        }

        private void registButton_Click(object sender, EventArgs e)
        {
            string code = codeTextBox.Text;
            UserRegistation user = new UserRegistation();
            if (user.checkCode(code)) {
                msgLabel.Text = "登録が完了しました。";
            } else {
                msgLabel.Text = "登録コードが違います。";
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            settings.Save();
            Close();
        }

        private void Registration_Load(object sender, EventArgs e)
        {
            
        }
    }
}
