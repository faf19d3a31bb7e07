using System;
using System.Reflection;
using System.Windows.Forms;

namespace BCLAssistant
{
    partial class AboutBox : Form
    {
        /// <summary>
        /// Shows the program's name and version as the assembly gives them.
        /// </summary>
        public AboutBox()
        {
            InitializeComponent();
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            this.Text = String.Format("{0}のバージョン情報", name.Name);
            productNameLabel.Text = name.Name;
            versionLabel.Text = String.Format("バージョン {0}", name.Version);
        }
    }
}
