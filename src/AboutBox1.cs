using System;
using System.Reflection;
using System.Windows.Forms;

namespace RoboReaderLF2
{
    partial class AboutBox1 : Form
    {
        /// <summary>
        /// Shows the product name and version of the program's assembly, as the main window's title
        /// does.
        /// </summary>
        public AboutBox1()
        {
            InitializeComponent();
            Assembly Programm = Assembly.GetExecutingAssembly();
            this.labelProductName.Text = ((AssemblyProductAttribute)Programm.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0]).Product;
            this.labelVersion.Text = "Version " + Programm.GetName().Version.ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
