using System.Windows.Forms;

namespace povGlobeControl
{
    public partial class HexGen : Form
    {
        /// <summary>
        /// Shows the text from GenerateHex so it can be copied into the globe's firmware.
        /// </summary>
        public HexGen(string hex)
        {
            InitializeComponent();
            txtHex.Text = hex;
        }
    }
}
