/*
 * Shows a borderless progress window that first reads the selected pages' readable parameters from
 * the connected module through the supervisor, then builds a PDF report on a background worker and
 * saves it to the given file. Load collects the parameters and starts the download, and each
 * reading-progress event advances the bar by one. When the bar reaches the parameter count,
 * GenerateReport switches to the generation stage, where a 500 ms timer cycles the bar as a sign
 * of activity rather than real progress. When the worker completes, the user may open the file and
 * the form closes. The currentStatus field records the stage, so Cancel knows whether to clear
 * pending packets or flag the generator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;


namespace Calvotro.ModuleConfigurator.ModuleConfiguration.Report
{
    /// <summary>
    /// Форма-экран прогресса создания отчета
    /// </summary>
    public class FormReportLoadProgress : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Перечисление описывает стадии создания отчета
        /// </summary>
        private enum ReportGenerateStatus
        {
            /// <summary>
            /// Этап загрузки параметров
            /// </summary>
            Download = 0x00,

            /// <summary>
            /// Этап генерации отчета
            /// </summary>
            GenerateReport,

            /// <summary>
            /// Этап завершения формирования отчета
            /// </summary>
            Finish,
        } 

        /// <summary>
        /// Делегат для возможности вызова функции из задочи
        /// </summary>
        private delegate void VoidDel();

        
        /// <summary>
        /// Аргумент для фоновой задачи
        /// </summary>
        private class ReporterArgument
        {
            /// <summary>
            /// Имя файла для сохранения
            /// </summary>
            private readonly string m_strFileName;

            /// <summary>
            /// Имя модуля для которого создается отчет
            /// </summary>
            private readonly string m_strModuleName;

            /// <summary>
            /// Идентификатор модуля для которого создается отчет
            /// </summary>
            private readonly string m_strModuleNumber;

            /// <summary>
            /// Список страниц для формирования отчета
            /// </summary>
            private readonly List<XmlStructConfig> m_listReportStructs;


            /// <summary>
            /// Конструктор класса
            /// </summary>
            /// <param name="strFileName">Имя файла для сохранения</param>
            /// <param name="strModuleName">Имя модуля для которого создается отчет</param>
            /// <param name="strModuleNumber">Идентификатор модуля для которого создается отчет</param>
            /// <param name="listReportStructs">Список страниц для формирования отчета</param>
            public ReporterArgument(string strFileName, string strModuleName, string strModuleNumber, List<XmlStructConfig> listReportStructs)
            {
                // The list is stored by reference, so the worker sees the same page objects the
                // form was given.
                this.m_strFileName = strFileName;
                this.m_strModuleName = strModuleName;
                this.m_strModuleNumber = strModuleNumber;
                this.m_listReportStructs = listReportStructs;
            }


            /// <summary>
            /// Имя файла для сохранения
            /// </summary>
            public string FileName
            {
                get 
                { 
                    return m_strFileName;
                }
            }


            /// <summary>
            /// Имя модуля для которого создается отчет
            /// </summary>
            public string ModuleName
            {
                get 
                { 
                    return m_strModuleName;
                }
            }

            /// <summary>
            /// Идентификатор модуля для которого создается отчет
            /// </summary>
            public string ModulNumber
            {
                get 
                { 
                    return m_strModuleNumber;
                }
            }


            /// <summary>
            /// Список страниц для формирования отчета
            /// </summary>
            public List<XmlStructConfig> ReportStructs
            {
                get 
                { 
                    return m_listReportStructs;
                }
            }
        }

        /// <summary>
        /// All five controls are created in InitializeComponent; only the timer is added to
        /// components, so only it is released through components in Dispose.
        /// </summary>
        private ProgressBar mainProgressBar;
        private Label statusLabel;
        private Timer timerReportProgress;
        private BackgroundWorker workerReporter;
        private Button btnCancel;


        /// <summary>
        /// Родительская форма конфигурации
        /// </summary>
        private ModuleConfigForm perentForm;

        /// <summary>
        /// Список страниц для формирования отчета
        /// </summary>
        private readonly List<XmlStructConfig> listReportStructs;

        /// <summary>
        /// Обьект для работы с модулем
        /// </summary>
        private ModuleSupervisor supervisor;

        /// <summary>
        /// Имя файла для сохранения
        /// </summary>
        private string strFileName;

        /// <summary>
        /// Текущая стадия создания отчета
        /// </summary>
        private ReportGenerateStatus currentStatus;

        /// <summary>
        /// Обьект для формирования отчета
        /// </summary>
        private PdfReportGenerator generator;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, and only then are the managed
            // components released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            statusLabel = new Label();
            mainProgressBar = new ProgressBar();
            timerReportProgress = new Timer(components);
            workerReporter = new BackgroundWorker();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            statusLabel.Location = new System.Drawing.Point(12, 5);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(70, 15);
            statusLabel.TabIndex = 1;
            statusLabel.Text = "Состояние";
            // 
            // mainProgressBar
            // 
            mainProgressBar.Location = new System.Drawing.Point(12, 27);
            mainProgressBar.Name = "mainProgressBar";
            mainProgressBar.Size = new System.Drawing.Size(435, 21);
            mainProgressBar.Step = 1;
            mainProgressBar.Style = ProgressBarStyle.Continuous;
            mainProgressBar.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(372, 52);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // FormReportLoadProgress
            //             
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.AliceBlue;
            ClientSize = new System.Drawing.Size(459, 83);
            Controls.Add(btnCancel);
            Controls.Add(statusLabel);
            Controls.Add(mainProgressBar);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormReportLoadProgress";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Формирование отчета";
            Load += FormReportLoadProgress_Load;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion


        /// <summary>
        /// Конструктор
        /// </summary>
        public FormReportLoadProgress(ModuleConfigForm perentForm, List<XmlStructConfig> listReportStructs, ModuleSupervisor supervisor, string strFileName)
        {
            // This must run first, because the timer configured below is created inside
            // InitializeComponent.
            InitializeComponent();

            this.strFileName = strFileName;
            this.supervisor = supervisor;
            this.perentForm = perentForm;
            this.listReportStructs = listReportStructs;

            // Ticks every 500 ms; the tick handler steps the bar by whatever Step is set at that
            // moment.
            timerReportProgress.Interval = 500;
            timerReportProgress.Tick += timerReportProgress_Tick;

            // Starting in Download means a Cancel before generation detaches reading progress and
            // clears the supervisor's packets.
            currentStatus = ReportGenerateStatus.Download;
        }

        /// <summary>
        /// Инициализация формы для формирования отчета
        /// </summary>
        private void FormReportLoadProgress_Load(object sender, EventArgs e)
        {
            try
            {
                // The connection decides the path: read parameters first, or ask whether to build
                // the report without reading.
                if (supervisor.IsConnected())
                {
                    List<XmlParameter> listParameters = new List<XmlParameter>();

                    //собираем параметры для считывания
                    foreach (XmlStructConfig reportStruct in listReportStructs)
                    {
                        // Parameters from every page are appended as they come, so each one
                        // counted here is expected to produce one progress step.
                        listParameters.AddRange(
                            ModuleProfile.GetAllParameters(reportStruct,
                                                            ERegisterAccessMode.READ_ACCESS,
                                                            true));
                    }

                    // Setting Maximum to the parameter count with Step 1 makes the bar full
                    // exactly when the last expected progress event arrives.
                    mainProgressBar.Maximum = listParameters.Count;
                    mainProgressBar.Value = mainProgressBar.Minimum;
                    mainProgressBar.Step = 1;


                    // The handlers are attached before the download starts, so progress raised
                    // during it reaches the form.
                    supervisor.ReadingProgressEvent += supervisor_ReadingProgressEvent;
                    // A lost connection closes the form through Communicator_ConnectStatusEvent.
                    supervisor.ConnectStatusEvent += Communicator_ConnectStatusEvent;

                    statusLabel.Text =
                        Properties.Resources.ReadingForReport;

                    // The end of reading is detected from ReadingProgressEvent, not from the
                    // return of this call.
                    supervisor.DownloadParameters(listParameters, false, false, null);
                }
                else
                {
                    // Yes goes straight to report generation without reading; No closes the form.
                    var dialogResult = MessageBox.Show("Модуль не подключен, настройки не будут считаны.\nПродолжить?"
                        , "Предупреждение", MessageBoxButtons.YesNo);

                    if(dialogResult == DialogResult.Yes) GenerateReport();
                    else Close();
                }
            }
            catch (SystemException ex)
            {
                // With the status still Download, the cancel logic detaches progress, clears the
                // packets and closes the form.
                MessageBox.Show(ex.Message);
                btnCancel_Click(null, null);
            }

        }

        /// <summary>
        /// Обработка события установления или разрыва связи с модулем
        /// </summary>
        private void Communicator_ConnectStatusEvent(object sender, ICommunicator.ConnectEventArgs e)
        {
            // Only a disconnect, with ConnectStatus false, closes the form; a connect is ignored.
            if (!e.ConnectStatus) Close();
        }

        /// <summary>
        /// Событие отображение прогресса
        /// </summary>
        private void supervisor_ReadingProgressEvent(object sender, ModuleSupervisor.ReadingProgressEventArgs e)
        {
            // The event may arrive off the UI thread; the handler reposts itself with BeginInvoke
            // and returns, so the bar is touched only on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<ModuleSupervisor.ReadingProgressEventArgs>(
                    supervisor_ReadingProgressEvent), sender, e);
                return;
            }

            mainProgressBar.PerformStep();

            // With 37 parameters, the 37th event makes Value 37, equal to Maximum. The handler
            // detaches itself first, so a late event cannot start generation a second time.
            if (mainProgressBar.Value == mainProgressBar.Maximum)
            {
                supervisor.ReadingProgressEvent -= supervisor_ReadingProgressEvent;
                GenerateReport();
            }
        }

        /// <summary>
        /// Генерация отчета
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                // From now on, Cancel sets the generator's cancel flag instead of clearing
                // packets.
                currentStatus = ReportGenerateStatus.GenerateReport;

                statusLabel.Text = Properties.Resources.GenerateReport;

                // A step of 10 makes the timer cycle the bar quickly; the value restarts from the
                // minimum for the new stage.
                mainProgressBar.Step = 10;
                mainProgressBar.Value = mainProgressBar.Minimum;
                mainProgressBar.Visible = true;

                timerReportProgress.Start();

                // Both handlers are detached in RunWorkerCompleted, so they stay attached only for
                // this run.
                workerReporter.DoWork += workerReporter_DoWork;
                workerReporter.RunWorkerCompleted += workerReporter_RunWorkerCompleted;
                workerReporter.RunWorkerAsync(new ReporterArgument(strFileName, perentForm.ModuleName, supervisor.GetModuleNumber(), listReportStructs));
            }
            catch (SystemException ex)
            {
                MessageBox.Show(ex.Message);
                btnCancel_Click(null, null);
            }
        }

        /// <summary>
        /// Обработчик таймера
        /// </summary>
        void timerReportProgress_Tick(object sender, EventArgs e)
        {
            // PerformStep stops at Maximum. With Maximum 37 and Step 10, the value goes 10, 20,
            // 30, 37 and then resets to 0, a cycle of four ticks, or two seconds. With the default
            // Maximum of 100 on the unconnected path, the cycle takes ten ticks.
            mainProgressBar.PerformStep();
            if (mainProgressBar.Value == mainProgressBar.Maximum)
            {
                mainProgressBar.Value = mainProgressBar.Minimum;
            }
        }

        /// <summary>
        /// Обработчик фоновой задачи по формированию отчета
        /// </summary>
        private void workerReporter_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread; a null Result tells RunWorkerCompleted that no file was
            // written.
            ReporterArgument arg = e.Argument as ReporterArgument;

            e.Result = null;

            // This throw is outside the try, so it is not caught by the handler below.
            if (null == arg) throw new ArgumentNullException();

            try
            {
                // The generator is kept in a field so btnCancel_Click can set IsCancelNow while
                // GenerateReport is running.
                generator = new PdfReportGenerator();
                var myStream = generator.GenerateReport(arg.ModuleName, supervisor.GetModuleNumber(), arg.ReportStructs);

                // A null stream leaves Result null, so no file is written and the user is not
                // asked to open one.
                if (myStream != null)
                {
                    // FileMode.Create overwrites an existing file, and FileShare.None keeps other
                    // handles from opening it during the write.
                    using (var fileStream = new System.IO.FileStream(arg.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                    {
                        myStream.WriteTo(fileStream);
                        myStream.Close();
                        // Result is set only after the whole stream has been written.
                        e.Result = arg.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any generation or write failure is logged and shown, and Result is reset so no
                // open prompt follows.
                System.Diagnostics.Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                MessageBox.Show(ex.Message,
                    Properties.Resources.MessageError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Result = null;
            }
        }

        /// <summary>
        /// Обработчик окончания фоновой задачи по формированию отчета
        /// </summary>
        private void workerReporter_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork, whether or not a file was produced.
            timerReportProgress.Stop();
            statusLabel.Text = "Готово";

            mainProgressBar.Value = mainProgressBar.Maximum;

            currentStatus = ReportGenerateStatus.Finish;

            // The user is asked only when DoWork returned a non-empty file name, and the file
            // opens only on OK.
            if (!string.IsNullOrEmpty(e.Result as string)
                && MessageBox.Show(Properties.Resources.OpenReportM,
                                Properties.Resources.OpenReportQ,
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // Process.Start with a file path opens the file with the program the shell
                    // associates with its extension.
                    System.Diagnostics.Process.Start(e.Result as string);
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                    MessageBox.Show(ex.Message,
                        Properties.Resources.MessageError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Detaching both handlers undoes the subscription made in GenerateReport.
            workerReporter.DoWork -= workerReporter_DoWork;
            workerReporter.RunWorkerCompleted -= workerReporter_RunWorkerCompleted;

            Close();
        }

        /// <summary>
        /// Обработчик нажатия кнопки "Отмена"
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The timer stops in every stage. In Finish, neither branch below applies, so nothing
            // else happens.
            timerReportProgress.Stop();

            if (currentStatus == ReportGenerateStatus.Download)
            {
                // Detaching progress and clearing queued packets stops reading from feeding this
                // form before it closes.
                supervisor.ReadingProgressEvent -= supervisor_ReadingProgressEvent;
                supervisor.ClearPackets();
                Close();
            }

            if (currentStatus == ReportGenerateStatus.GenerateReport)
            {
                // The generator is null if the worker has not created it yet; the form then closes
                // without setting the flag.
                if (generator != null) generator.IsCancelNow = true;
                Close();
            }
        }
    }
}
