/*
 * Writes a module-settings report as UTF-8 XHTML into an in-memory stream by filling in the
 * overridable steps of the report generator base class. Init creates the stream and the writer,
 * and it must run before any Add method because m_Writer stays null until then. Complete flushes
 * the writer and hands back the stream. AddTitle opens the document and AddSubscription closes it,
 * and the sections between them are framed by AddPreContent and AddPostContent. Table rendering
 * walks an XmlStructConfig tree recursively, sharing the root level, the depth and an open-row
 * flag through fields that AddTable and AddMatrix reset before each table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration.Report
{
    class HtmlReportGenerator : IReportGenerator
    {
        private MemoryStream m_streamReport;
        private StreamWriter m_Writer;
        /// <summary>
        /// Level number of the struct the current table starts from; subtracting it from a struct's
        /// LevelNumber gives that struct's nesting within the table.
        /// </summary>
        private int m_nRootLevel;
        /// <summary>
        /// Number of name columns the current table needs, taken from EvaluateDepth; a parameter
        /// name spans whatever columns its nesting level leaves free.
        /// </summary>
        private int m_nDepth;
        /// <summary>
        /// True while a row opened by a sub-struct's rowspan header is not yet closed, so the next
        /// parameter's cells continue that row instead of starting a new one.
        /// </summary>
        private bool m_bRowOpen;
        public HtmlReportGenerator()
            :base()
        {
            m_Writer = null;
        }

        protected override void Init() {
            m_streamReport = new MemoryStream();
            m_Writer = new StreamWriter(m_streamReport, Encoding.UTF8);
        }

        protected override MemoryStream Complete() {
            // Flush pushes the writer's buffered text into the stream; without it the returned
            // stream could lack its tail.
            m_Writer.Flush();
            return m_streamReport;
        }

        protected override void AddTitle() {
            m_Writer.Write(
@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
          <html xmlns=""http://www.w3.org/1999/xhtml"">
          <head>
            <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
         ");
            m_Writer.Write(string.Format("<title>Параметры настройки модуля {0}</title>", ModuleName));
            m_Writer.Write(
@"  <style type=""text/css"" media=""all"">
            <!--
            body {
	            font-family: Arial, Helvetica, sans-serif;
	            font-size: 10pt;
	            margin: 0px;
	            padding: 0px;
	            background-color: #FFFFFF;
            }
            #header .title {
	            font-size: 1.3em;
	            font-weight: bold;
            }
            #header .address {
            	
            }
            .unit{
	            /*page-break-before: always;*/
            }
            .unit table {
	            font-family: Arial, Helvetica, sans-serif;
	            font-size: 10pt;
	            border-collapse:collapse;
	            border:solid 1px #999999;
            }
            .unit th {
	            border:solid 1px #999999;
	            background-color: #E5E5E5;
	            text-align: left;
              vertical-align: top;
            }
            .unit th.channel {
              text-align:center;
            }
            .unit td {
	            border:solid 1px #999999;
	            text-align:center;
            }

            #logo {
	            width:134px;
	            border:solid #000000 2px;
	            font-family: Arial, Helvetica, sans-serif;
	            font-size: 26px;
	            font-weight: bold;
            }

            #logo #vibro{
	            text-align:center;
	            color: #000000;
	            padding: 1px;
            }
            #logo #bit{
	            background-color:#000000;
	            color: #FFFFFF;
	            text-align: center;
	            padding: 1px;
            }
            -->
            </style>
          </head>
         ");
           AddHeading("Параметры настройки модуля " + ModuleName, 1);
        }

        protected override void AddReferences() {
            m_Writer.WriteLine("<h2>Содержание</h2>");
            m_Writer.WriteLine("<ol>");
            for (int nIndex = 0; nIndex < ReportStructs.Count; nIndex++) {
                // The anchors "unitN" must match the ones AddPreContent writes, so both use the
                // same ReportStructs index.
                m_Writer.WriteLine(string.Format("<li><a href=\"#unit{0}\">{1}</a></li>", nIndex, ReportStructs[nIndex].Title));
            }
            m_Writer.WriteLine("</ol>");
        }

        protected override void AddPreContent(int nIndex) {
            m_Writer.Write("<div class=\"unit\">");
            m_Writer.Write(string.Format("<a name=\"unit{0}\"></a>", nIndex));
            AddHeading(ReportStructs[nIndex].Title, 2);
        }

        protected override void AddPostContent(int nIndex) {
            // Closes the unit div that AddPreContent opened for the same section.
            m_Writer.Write("</div>");
        }

        protected override void AddSubscription() {
            // Ends body and html, so this must be the last thing written before Complete.
            m_Writer.Write(
@"  <br />
                  <br />
                  <table width=""100%"" border=""0"" cellspacing=""10"" cellpadding=""0"">
                    <tr>
                      <td>
                        Регулировщик _______________
                      </td>
                      <td>
                        Подпись ___________
                      </td>
                      <td>
                        Дата _________
                      </td>
                    </tr>
                  </table>
                </body>
                </html>");
        }

        protected override void AddGap() {
            m_Writer.WriteLine("<br />");
        }

        protected override void AddHeading(string strTitle, byte cLevel) {
            // Levels other than 1, 2 and 3 write nothing at all.
            switch (cLevel) { 
                case 1:
                    m_Writer.Write("<h1>"+strTitle+"</h1>");
                    break;
                case 2:
                    m_Writer.Write("<h2>" + strTitle + "</h2>");
                    break;
                case 3:
                    m_Writer.Write("<h3>" + strTitle + "</h3>");
                    break;
            }
        }

        protected override void AddSimpleTable(List<XmlParameter> listParams) {
            m_Writer.Write("<table width=\"100%\" border=\"1\" cellspacing=\"0\" cellpadding=\"5\">");
            foreach (XmlParameter param in listParams) {
                // Parameters not marked for reporting are skipped entirely; each of the others
                // becomes one name/value row.
                if (param.IsReporting) {
                    m_Writer.WriteLine("<tr>");
                    m_Writer.WriteLine("<th>" + param.Name + "</th>");
                    m_Writer.WriteLine("<td>" + GetFormatedValue(param) + "</td>");
                    m_Writer.WriteLine("</tr>");
                }
            }
            m_Writer.Write("</table>");
        }

        protected override void AddTable(XmlStructConfig structCfg) {
            m_Writer.Write("<table width=\"100%\" border=\"1\" cellspacing=\"0\" cellpadding=\"5\">");
            // These fields carry over from the previous table, so they are reset before the
            // recursion reads them.
            m_nRootLevel = structCfg.LevelNumber;
            m_nDepth = EvaluateDepth(structCfg);
            m_bRowOpen = false;
            FormTableContent(structCfg);
            m_Writer.Write("</table>");
        }

        protected override void AddMatrix(XmlStructConfig firstCfg, List<MatrixContent> listContent) {
            m_nRootLevel = firstCfg.LevelNumber;
            m_nDepth = EvaluateDepth(firstCfg);
            m_bRowOpen = false;
            // Index into each MatrixContent's Parameters list, starting at the first row.
            int nRowIndex = 0;
            m_Writer.Write("<table width=\"100%\" border=\"1\" cellspacing=\"0\" cellpadding=\"5\">");
            FormMatrixHeader(listContent);
            FormMatrixContent(firstCfg, listContent, nRowIndex);
            m_Writer.Write("</table>");
        }

        private void FormMatrixHeader(List<MatrixContent> listContent) {
            m_Writer.WriteLine("<tr>");
            // A blank corner cell spans all the name columns, so the channel headers line up above
            // the value cells.
            m_Writer.WriteLine(string.Format("<th colspan=\"{0}\">{1}</th>",m_nDepth," "));
            foreach (var contentItem in listContent) {
                m_Writer.WriteLine("<th class=\"channel\">" + contentItem.ColumnName + "</th>");
            }
            m_Writer.WriteLine("</tr>");
        }

        private void FormMatrixContent(XmlStructConfig structConfig, List<MatrixContent> listContent, int nRowIndex) {
            System.Diagnostics.Debug.Assert(!object.ReferenceEquals(null, structConfig));
            int nItem = 0;
            for (; nItem < structConfig.Parameters.Count; nItem++) {
                if (structConfig.Parameters[nItem].IsReporting) {
                    if (!m_bRowOpen) {
                        m_Writer.WriteLine("<tr>");
                    }
                    // Example: depth 3, root level 1, struct at level 2 gives 3 - 1 = 2 columns,
                    // which fill the space left of the sub-struct titles; at the deepest level the
                    // width is 1 and a plain th is written.
                    if (m_nDepth - (structConfig.LevelNumber - m_nRootLevel) > 1) {
                        m_Writer.WriteLine(string.Format("<th colspan=\"{0}\">{1}</th>", m_nDepth - (structConfig.LevelNumber - m_nRootLevel), structConfig.Parameters[nItem].Name));
                    } else {
                        m_Writer.WriteLine("<th>" + structConfig.Parameters[nItem].Name + "</th>");
                    }
                    // One cell of the parameter's configured type is created per row and reused
                    // for every column; it must implement IParameterEditor or the cast below
                    // fails. For DataGridViewSimpleCell, GetText yields an empty string for a null
                    // value.
                    DataGridViewCell cell = TypeCellManager.Instance().CreateCell(structConfig.Parameters[nItem].RegType.CellTypeName);
                    foreach (var contentItem in listContent) {
                        cell.Value = contentItem.Parameters[nRowIndex];
                        m_Writer.WriteLine("<td>" + ((IParameterEditor)cell).GetText() + "</td>");
                    }
                    m_Writer.WriteLine("</tr>");
                    m_bRowOpen = false;
                    // Each reporting parameter consumes one index in every column's list.
                    nRowIndex++;
                }
            }
            nItem = 0;
            for (; nItem < structConfig.SubStructs.Count; nItem++) {
                if (!m_bRowOpen) {
                    m_Writer.WriteLine("<tr>");
                    // The sub-struct header opens a row that the child's first parameter row
                    // continues and closes.
                    m_bRowOpen = true;
                }
                m_Writer.WriteLine(string.Format("<th rowspan=\"{0}\">{1}</th>", structConfig.SubStructs[nItem].RowNumber, structConfig.SubStructs[nItem].Title));
                FormMatrixContent(structConfig.SubStructs[nItem], listContent, nRowIndex);
                // nRowIndex is passed by value, so the child's increments are lost, and advancing
                // by RowNumber here puts it back in step. Example: a sub-struct starting at index
                // 2 with RowNumber 4 leaves the next sibling reading index 6. If RowNumber differs
                // from the number of reporting rows the child writes, the values shift onto the
                // wrong rows.
                nRowIndex += (int)structConfig.SubStructs[nItem].RowNumber;
                // The row is still open only when the child wrote no parameter row; closing it
                // here keeps the markup balanced.
                if (m_bRowOpen) {
                    m_Writer.WriteLine("</tr>");
                    m_bRowOpen = false;
                }
            }
        }

        /// <summary>
        /// Uses the same row and colspan layout as FormMatrixContent, but with a single value
        /// column taken from the parameter itself and no row index to track.
        /// </summary>
        private void FormTableContent(XmlStructConfig structConfig) {
            int nItem = 0;
            for (; nItem < structConfig.Parameters.Count; nItem++) {
                if (structConfig.Parameters[nItem].IsReporting) {
                    if (!m_bRowOpen) {
                        m_Writer.WriteLine("<tr>");
                    }
                    if (m_nDepth - (structConfig.LevelNumber - m_nRootLevel) > 1) {
                        m_Writer.WriteLine(string.Format("<th colspan=\"{0}\">{1}</th>", m_nDepth - (structConfig.LevelNumber - m_nRootLevel), structConfig.Parameters[nItem].Name));
                    } else {
                        m_Writer.WriteLine("<th>" + structConfig.Parameters[nItem].Name + "</th>");
                    }

                    m_Writer.WriteLine("<td>" + GetFormatedValue(structConfig.Parameters[nItem]) + "</td>");

                    m_Writer.WriteLine("</tr>");
                    m_bRowOpen = false;
                }
            }
            nItem = 0;
            for (; nItem < structConfig.SubStructs.Count; nItem++) {
                if (!m_bRowOpen) {
                    m_Writer.WriteLine("<tr>");
                    m_bRowOpen = true;
                }
                m_Writer.WriteLine(string.Format("<th rowspan=\"{0}\">{1}</th>", structConfig.SubStructs[nItem].RowNumber, structConfig.SubStructs[nItem].Title));
                FormTableContent(structConfig.SubStructs[nItem]);
                if (m_bRowOpen) {
                    m_Writer.WriteLine("</tr>");
                    m_bRowOpen = false;
                }
            }
        }

    }
}
