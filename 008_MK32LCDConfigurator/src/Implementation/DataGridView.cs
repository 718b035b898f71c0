/*
 * Grid that swallows the Return key and passes every other key on.
 */
using System.Windows.Forms;

namespace MK32LCDConfigurator.Implementation
{
    public class DataGridView : System.Windows.Forms.DataGridView
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Return never reaches the base handler.
                e.Handled = true;
            }
            else
                base.OnKeyDown(e);
        }
    }
}
