/*
 * Builds a PDF report of module configuration parameters with MigraDocCore. Init creates the
 * document and its styles. The overridden steps append a title with a page-numbered footer, a
 * table of contents, headings, two-column tables, nested tables for structures and column-chunked
 * matrices. Complete renders everything to a MemoryStream with PdfSharpCore. Every content step
 * writes into the document's last section, so the section created by AddTitle has to exist before
 * they run. AddTable and its recursive helper share the root level, depth and open-row fields,
 * which AddTable resets for each table.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;

using PdfSharpCore.Pdf;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using System.Diagnostics;
using NLog;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration.Report
{
    class PdfReportGenerator : IReportGenerator
    {
        /// <summary>
        /// Логгер
        /// </summary>
        private Logger logger = LogManager.GetCurrentClassLogger();

        // Хранение Pdf документа во время формирования
        private MigraDocCore.DocumentObjectModel.Document m_Document = null;

        /// <summary>
        /// LevelNumber of the structure given to AddTable; a structure's name column is its
        /// LevelNumber minus this value.
        /// </summary>
        private int m_nRootLevel = 0;
        /// <summary>
        /// Value from EvaluateDepth for the current table; the table has m_nDepth + 1 columns, and
        /// the value column is the one at index m_nDepth.
        /// </summary>
        private int m_nDepth = 0;
        /// <summary>
        /// True while a row added for a substructure title is still waiting for that substructure's
        /// first parameter, so that parameter fills the same row.
        /// </summary>
        private bool m_bRowOpen = false;

        Boolean isActive;

        public PdfReportGenerator() : base()
        {
        }

#region Overrided methods
        /// <summary>
        /// Has to run before any other step, because every step writes into m_Document.
        /// </summary>
        protected override void Init()
        {
            // Создаем документ 
            m_Document = new MigraDocCore.DocumentObjectModel.Document();
            // Builds the Normal, heading, footer, TOC and Subscription styles that the other steps
            // refer to by name.
            DefineStyles();
        }
        protected override MemoryStream Complete()
        {
            // Passing true renders the text with Unicode encoding, which the Cyrillic titles and
            // labels in this report require.
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
            pdfRenderer.Document = m_Document;
            pdfRenderer.RenderDocument();
            MemoryStream ms = new MemoryStream();

            // When isCancelNow is set at this point, no stream is returned, so callers must handle
            // null.
            if (isCancelNow) return null;

            pdfRenderer.PdfDocument.Save(ms, false);

            return ms;
        }
        protected override void AddTitle()
        {
            // For ModuleNumber "12" the suffix is " (№12)"; an empty or null number adds nothing.
            string strModuleNumber = string.IsNullOrEmpty(this.ModuleNumber) ? string.Empty : string.Format(" (№{0})", this.ModuleNumber);
            m_Document.Info.Title = "Configuration_" + this.ModuleName;
            string strTitle = "Параметры настройки модуля " + this.ModuleName + strModuleNumber;

            // Главный раздел отчета
            Section sectReport = m_Document.AddSection();
            sectReport.PageSetup.TopMargin = "0.5cm";
            sectReport.PageSetup.BottomMargin = "2cm";
            sectReport.PageSetup.StartingNumber = 1;

            // Заголовок отчета
            sectReport.AddParagraph(strTitle, "Heading1");

            // Нижний колонтитул
            Paragraph footer = new Paragraph();
            // The two tabs move the page counter past the 8cm stop to the 16cm stop that
            // DefineStyles gives the Footer style.
            footer.AddText(strTitle);
            footer.AddTab();
            footer.AddTab();
            footer.AddText("Стр. ");
            footer.AddPageField();
            footer.AddText(" из ");
            footer.AddNumPagesField();
            sectReport.Footers.Primary.Add(footer);

            logger.Debug("AddTitle");
        }

        /// <summary>
        /// Unit converts 0.5 to points, so every table border is half a point wide.
        /// </summary>
        readonly Unit c_unitTableBordersWidth = 0.5;
        protected override void AddReferences()
        {
            // Добавление содержания в качестве первой страницы документа
            AddHeading("Содержание", 1);
            Section sectReport = m_Document.LastSection;
            // Each entry links to the bookmark that AddPreContent places under the same Tag.
            for (int i = 0; i < ReportStructs.Count; i++)
            {
                Paragraph par = sectReport.AddParagraph();
                par.Style = "TOC";
                Hyperlink hyperlink = par.AddHyperlink(ReportStructs[i].Tag);
                hyperlink.AddText(ReportStructs[i].Title + "\t");
                // The tab goes to the TOC style's right-aligned 16cm stop with a dotted leader, so
                // the page number of the bookmarked heading appears at the right edge.
                hyperlink.AddPageRefField(ReportStructs[i].Tag);
            }

            logger.Debug("AddReferences");
        }
        protected override void AddPreContent(int nIndex)
        {
            // Структура имеет таблицу
            Paragraph par = m_Document.LastSection.AddParagraph(ReportStructs[nIndex].Title, "Heading2");
            // The bookmark's name is the Tag that the table of contents links to, and it resolves
            // that entry's page number.
            par.AddBookmark(ReportStructs[nIndex].Tag);
            logger.Debug("AddPreContent");
        }
        protected override void AddPostContent(int nIndex)
        {
        }
        protected override void AddSubscription()
        {
            // The date uses the current culture's long date format as of the moment the report is
            // built.
            m_Document.LastSection.AddParagraph("Регулировщик_______________________\tПодпись___________\tДата " + DateTime.Now.ToLongDateString(), "Subscription");

            logger.Debug("AddSubscription");
        }
        protected override void AddGap()
        {
            m_Document.LastSection.AddParagraph();

            logger.Debug("AddGap");
        }
        protected override void AddHeading(string strTitle, byte cLevel)
        {
            // A level outside 1–3 adds nothing, but the call is still logged.
            switch (cLevel)
            {
                case 1:
                    m_Document.LastSection.AddParagraph(strTitle, "Heading1");
                    break;
                case 2:
                    m_Document.LastSection.AddParagraph(strTitle, "Heading2");
                    break;
                case 3:
                    m_Document.LastSection.AddParagraph(strTitle, "Heading3");
                    break;
                default:
                    break;
            }
            logger.Debug("AddHeading" + strTitle);
        }
        protected override void AddSimpleTable(List<XmlParameter> listParams)
        {
            // Главная таблица (две колонки: Название и значение)
            Table tblMaster = new Table();
            tblMaster.Borders.Width = c_unitTableBordersWidth;
            int nSpan = 2; // Параметр и значение
            // The usable page width is split evenly: name and value each get half.
            Unit nColumnWidth = (float)((float)m_Document.DefaultPageSetup.PageWidth - (float)m_Document.DefaultPageSetup.LeftMargin - (float)m_Document.DefaultPageSetup.RightMargin) / nSpan;
            Column col = tblMaster.AddColumn(nColumnWidth);
            col.Format.Alignment = ParagraphAlignment.Left;
            col = tblMaster.AddColumn(nColumnWidth);
            col.Format.Alignment = ParagraphAlignment.Center;
            Row row = null;
            foreach (var param in listParams)
            {
                // Parameters not marked for reporting are skipped, but the logged count below
                // still includes them.
                if (param.IsReporting)
                {
                    row = tblMaster.AddRow();
                    row.Cells[0].AddParagraph(param.Name);
                    row.Cells[1].AddParagraph(GetFormatedValue(param));
                    // The whole row is shaded when the value has changed.
                    if (param.IsValueChanged) row.Shading.Color = Colors.Gainsboro;                    
                }
            }
            m_Document.LastSection.Add(tblMaster);

            logger.Debug("AddSimpleTable amountParams:" + listParams.Count);
        }
        protected override void AddTable(XmlStructConfig structCfg)
        {
            m_nRootLevel = structCfg.LevelNumber;
            m_nDepth = EvaluateDepth(structCfg);
            m_bRowOpen = false;
            // Главная таблица (названия, значение)
            Table tblMaster = new Table();
            tblMaster.Borders.Width = c_unitTableBordersWidth;
            // Depth 2 gives 3 columns: m_nDepth - 1 = 1 narrow name column, one double-width name
            // column and one value column.
            int nSpan = m_nDepth + 1; // столбцы под названия и один под значение
            // The width is divided by nSpan + 1 because the double-width column takes two shares.
            // With depth 2, w is a quarter of the usable width, and the columns w, 2w and w fill
            // it exactly.
            Unit nColumnWidth = (float)((float)m_Document.DefaultPageSetup.PageWidth - (float)m_Document.DefaultPageSetup.LeftMargin - (float)m_Document.DefaultPageSetup.RightMargin) / (nSpan + 1);
            Column col = null;
            for (int i = 0; i < (m_nDepth - 1); i++)
            {
                col = tblMaster.AddColumn(nColumnWidth);
                col.Format.Alignment = ParagraphAlignment.Left;
            }
            col = tblMaster.AddColumn(2 * (float)nColumnWidth);
            col.Format.Alignment = ParagraphAlignment.Left;
            col = tblMaster.AddColumn(nColumnWidth);
            col.Format.Alignment = ParagraphAlignment.Center;
            FormTableContent(tblMaster, structCfg);
            m_Document.LastSection.Add(tblMaster);

            logger.Debug("AddTable of XmlStructConfig: " + structCfg.Title);
        }

        private void FormTableContent(Table table, XmlStructConfig structCfg)
        {
            Debug.Assert(!ReferenceEquals(null, structCfg));
            // nSpanCell counts the extra name columns a row at this level must cover to reach the
            // value column. With depth 2, the root gives 2 - 0 - 1 = 1, so its names span columns
            // 0 and 1; one level down gives 0, so no merge.
            int nSpanCell = m_nDepth - (structCfg.LevelNumber - m_nRootLevel) - 1;
            bool bMergeCell = nSpanCell > 0;
            // Заполнение таблицы записями о параметрах
            foreach (var param in structCfg.Parameters)
            {
                if(param.IsReporting)
                {
                    // If a substructure title row is open, this first parameter is written into it
                    // and the flag is cleared; otherwise a fresh row is added.
                    if (!m_bRowOpen)
                        table.AddRow();
                    else
                        m_bRowOpen = false;
                    // The name goes into the column for this structure's level relative to the
                    // root, and the value always goes into the last column.
                    table.Rows[table.Rows.Count - 1].Cells[structCfg.LevelNumber - m_nRootLevel].AddParagraph(param.Name);
                    table.Rows[table.Rows.Count - 1].Cells[m_nDepth].AddParagraph(GetFormatedValue(param));
                    if (param.IsValueChanged) table.Rows[table.Rows.Count - 1].Shading.Color = Colors.Gainsboro;
                    if (bMergeCell) table.Rows[table.Rows.Count - 1].Cells[structCfg.LevelNumber - m_nRootLevel].MergeRight = nSpanCell;
                }
            }
            // Для каждой подструктуры
            foreach (var subStruct in structCfg.SubStructs)
            {
                // Only the first substructure after a finished row gets a new row; if a nested
                // structure left the row open, its title shares that row.
                if (!m_bRowOpen)
                {
                    table.AddRow();
                    table.Rows[table.Rows.Count - 1].VerticalAlignment = VerticalAlignment.Top;
                    m_bRowOpen = true;
                }

                table.Rows[table.Rows.Count - 1].Cells[structCfg.LevelNumber - m_nRootLevel].AddParagraph(subStruct.Title);
                // The title cell is stretched down over the substructure's RowNumber rows; for
                // example, 3 rows gives MergeDown 2.
                if (subStruct.RowNumber > 1)
                    table.Rows[table.Rows.Count - 1].Cells[structCfg.LevelNumber - m_nRootLevel].MergeDown = (int)(subStruct.RowNumber - 1);
                FormTableContent(table, subStruct);
            }
        }

        protected override void AddMatrix(XmlStructConfig firstCfg, List<MatrixContent> listContent)
        {
            // Columns are printed in groups of four, each group as a complete set of tables. For 6
            // columns, the loop emits 0–4 and stops at i = 4, since 4 + 4 > 6, and the remainder
            // 4–6 follows. For 8 columns, it emits 0–4 and 4–8, and nothing is left over.
            int nBreakingPage = 4;
            if (listContent.Count > nBreakingPage)
            {
                int i = 0;
                while (true)
                {
                    if (i + nBreakingPage > listContent.Count) break;
                    logger.Debug("AddMatrix " + firstCfg.Title);

                    // Each group starts again at parameter row 0, because every group repeats the
                    // same parameter names.
                    FormMatrixContent(firstCfg, listContent, 0, i, i + nBreakingPage);
                    AddGap();
                    i += nBreakingPage;
                }

                if (i < listContent.Count)
                {
                    FormMatrixContent(firstCfg, listContent, 0, i, listContent.Count);
                }
            }
            else
                FormMatrixContent(firstCfg, listContent, 0, 0, listContent.Count);
        }

        /// <summary>
        /// Adds the columns and the header row for the matrix columns in nStartColumnIndex up to,
        /// but not including, nLastColumnIndex.
        /// </summary>
        private void FormMatrixHeader(Table table, List<MatrixContent> listContent, int nStartColumnIndex, int nLastColumnIndex)
        {
            System.Diagnostics.Debug.Assert(nStartColumnIndex >= 0);
            System.Diagnostics.Debug.Assert(nStartColumnIndex < nLastColumnIndex);
            System.Diagnostics.Debug.Assert(!ReferenceEquals(null, listContent));
            System.Diagnostics.Debug.Assert(nLastColumnIndex <= listContent.Count);
            logger.Debug("FormMatrixHeader " + listContent.Count);
            Column col = null;
            int nSpan = 1 + nLastColumnIndex - nStartColumnIndex;
            // For columns 0–4, nSpan is 5 and w is a sixth of the usable width: the name column
            // takes 2w and the four value columns take w each.
            Unit nColumnWidth = (float)((float)m_Document.DefaultPageSetup.PageWidth - (float)m_Document.DefaultPageSetup.LeftMargin - (float)m_Document.DefaultPageSetup.RightMargin) / (nSpan + 1);
            col = table.AddColumn(2 * (float)nColumnWidth);
            col.Format.Alignment = ParagraphAlignment.Left;
            for (int i = 0; i < (nLastColumnIndex - nStartColumnIndex); i++)
            {
                col = table.AddColumn(nColumnWidth);
                col.Format.Alignment = ParagraphAlignment.Center;
            }
            Row tableRow = table.AddRow();
            // The corner cell above the parameter names stays blank; column captions come from
            // ColumnName.
            tableRow.Cells[0].AddParagraph(" ");
            for (int i = 0; i < (nLastColumnIndex - nStartColumnIndex); i++)
            {
                tableRow.Cells[1 + i].AddParagraph(listContent[i + nStartColumnIndex].ColumnName);
            }
        }

        /// <summary>
        /// nRowIndex is the position of this structure's first reported parameter in each column's
        /// Parameters list, which lines up with reported parameters only.
        /// </summary>
        private void FormMatrixContent(XmlStructConfig structCfg, List<MatrixContent> listContent, int nRowIndex, int nStartColumnIndex, int nLastColumnIndex)
        {
            System.Diagnostics.Debug.Assert(!ReferenceEquals(null, structCfg));
            System.Diagnostics.Debug.Assert(nStartColumnIndex >= 0);
            System.Diagnostics.Debug.Assert(nStartColumnIndex < nLastColumnIndex);
            System.Diagnostics.Debug.Assert(!ReferenceEquals(null, listContent));
            System.Diagnostics.Debug.Assert(nLastColumnIndex <= listContent.Count);
            logger.Debug("FormMatrixContent " + structCfg.Title);
            // Таблица-матрица (название параметра и значения по столбцам)
            if (structCfg.Parameters.Count > 0)
            {
                // Structures without parameters get no table, only their substructures' headings
                // and tables.
                Table tblMaster = new Table();
                tblMaster.Borders.Width = c_unitTableBordersWidth;
                FormMatrixHeader(tblMaster, listContent, nStartColumnIndex, nLastColumnIndex);
                for (int i = 0; i < structCfg.Parameters.Count; i++)
                {
                    if(structCfg.Parameters[i].IsReporting)
                    {                        
                        tblMaster.AddRow();
                        tblMaster.Rows[tblMaster.Rows.Count - 1].Cells[0].AddParagraph(structCfg.Parameters[i].Name);
                        for (int nIndex = 0; nIndex < (nLastColumnIndex - nStartColumnIndex); nIndex++)
                        {
                            tblMaster.Rows[tblMaster.Rows.Count - 1].Cells[1 + nIndex].AddParagraph(GetFormatedValue(listContent[nIndex + nStartColumnIndex].Parameters[nRowIndex]));
                            // Here only the changed cell is shaded, not the whole row, because
                            // each column may differ.
                            if (listContent[nIndex + nStartColumnIndex].Parameters[nRowIndex].IsValueChanged) tblMaster.Rows[tblMaster.Rows.Count - 1].Cells[1 + nIndex].Shading.Color = Colors.Gainsboro;
                        }
                        // Only reported parameters advance the row index, so skipped ones take no
                        // slot in the column lists.
                        nRowIndex++;
                    }                    
                }
                m_Document.LastSection.Add(tblMaster);
            }

            // Для каждой подструктуры
            foreach (var subStruct in structCfg.SubStructs)
            {
                // Each substructure becomes its own Heading3 and table, not a nested cell as in
                // AddTable.
                AddHeading(subStruct.Title, 3);
                // The updated index is passed down by value, so it is advanced here past the
                // reported parameters of each substructure before the next sibling.
                FormMatrixContent(subStruct, listContent, nRowIndex, nStartColumnIndex, nLastColumnIndex);
                nRowIndex += (int)subStruct.RowNumber;
            }
        }


        private void DefineStyles()
        {
            // Get the predefined style Normal.
            Style style = m_Document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Arial";
            style.Font.Size = 9;

            style = m_Document.Styles["Heading1"];
            style.Font.Name = "Arial";
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;
            // BodyText gives the headings no outline level, so they stay out of any outline even
            // though they use heading styles.
            style.ParagraphFormat.OutlineLevel = OutlineLevel.BodyText;
            // KeepWithNext keeps a heading on the same page as the table or paragraph that follows
            // it.
            style.ParagraphFormat.KeepWithNext = true;

            style = m_Document.Styles["Heading2"];
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 12;
            style.ParagraphFormat.SpaceAfter = 6;
            style.ParagraphFormat.OutlineLevel = OutlineLevel.BodyText;
            style.ParagraphFormat.KeepWithNext = true;

            style = m_Document.Styles["Heading3"];
            style.Font.Size = 10;
            style.Font.Bold = true;
            style.ParagraphFormat.SpaceBefore = 4;
            style.ParagraphFormat.SpaceAfter = 3;
            style.ParagraphFormat.OutlineLevel = OutlineLevel.BodyText;
            style.ParagraphFormat.KeepWithNext = true;

            // Define styles used for formatting the header and footer
            style = m_Document.Styles["Header"];
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);

            style = m_Document.Styles["Footer"];
            style.ParagraphFormat.Font.Size = 7;
            // These stops at 8cm and 16cm are the targets of the tabs in the footer that AddTitle
            // builds.
            style.ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Center);
            style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;

            // Create a new style called TOC derived from Normal.
            style = m_Document.Styles.AddStyle("TOC", "Normal");
            // A right-aligned stop with a dotted leader lines up the page numbers of the table of
            // contents on the right.
            style.ParagraphFormat.AddTabStop("16cm", MigraDocCore.DocumentObjectModel.TabAlignment.Right, MigraDocCore.DocumentObjectModel.TabLeader.Dots);
            style.ParagraphFormat.Font.Color = MigraDocCore.DocumentObjectModel.Colors.Blue;

            // Create a new style called Subscription derived from Normal.
            style = m_Document.Styles.AddStyle("Subscription", "Normal");
            style.ParagraphFormat.SpaceBefore = 6;
            // The two centred stops place the signature and date parts of the sign-off line that
            // AddSubscription writes.
            style.ParagraphFormat.AddTabStop("8cm", MigraDocCore.DocumentObjectModel.TabAlignment.Center, MigraDocCore.DocumentObjectModel.TabLeader.Spaces);
            style.ParagraphFormat.AddTabStop("16cm", MigraDocCore.DocumentObjectModel.TabAlignment.Center, MigraDocCore.DocumentObjectModel.TabLeader.Spaces);
            style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;

            Style tableStyle = m_Document.Styles["Normal"];
        }
#endregion
    }
}
