using System;
using System.Reflection;
using System.Windows.Forms;

namespace com.lanvarel.utils.expert.jalvavo
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            versionLabel.Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
