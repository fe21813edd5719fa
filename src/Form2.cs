using System.Windows.Forms;

namespace ISPP
{
    /// <summary>
    /// The about window that bt1 on Form1 opens.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
