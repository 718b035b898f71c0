/*
 * Places two caller-supplied controls, each docked to fill, into a two-tab control: the first on
 * the digit-value tab, the second on the message tab, replacing any designer contents.
 */
using System.Windows.Forms;


namespace MK32LCDConfigurator.Implementation
{
    public partial class LCDMsgAndDigitItemForm : UserControl
    {
        public LCDMsgAndDigitItemForm(Control ctrl1, Control ctrl2)
        {
            InitializeComponent();

            tabControl.TabPages[0].Controls.Clear();
            tabControl.TabPages[1].Controls.Clear();

            ctrl1.Dock = DockStyle.Fill;
            tabControl.TabPages[0].Controls.Add(ctrl1);
            ctrl2.Dock = DockStyle.Fill;
            tabControl.TabPages[1].Controls.Add(ctrl2);
        }


    }
}
