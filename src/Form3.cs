using System.Windows.Forms;

namespace ISPP
{
    /// <summary>
    /// The help window that bt2 on Form1 opens.
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
