using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration.Report
{
    #region Определянем схему построения генератора отчетов

    /// <summary>
    /// Определяет интерфейс объекта отчета
    /// </summary>
    public abstract class IReportGenerator
    {
        /// <summary>
        /// Read here without the lock that IsCancelNow uses, so setting IsCancelNow from another
        /// thread is not guaranteed to be seen by a running GenerateReport right away.
        /// </summary>
        protected bool isCancelNow;
        private readonly object syncObject = new object();
       
        #region Методы создания отчета

        #region Инициализация состояния объекта

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected IReportGenerator()
        {
            // The flag is never reset by GenerateReport, so once it is set, every later call
            // returns null until IsCancelNow is set back to false.
            isCancelNow = false;
        }

        #endregion

        #region Публичные методы

        /// <summary>
        /// Генерация отчета по заданному профилю
        /// </summary>
        /// <param name="strModuleName">Тип модуля</param>
        /// <param name="strModuleNumber">Серийный номер</param>
        /// <param name="listStructs">Профиль со страницами данных</param>
        /// <returns>Поток с отчетом</returns>
        public MemoryStream GenerateReport(string strModuleName, string strModuleNumber, List<XmlStructConfig> listStructs)
        {
            Debug.Assert(!ReferenceEquals(null, strModuleName));
            Debug.Assert(!ReferenceEquals(null, listStructs));

            // Инициализация состояния
            m_strModuleName = strModuleName;
            m_strModuleNumber = strModuleNumber;
            m_listReportStructs = listStructs;

            // Cancellation is checked only between stages, so a stage that has started always runs
            // to the end; a cancelled run returns null instead of a stream, and callers must check
            // for it.
            if (isCancelNow)
                return null;

            // инициализация формирователя
            Init();
            if (isCancelNow)
                return null;

            // добавление титульной страницы
            AddTitle();
            if (isCancelNow)
                return null;

            // добавление списка литературы
            AddReferences();
            if (isCancelNow)
                return null;

            // добавление содержимого основной части профиля
            AddContent();
            if (isCancelNow)
                return null;

            // добавление авторизационной подписи
            AddSubscription();
            if (isCancelNow)
                return null;
            
            // завершение формирования отчета и возврат потока с результатом
            return Complete();
        }

      
        #endregion

        #endregion

        #region Общая схема формирования настроек

        /// <summary>
        /// Инициализация формирователя содержимого отчета.
        /// </summary>
        protected abstract void Init();

        /// <summary>
        /// Завершает генерацию отчета и возвращает поток с результатом
        /// </summary>
        /// <returns>Поток с подготовленным отчетом</returns>
        protected abstract MemoryStream Complete();

        /// <summary>
        /// Добавляет титульную страницу в отчет
        /// </summary>
        protected abstract void AddTitle();

        /// <summary>
        /// Добавляем страницу литературы
        /// </summary>
        protected abstract void AddReferences();

        /// <summary>
        /// Добавляет непосредственно отчет по профилю
        /// </summary>
        private void AddContent()
        {
            // Each page is wrapped by AddPreContent and AddPostContent with its index in
            // ReportStructs, so overrides can look up the same page through that property.
            for (int i = 0; i < m_listReportStructs.Count; i++)
            {
                AddPreContent(i);
                
                if (CanPresentAsMatrix(m_listReportStructs[i]))
                {
                    // представляем содержимое в виде матрицы и дочерних таблиц
                    AddComplexTable(m_listReportStructs[i]);
                }
                else
                {
                    AddTable(m_listReportStructs[i]);
                }

                AddPostContent(i);
            }
        }

        /// <summary>
        /// Определяет, можно ли оформить ряд структур в виде одной матрицей
        /// </summary>
        /// <param name="structConfig">Исходная структура</param>
        private static bool CanPresentAsMatrix(XmlStructConfig structConfig)
        {
            // True as soon as any direct sub-structure has a positive TableId; an empty SubStructs
            // list gives false, and such a page goes to AddTable.
            bool bContinue = false;
            foreach (XmlStructConfig config in structConfig.SubStructs)
            {
                bContinue = (config.TableId > 0);
                if (bContinue)
                    break;
            }
            return bContinue;
        }

        /// <summary>
        /// Добавляет предшествующий текст страницы (номер модуля, тип и т.д.)
        /// </summary>
        /// <param name="nIndex">Индекс исходной структуры профиля настроек</param>
        protected abstract void AddPreContent(int nIndex);

        /// <summary>
        /// Добавляет заключительный текст страницы (перенос и т.д.)
        /// </summary>
        /// <param name="nIndex">Индекс исходной струтуры профиля настроек</param>
        protected abstract void AddPostContent(int nIndex);

        /// <summary>
        /// Подпись в конец документа
        /// </summary>
        protected abstract void AddSubscription();
        
        /// <summary>
        /// Добавляет смещение между таблицами разного "типа" матриц
        /// </summary>
        protected abstract void AddGap();

        /// <summary>
        /// Добавляет содержание указанного заголовка
        /// </summary>
        /// <param name="strTitle">Текст заголовка</param>
        /// <param name="cLevel">Уровень заголовка</param>
        protected abstract void AddHeading(string strTitle, byte cLevel);

        /// <summary>
        /// Добавляет двухколоночную таблицу в отчет
        /// </summary>
        /// <param name="listParams">Параметры, включаемые в таблицу</param>
        protected abstract void AddSimpleTable(List<XmlParameter> listParams);

        /// <summary>
        /// Добавляет простую структуру (таблицу), страницу профиля в отчет
        /// </summary>
        /// <param name="structCfg">Профиль группы параметров</param>
        protected abstract void AddTable(XmlStructConfig structCfg);

        /// <summary>
        /// Добавляет матричную таблицу в отчет
        /// </summary>
        /// <param name="firstCfg">Структура профиля с первой матрицей</param>
        /// <param name="listContent">Параметры, включенные в матрицу (каждый элемент есть одна колонка матрицы)</param>
        protected abstract void AddMatrix(XmlStructConfig firstCfg, List<MatrixContent> listContent);

        /// <summary>
        /// Сводит данные в виде одной огромной матрицы, если профиль содержит дочерние таблицы матриц
        /// </summary>
        /// <param name="structCfg">исходная страница профиля параметров</param>
        private void AddComplexTable(XmlStructConfig structCfg)
        {
            XmlStructConfig firstConfig = null;
            List<MatrixContent> listContent = new List<MatrixContent>();

            // A matrix is a run of consecutive sub-structures sharing one positive TableId; a
            // change of id or a sub-structure with TableId 0 or less closes the current run. Ids
            // are compared only with the previous run, so a TableId that reappears after another
            // id starts a new, separate matrix.
            int currentMatrixId = 0;    // Id матрицы, в которую попадет текущее содержимое
            // Despite the name, this counts the sub-structures in the open matrix; zero means no
            // matrix is open and nothing is pending output.
            int lastMatrixId = 0;       // Количество структур в текущей матрице
            foreach (XmlStructConfig subConfig in structCfg.SubStructs)
            {
                // Example with TableIds 2, 2, 0, 3: one matrix of two columns, then a heading with
                // a plain table, then a one-column matrix.
                if (subConfig.TableId > 0)
                {
                    // профиль входит в матрицу
                    if (subConfig.TableId == currentMatrixId)
                    {
                        lastMatrixId++;
                    }
                    else
                    {
                        //Закрываем предыдущую матрицу
                        if (lastMatrixId > 0)
                        {
                            // firstConfig is the sub-structure that opened this run and is passed
                            // as the matrix's first structure, so it must be set before the first
                            // AddMatrix.
                            AddMatrix(firstConfig, listContent);    // Добавляем матрицу
                            AddGap();
                        }
                        
                        //Создаем новую матрицу:
                        listContent.Clear();

                        currentMatrixId = subConfig.TableId;    // создаем новую матрицу
                        firstConfig = subConfig;                // запоминаем первую структуру новой матрицы
                        lastMatrixId = 1;                       // и обновляем счетчик структур в матрице
                    }

                    // Добавляем дочерние параметры в матрицу
                    MatrixContent content = new MatrixContent(subConfig.Title);
                    // Each column gets the sub-structure's own parameters followed by those of all
                    // its nested sub-structures, flattened depth-first.
                    GetAllParameters(subConfig, ref content);
                    listContent.Add(content);
                }
                else
                {
                    // A plain sub-structure ends the open matrix, which is output first so that
                    // matrices and tables keep their profile order.
                    if (lastMatrixId > 0)
                    {
                        // В предыдущей матрице закончились все ее структуры:
                        AddMatrix(firstConfig, listContent);    // Добавляем матрицу
                        AddGap();

                        listContent.Clear();
                        lastMatrixId = 0;
                        currentMatrixId = 0;
                    }
                    
                    // кладем в тело страницы заголовок новой структуры
                    AddHeading(subConfig.Title, 3); 
                    // кладем простую таблицу данных
                    AddTable(subConfig);
                    // между ними делаем вертикальный отступ
                    AddGap(); // Отступ между матрицами
                }
            }

            // Если после последненго обзода остались матричные таблицы, добавляем их в профиль
            if (lastMatrixId > 0)
            {
                // Output any matrix still open once the loop ends; otherwise a page ending in
                // matrix sub-structures would lose them.
                AddMatrix(firstConfig, listContent);    // Добавляем матрицу
                AddGap();

                listContent.Clear();
                lastMatrixId = 0;
            }

            // Если есть свои настройки - добавляем их в профиль
            if (structCfg.Parameters.Count > 0)
            {
                // The page's own parameters go last, after all matrices and sub-tables.
                AddSimpleTable(structCfg.Parameters);
                AddGap();
            }
        }

        /// <summary>
        /// Получает все параметры страницы в профиле и всех останых страниц в одну плоскую структуру
        /// </summary>
        /// <param name="structCfg">Страница в профиле</param>
        /// <param name="content">Заполняемое содержимое матричной таблицы</param>
        protected void GetAllParameters(XmlStructConfig structCfg, ref MatrixContent content)
        {
            Debug.Assert(!ReferenceEquals(null, structCfg));

            // A null content is replaced with a new column titled after this structure, so a
            // recursive call always has a target to fill.
            if (null == content)
            {
                content = new MatrixContent(structCfg.Title);
            }

            foreach (XmlParameter param in structCfg.Parameters)
            {
                content.Parameters.Add(param);
            }

            foreach (XmlStructConfig subConfig in structCfg.SubStructs)
            {
                // The same column object is passed down, so every nested level adds its parameters
                // to one list.
                GetAllParameters(subConfig, ref content);
            }
        }

        /// <summary>
        /// Уровень глубины параметра в иерархии таблиц
        /// </summary>
        /// <remarks>
        /// Служит для того, чтобы пытаться вставить таблицу в матрицу
        /// по признакам более высокого и менее высокого порядка
        /// </remarks>
        /// <param name="structConfig">Параметр</param>
        /// <returns>уровень зависимости от дочерних таблиц (самая глубокая или так)</returns>
        protected int EvaluateDepth(XmlStructConfig structConfig)
        {
            // A structure with no sub-structures has depth 1; each level of nesting adds one,
            // taking the deepest branch. For example, a page whose child has a grandchild gives 3.
            int nRes = 1;
            int nSubDepth;
            int nMaxDepth = 0;

            foreach (XmlStructConfig subStruct in structConfig.SubStructs)
            {
                nSubDepth = EvaluateDepth(subStruct);
                if (nMaxDepth < nSubDepth)
                {
                    nMaxDepth = nSubDepth;
                }
            }

            return nRes + nMaxDepth;
        }

        #region Служебные

        /// <summary>
        /// Возаращает строковое значение параметра (удобно для таблиц и матриц)
        /// </summary>
        /// <param name="parameter">Параметр, который надо представить в виде строки</param>
        /// <returns></returns>
        protected string GetFormatedValue(XmlParameter parameter)
        {
            // The value is turned into text by the same cell editor used for this parameter type
            // in the grid, so the report shows what the editor would show.
            DataGridViewCell viewCell = TypeCellManager.Instance().CreateCell(parameter.RegType.CellTypeName);
            viewCell.Value = parameter;

            string strDestination = ((IParameterEditor)viewCell).GetText();
            // An empty text or the editor's no-value placeholder becomes a single space, so table
            // cells are never empty.
            if (string.IsNullOrEmpty(strDestination) || string.Compare("<нет значения>", strDestination) == 0)
            {
                return " ";
            }

            return strDestination;
        }

        #endregion
        #endregion

        #region Члены для хранения данных и аксессоры
        /// <summary>
        /// One matrix column: the title of the sub-structure and the flattened parameters below it.
        /// </summary>
        protected class MatrixContent
        {
            private readonly string m_strColumnName;
            private readonly List<XmlParameter> m_listParameters;

            /// <summary>
            /// Конструктор объекта
            /// </summary>
            /// <param name="strName">Название колонки</param>
            public MatrixContent(string strName)
            {
                m_strColumnName = strName;
                m_listParameters = new List<XmlParameter>();
            }

            /// <summary>
            /// Название колонки матрицы
            /// </summary>
            public string ColumnName { get { return m_strColumnName; } }

            /// <summary>
            /// Список параметров, включенных в колонку
            /// </summary>
            public List<XmlParameter> Parameters { get { return m_listParameters; } }
        }

        #region Информация об отчете

        /// <summary>
        /// Наименование модуля
        /// </summary>
        private string m_strModuleName;

        /// <summary>
        /// Серийный номер модуля
        /// </summary>
        private string m_strModuleNumber;

        /// <summary>
        /// Структуры параметров для включения в отчет 
        /// </summary>
        private List<XmlStructConfig> m_listReportStructs;

        #endregion

        #region Аксессоры
        /// <summary>
        /// Наименование модуля
        /// </summary>
        protected string ModuleName { get { return m_strModuleName; } }

        /// <summary>
        /// Серийный номер модуля
        /// </summary>
        protected string ModuleNumber { get { return m_strModuleNumber; } }

        /// <summary>
        /// Структуры параметров для включения в отчет 
        /// </summary>
        protected List<XmlStructConfig> ReportStructs { get { return m_listReportStructs; } }

        /// <summary>
        /// Готовить представление к отмене или нет?
        /// </summary>
        public bool IsCancelNow
        {
            // Both accessors lock on the same private object so that the UI thread and the
            // generating thread exchange the flag through it.
            get { lock (syncObject) { return isCancelNow; } }
            set { lock (syncObject) { isCancelNow = value; } }
        }
        #endregion

        #endregion
    }
    #endregion
}
