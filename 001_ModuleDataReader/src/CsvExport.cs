using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace ModuleDataReader
{
    /// <summary>
    /// Таблица для выгрузки в CSV: строки добавляются AddRow(), значения задаются по имени
    /// столбца в текущей строке. Столбцы идут в порядке первого появления их имени; первая
    /// строка файла - заголовок.
    /// </summary>
    public class CsvExport
    {
        private readonly List<string> _columns = new List<string>();
        private readonly List<Dictionary<string, object>> _rows = new List<Dictionary<string, object>>();

        /// <summary>
        /// Начинает новую строку; индексатор пишет в неё.
        /// </summary>
        public void AddRow()
        {
            _rows.Add(new Dictionary<string, object>());
        }

        /// <summary>
        /// Значение столбца в текущей (последней добавленной) строке.
        /// </summary>
        public object this[string field]
        {
            set
            {
                if (!_columns.Contains(field))
                    _columns.Add(field);
                _rows[_rows.Count - 1][field] = value;
            }
        }

        /// <summary>
        /// Записывает заголовок и строки в файл (UTF-8), столбцы через запятую, числа с точкой.
        /// </summary>
        public void ExportToFile(string path)
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", _columns.ConvertAll(Escape).ToArray()));
            foreach (var row in _rows)
            {
                var cells = _columns.ConvertAll(c => row.ContainsKey(c) ? Escape(row[c]) : "");
                sb.AppendLine(string.Join(",", cells.ToArray()));
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Значение в тексте ячейки; текст с запятой, кавычкой или переводом строки берётся в кавычки.
        /// </summary>
        private static string Escape(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            return text;
        }
    }
}
