using System.Windows.Forms;

namespace ProgrammingTool
{
    /// <summary>
    /// Help ▸ About: program name and version, the logo and the licence text.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();

            this.Text = Strings.Get(this.Name, "About");
            lblProductName.Text = Strings.Get("Miscellaneous", "Company_Name") + " " + Strings.Get("Miscellaneous", "Programming_Tool");
            lblVersion.Text = Strings.Get(this.Name, "Version") + " " + Application.ProductVersion;
            btnOk.Text = Strings.Get("Miscellaneous", "OK");

            pbLogo.Image = Files.getLogoBig();
            tbLicense.Text = Files.getLicenseText();
        }
    }
}
