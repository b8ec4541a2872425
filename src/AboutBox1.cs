using System.Reflection;
using System.Windows.Forms;

namespace TNL50Control
{
    public partial class AboutBox1 : Form
    {
        /// <summary>
        /// Shows the program's name and version as the build file writes them into the assembly.
        /// </summary>
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = typeof(AboutBox1).Assembly;
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.Text = "About " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
        }
    }
}
