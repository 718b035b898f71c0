using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    /// <summary>
    /// Выбор групп (категорий сохранения, групп отчета); shows the file's comment, if any.
    /// </summary>
    public class SavingGroupsSelectForm : Form
    {
        public class InitialData
        {
            public InitialData(string comment, string[] groupNames)
            {
                Comment = comment;
                GroupNames = groupNames;
            }

            public string Comment { get; private set; }
            public string[] GroupNames { get; private set; }
        }

        private readonly CheckedListBox checkedListBoxGroups;
        private readonly TextBox textBoxComment;

        public SavingGroupsSelectForm()
        {
            Text = "Выбор групп параметров";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(360, 300);
            textBoxComment = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, Height = 60 };
            checkedListBoxGroups = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            Button buttonCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOk });
            Controls.AddRange(new Control[] { checkedListBoxGroups, textBoxComment, buttons });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        public void SetSavingGroups(InitialData data)
        {
            textBoxComment.Text = data.Comment;
            textBoxComment.Visible = !string.IsNullOrEmpty(data.Comment);
            checkedListBoxGroups.Items.Clear();
            foreach (string group in data.GroupNames)
                checkedListBoxGroups.Items.Add(group, true);
        }

        public string[] CheckedGroups
        {
            get { return checkedListBoxGroups.CheckedItems.Cast<string>().ToArray(); }
        }

        public IEnumerable<int> CheckedGroupsIndices
        {
            get { return checkedListBoxGroups.CheckedIndices.Cast<int>().ToArray(); }
        }
    }
}
