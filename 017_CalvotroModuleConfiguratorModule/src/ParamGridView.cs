using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    /// <summary>
    /// Редактор по умолчанию: таблица параметров узла (имя, значение, описание); the value cells
    /// come from TypeCellManager by the parameter's cell type name and hold the XmlParameter.
    /// </summary>
    [NodeTypeName("GridView")]
    public class ParamGridView : UserControl, IConfigEditor
    {
        private readonly DataGridView dataGridViewParams;
        private List<XmlParameter> _parameters = new List<XmlParameter>();

        public ParamGridView()
        {
            dataGridViewParams = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            dataGridViewParams.Columns.Add(new DataGridViewTextBoxColumn { Name = "columnName", HeaderText = "Параметр", ReadOnly = true, FillWeight = 40 });
            dataGridViewParams.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()) { Name = "columnValue", HeaderText = "Значение", FillWeight = 25 });
            dataGridViewParams.Columns.Add(new DataGridViewTextBoxColumn { Name = "columnDescription", HeaderText = "Описание", ReadOnly = true, FillWeight = 35 });
            // a refused value (the cell gives null) leaves the parameter as it was; an editor that
            // changed its parameter in place hands it back, which the grid cannot take as text
            dataGridViewParams.CellEndEdit += (s, e) => dataGridViewParams[e.ColumnIndex, e.RowIndex].Value = _parameters[e.RowIndex];
            // the focus leaves the editor before CancelEdit disposes it: under Mono a disposed editor's box keeps it,
            // and a click in the next editor does not take it
            dataGridViewParams.DataError += (s, e) => { e.ThrowException = false; dataGridViewParams.Focus(); dataGridViewParams.CancelEdit(); };
            Controls.Add(dataGridViewParams);
        }

        public void SetSupervisor(ModuleSupervisor supervisor)
        {
        }

        public void Reset()
        {
            dataGridViewParams.Rows.Clear();
            _parameters = new List<XmlParameter>();
        }

        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            Reset();
            _parameters = parameters;
            foreach (XmlParameter param in parameters)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.Cells.Add(new DataGridViewTextBoxCell { Value = param.Name });
                DataGridViewCell cell = TypeCellManager.Instance().CreateCell(param.RegType.CellTypeName);
                row.Cells.Add(cell);
                row.Cells.Add(new DataGridViewTextBoxCell { Value = param.Description });
                if (param.FoundItem)
                    row.DefaultCellStyle.BackColor = Color.LightSkyBlue;
                dataGridViewParams.Rows.Add(row);
                cell.Value = param;
            }
        }

        public void UpdateParameter(string tag)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(UpdateParameter), tag);
                return;
            }
            int index = _parameters.FindIndex(p => p.Tag == tag);
            if (index >= 0 && index < dataGridViewParams.Rows.Count)
                dataGridViewParams.InvalidateRow(index);
        }

        public void UpdateAll()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(UpdateAll));
                return;
            }
            dataGridViewParams.Invalidate();
        }
    }
}
