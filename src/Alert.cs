using System.Windows.Forms;

namespace Physio
{
    public partial class Alert : Form
    {
        public Alert(string text)
        {
            InitializeComponent();
            // The reminder shows the user's "Text to display".
            lbText.Text = text;
        }
    }
}
