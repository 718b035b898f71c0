using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace MK20МК30МК32AnalysisAndSpectrum
{
  /// <summary>
  /// Форма прикладной вкладки "Спектр и сигнал".
  /// </summary>
  [NodeTypeName("MK20MK30MK32AnalysisAndSpectrum")]
  public partial class AnalysisAndSpectrumForm : UserControl, IConfigEditor
  {
    public AnalysisAndSpectrumForm()
    {
      InitializeComponent();
      _Controls = new SortedDictionary<string, Control>();
      _Parameters = new SortedDictionary<string, XmlParameter>();
      sortParams = new SortedDictionary<float, XmlParameter>();
      _parameters = new SortedDictionary<string, XmlParameter>();
      pane = zedGraph.GraphPane;
      //добавленияе в словарь режимов Control'ов параметров статуса
      _Controls.Add("номер канала", StatLabelChannel);
      _Controls.Add("вид запроса", StatLabelView);
      _Controls.Add("период запроса", StatLabelInterval);
      _Controls.Add("выполняется задание", Stat1);
      _Controls.Add("ожидание захвата данных", Stat2);
      _Controls.Add("ожидание вычисления данных", Stat3);
      _Controls.Add("задание выполнено", Stat4);
      _Controls.Add("отмена текущего задания", Stat5);

      comboBoxChannel.SelectedIndex = 0;
      //до проверки типа модуля период запроса сигнала - 0.5с
      currentX = 500.0f;
      checkBoxGrid.Checked = true;
      zedGraph.ContextMenuBuilder += zedGraph_ContextMenuBuilder;
      zedGraph.ZoomEvent += zedGraph_ZoomEvent;
      pane.Title.Text = String.Empty;
      pane.Title.FontSpec.Size = 12;
      pane.Title.FontSpec.IsBold = false;
      pane.Title.FontSpec.FontColor = Color.Maroon;
      pane.XAxis.Title.Text = String.Empty;
      pane.XAxis.Title.FontSpec.Size = 10;
      pane.XAxis.Title.FontSpec.IsBold = false;
      pane.XAxis.Scale.FontSpec.Size = 10;
      pane.XAxis.Title.FontSpec.FontColor = Color.Maroon;
      pane.YAxis.Title.Text = String.Empty;
      pane.YAxis.Title.FontSpec.Size = 10;
      pane.YAxis.Title.FontSpec.IsBold = false;
      pane.YAxis.Scale.FontSpec.Size = 10;
      pane.YAxis.Title.FontSpec.FontColor = Color.Maroon;
    }
    #region поля

    #region основные

    /// <summary>
    /// Свойство, возвращающее значение ручки "Период запроса".
    /// </summary>
    private ushort GetInterval
    {
      // 0 selects the 500/1000 ms button and 1 selects 50 ms. The value goes into bit 3 of the
      // command byte.
      get { return (ushort)(radioBtn500.Checked ? 0 : 1); }
    }

    /// <summary>
    /// Свойство, возвращающее значение ручки "Вид запроса".
    /// </summary>
    private ushort GetView
    {
      // 0 means signal and 1 means spectrum. The value goes into bit 2 of the command byte.
      get { return (ushort)(radioBtnSignal.Checked ? 0 : 1); }
    }
    private ModuleSupervisor _Supervisor;
    private SortedDictionary<string, Control> _Controls;
    private SortedDictionary<string, XmlParameter> _Parameters;
    private List<XmlCommand> _commands;
    private SortedDictionary<string, XmlParameter> _parameters;
    private SortedDictionary<float, XmlParameter> sortParams;
    private GraphPane pane;
    private Thread thread;
    private float currentX;

    /// <summary>
    /// Перечисление, содержащее типы модулей.
    /// </summary>
    private enum TypeOfModule
    {
      MK20,
      MK30,
      MK32
    }
    private TypeOfModule currentTypeOfModule;

    #endregion

    #endregion

    #region методы
    /// <summary>
    /// Освобождение всех используемых ресурсов.
    /// </summary>
    /// <param name="disposing">
    /// Значение <see langword="true"/>, если управляемый ресурс 
    /// должен быть удален; иначе — <see langword="false"/>.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Метод, устанавливающий супервизор модуля.
    /// </summary>
    /// <param name="supervisor"></param>
    public void SetSupervisor(ModuleSupervisor supervisor)
    {
      _Supervisor = supervisor;
      //если тип модуля - Многодатчиковый (MK20, МК20 - кириллица), то период запроса "сигнала": 1000 мс
      if (_Supervisor.Profile.Model == "MK20" || _Supervisor.Profile.Model == "МК20")
        currentTypeOfModule = TypeOfModule.MK20;
      //если тип модуля - Датчик-регистратор (MK30, МК30 - кириллица), то период запроса "сигнала": 500 мс
      if (_Supervisor.Profile.Model == "MK30" || _Supervisor.Profile.Model == "МК30")
        currentTypeOfModule = TypeOfModule.MK30;
      //если тип модуля - Прибор автобалансировки (MK32, МК32 - кириллица), период запроса "сигнала": 500 мс
      if (_Supervisor.Profile.Model == "MK32" || _Supervisor.Profile.Model == "МК32")
        currentTypeOfModule = TypeOfModule.MK32;
      // On MK20 the longer interval button reads 1000 ms, and the X range follows the same rule in
      // the handlers below.
      if (currentTypeOfModule == TypeOfModule.MK20)
      {
        radioBtn500.Text = "1000мс";
      }
      else
      {
        radioBtn500.Text = "500мс";
      }
      // The signal's X range follows the module type as well (the constructor's 500 ms holds only
      // until the type is known).
      if (radioBtnSignal.Checked) radioBtn500_CheckedChanged(radioBtn500, EventArgs.Empty);
    }
    
    /// <summary>
    /// Метод, сбрасывающий состояния органов управления.
    /// </summary>
    public void Reset()
    {
      _Supervisor.ConnectStatusEvent -= supervisor_ConnectStatusEvent;
      // Abort stops only the read thread. Supervisor reads that are already queued are not
      // withdrawn here.
      if (thread != null) thread.Abort();
      EnabledButtons(false);
      progressBarDownload.Value = 0;
      progressBarDownload.Visible = false;
      lblRead.Visible = false;
    }
    /// <summary>
    /// Метод, установки данных.
    /// </summary>
    /// <param name="parameters"></param>
    /// <param name="commands"></param>
    public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
    {
      _Parameters.Clear();
      _parameters.Clear();
      _commands = commands;
      // оздаем множество пар ключ-значение(тэг - параметр) для работы с параметрами модуля
      foreach (XmlParameter param in parameters)
      {
        // Both dictionaries throw on a duplicate key, whether a full tag or a last tag segment
        // repeats.
        _parameters.Add(param.Tag, param);
        _Parameters.Add(param.GetLastTagOfPath(), param);
      }
    }
    /// <summary>
    /// Обновление параметров на форме
    /// </summary>
    /// <param name="tag">Тэг параметра, который обновлен</param>
    public void UpdateParameter(string tag)
    {
      if (InvokeRequired)
      {
        // Called from another thread, the update is re-posted to the UI thread and returns
        // immediately.
        EventHandler ph = (e, args) => UpdateParameter(tag);
        this.BeginInvoke(ph);
        return;
      }
      // если в множестве нет TAG
      if (!_parameters.ContainsKey(tag)) return;
      //получаем параметр с TAG
      XmlParameter param = _parameters[tag];
      // Only the sampleStatus parameter drives the status labels and indicators. Every _Controls
      // key must be a field name known to its UnionDataType.
      if (param.Tag.Contains("sampleStatus"))
      {
        foreach (string key in _Controls.Keys)
        {
          if (param.Value != null)
          {
            // при обращении к объекту с типом бит-регистр для извлечения необходимого поля используется метод ExtractField объекта reg.RegType
            ushort value = (ushort)((UnionDataType)param.RegType).ExtractField(key, param.Value);
            //здесь работа с надписями статуса
            if (_Controls[key] is Label)
            {
              // The channel field is zero-based, while the label shows it starting at 1.
              if (key == "номер канала") ((Label)_Controls[key]).Text = string.Format("канал {0}", value + 1);
              if (key == "вид запроса") ((Label)_Controls[key]).Text = (value == 0 ? "сигнал" : "спектр");
              // A field value of 0 shows the long period of the module type (1000 ms on MK20, else
              // 500 ms, as its button says), and any other value shows 50 ms.
              if (key == "период запроса") ((Label)_Controls[key]).Text = (value == 0 ? radioBtn500.Text : "50мс");
            }
            //здесь работа со светодиодом-флагом
            if (_Controls[key] is PictureBox)
            {
              ((PictureBox)_Controls[key]).Image = (value == 0 ? Properties.Resources.Grey : Properties.Resources.Green);
            }
          }
        }
      }
    }
    /// <summary>
    /// Обновление всех параметров на форме.
    /// </summary>
    public void UpdateAll()
    {
    }
    #endregion
    #region обработчики событий
    /// <summary>
    /// События включающее кнопки - Отмена и отключающее - Запрос.
    /// </summary>
    /// <param name="request"></param>
    private void EnabledButtons(bool request)
    {
      // true means a request is running: only Cancel stays enabled.
      btnRequest.Enabled = !request;
      btnCancel.Enabled = request;
      radioBtn50.Enabled = !request;
      radioBtn500.Enabled = !request;
      radioBtnSignal.Enabled = !request;
      radioBtnSpectrum.Enabled = !request;
      comboBoxChannel.Enabled = !request;
      // The chart is disabled while a request runs so zooming cannot move the axes being rebuilt.
      zedGraph.Enabled = !request;
    }
    /// <summary>
    /// Получение байта, необходимого для команд (сигнал, спектр)
    /// </summary>
    /// <returns></returns>
    private byte SignalAndSpectrСommandByte()
    {
      System.Collections.BitArray bits = new System.Collections.BitArray(5);
      // Command byte layout: bits 0-1 hold the channel index (0..3), bit 2 the view (0 = signal, 1
      // = spectrum), bit 3 the interval (0 = the 500/1000 ms button, 1 = 50 ms), and bit 4 is
      // always set. Example: channel 3 (index 2), spectrum, 500 ms gives 2 + 4 + 16 = 22.
      bits[0] = new System.Collections.BitArray(new byte[] { (byte)(this.comboBoxChannel.SelectedIndex) })[0];
      bits[1] = new System.Collections.BitArray(new byte[] { (byte)(this.comboBoxChannel.SelectedIndex) })[1];
      bits[2] = new System.Collections.BitArray(new byte[] { (byte)this.GetView })[0];

      bits[3] = new System.Collections.BitArray(new byte[] { (byte)this.GetInterval })[0];
      bits[4] = true;

      byte[] bytes = new byte[1];
      bits.CopyTo(bytes, 0);
      return bytes[0];
    }
    /// <summary>
    /// Обработчик события ConnectStatusEvent
    /// </summary>
    private void supervisor_ConnectStatusEvent(object sender, ICommunicator.ConnectEventArgs e)
    {
      //в случае потери связи:
      if (!e.ConnectStatus)
      {
        // On loss of connection the form returns to the idle state and all task indicators turn
        // grey.
        _Supervisor.ConnectStatusEvent -= supervisor_ConnectStatusEvent;
        //отключаем кнопку
        EnabledButtons(false);
        progressBarDownload.Value = 0;
        progressBarDownload.Visible = false;
        lblRead.Visible = false;
        //устанавливаем Light всех светодиодов
        Image Light = Properties.Resources.Grey;
        Stat5.Image = Light;
        Stat4.Image = Light;
        Stat3.Image = Light;
        Stat2.Image = Light;
        Stat1.Image = Light;
      }
    }
    /// <summary>
    /// Нажатие кнопки "Запрос".
    /// </summary>
    private void btnRequest_Click(object sender, EventArgs e)
    {
      if (!_Supervisor.IsConnected())
      {
        MessageBox.Show("Модуль не подключен!");
      }
      else
      {
        // This handler stays attached until connection loss or Reset removes it.
        _Supervisor.ConnectStatusEvent += supervisor_ConnectStatusEvent;
        ///включаем кнопку отмена, отключаем кнопку Запрос, радиокнопка Интервал, рбКнопка2 - неактивны,
        //группа Модуль - неактивна, график - неактивен
        EnabledButtons(true);
        sortParams.Clear();
        pane.CurveList.Clear();
        pane.XAxis.Title.Text = "";
        pane.YAxis.Title.Text = "";
        pane.Title.Text = "";
        // This runs while the title is still empty, so the default X maximum falls back to
        // currentX.
        buttonScaleDefault_Click(null, null);
        if (radioBtnSpectrum.Checked)
        {
          pane.XAxis.Title.Text = "Гц";
          if (currentTypeOfModule == TypeOfModule.MK20)
            pane.YAxis.Title.Text = "мкм";
          if (currentTypeOfModule == TypeOfModule.MK30 || currentTypeOfModule == TypeOfModule.MK32)
            pane.YAxis.Title.Text = "мм/с";
          pane.Title.Text = "Спектр";
        }
        else
        {
          pane.XAxis.Title.Text = "мс";
          pane.YAxis.Title.Text = "мА";
          // The zoom and default-scale handlers match this exact title text, so these strings must
          // stay in sync.
          pane.Title.Text = "Исходный сигнал (" + currentX + "мс)";
        }
        zedGraph.AxisChange();
        zedGraph.Invalidate();
        //получения байта для команды
        byte bits = SignalAndSpectrСommandByte();
        //адрес начала буфера
        ushort comond = 0;
        //Многодатчиковый
        if (currentTypeOfModule == TypeOfModule.MK20)
          comond = 65343;
        //Датчик-регистратор
        if (currentTypeOfModule == TypeOfModule.MK30)
          comond = 65343;
        //Прибор автобалансировки
        if (currentTypeOfModule == TypeOfModule.MK32)
          comond = 65295;
        //создаем объект Команда с адресом comond и записью 1 регистра
        CommandRegister cr = new CommandRegister
          (
          comond,
          1,
          new byte[] { bits },
          false,
          0
          );
        //с помощью метода XMLCommand которому передается имя команды, комментарий ... создаем команду
        XmlCommand xc = new XmlCommand("Запрос сигнала", "", cr, false, 0, "");
        // Subscribe before DoCommand so a quick completion is not missed. The handler unsubscribes
        // itself, so each request reacts only once.
        _Supervisor.commandCompletedEvent += _Supervisor_commandCompletedEvent;
        _Supervisor.DoCommand(xc, false);
      }
    }
    /// <summary>
    /// Обработчик события _Supervisor_commandCompletedEvent
    /// </summary>
    private void _Supervisor_commandCompletedEvent(object sender, EventArgs e)
    {
      if (this.InvokeRequired)
      {
        // The event may be raised off the UI thread, so the handler re-enters itself through
        // BeginInvoke before it touches controls.
        this.BeginInvoke(new EventHandler<ModuleSupervisor.WritingProgressEventArgs>(_Supervisor_commandCompletedEvent), sender, e);
        return;
      }

      // Unsubscribe first so that only one read thread starts per request.
      _Supervisor.commandCompletedEvent -= _Supervisor_commandCompletedEvent;
      thread = new Thread(() =>
      {
        // Reading starts 2300 ms after the command completes. The progress bar setup is posted to
        // the UI thread, and the reads are queued from this background thread.
        Thread.Sleep(2300);
        BeginInvoke(new InvokeDel(() =>
        {
          if (_Supervisor.IsConnected())
          {
            progressBarDownload.Value = 0;
            // Maximum must equal the number of blocks whose progress events arrive, or the chart
            // is never drawn.
            progressBarDownload.Maximum = (radioBtnSpectrum.Checked ? 64 : 128);
            progressBarDownload.Visible = true;
            lblRead.Visible = true;
          }
        }));
        // The connection is checked again here because the posted UI block runs asynchronously and
        // does not stop this thread.
        if (!_Supervisor.IsConnected()) return;
        ushort b = (ushort)(radioBtnSpectrum.Checked ? 20480 : 24575);
        int kDeg = (radioBtnSpectrum.Checked ? 1024 : 2048);
        // For the signal, addresses 16384 to 24512 step 64, which is 128 blocks. After 24512, i
        // becomes 24576, which is above b, so the ushort loop ends without wrapping. For the
        // spectrum, i runs from 16384 to 20480 inclusive.
        for (ushort i = 16384; i <= b; i = (ushort)(i + 64))
        {
          XmlParameter param = new XmlParameter
            (
            "Результат",
            new PropertyRegister(address: i, regCount: 64, access_mode: (ERegisterAccessMode.ReadOnly)),
            new DataType(DataType.EBaseType.eByte), // raw bytes: FillChart decodes the floats itself
            null,
            null
            );
          // Key = currentX / kDeg * 16 * (block number + 1), so the last key equals currentX.
          // Example: a 500 ms signal with kDeg 2048 gives 3.90625 per block, and block 128 gives
          // 500. SortedDictionary keeps the blocks in address order for FillChart.
          sortParams.Add((float)currentX / kDeg * 16 * ((i - 16384) / 64 + 1), param);
          // Each block counts once, when its own content arrives (the refresh timer's reads also
          // raise the supervisor's ReadingProgressEvent).
          param.ContentChanged += supervisor_ReadingProgressEvent;
          _Supervisor.Download(param, true, false, 1);
        }
      });
      thread.IsBackground = true;
      thread.Start();
    }
    /// <summary>
    /// Обработчик события supervisor_ReadingProgressEvent
    /// </summary>
    private void supervisor_ReadingProgressEvent(object sender, EventArgs e)
    {
      if (this.InvokeRequired)
      {
        // Progress events are marshalled to the UI thread because PerformStep and FillChart touch
        // controls.
        this.BeginInvoke(new EventHandler(supervisor_ReadingProgressEvent), sender, e);
        return;
      }

      progressBarDownload.PerformStep();
      // Reaching Maximum is the only signal that every block has been read. The handler
      // unsubscribes, clears the packets, and only then plots.
      if (progressBarDownload.Value == progressBarDownload.Maximum)
      {
        _Supervisor.ReadingProgressEvent -= supervisor_ReadingProgressEvent;
        _Supervisor.ClearPackets();
        progressBarDownload.Value = 0;
        progressBarDownload.Visible = false;
        lblRead.Visible = false;
        FillChart();
      }
    }
    /// <summary>
    /// Заполение графика
    /// </summary>
    private void FillChart()
    {
      try
      {
        pane.CurveList.Clear();
        PointPairList list1 = new PointPairList();
        float before = 0;
        foreach (float key in sortParams.Keys)
        {
          float current = key;
          byte[] bytes = sortParams[current].UnderlyingRegister.GetContent();
          for (int j = 0; j < bytes.Length; j += 4)
          {
            byte[] bts = new byte[4];
            // The content is read as consecutive 4-byte floats in BitConverter's machine byte
            // order. A content length that is not a multiple of 4 makes Array.Copy throw, and the
            // catch below reports it.
            Array.Copy(bytes, j, bts, 0, 4);
            // Points inside a block are spread evenly between the previous block's key and this
            // block's key, in steps of (current - before) / 16. Example: with before = 0 and
            // current = 3.90625, the float at j = 8 lands at X = 0.48828125.
            double X = (current - before) / 16 * (j / 4) + before;
            list1.Add(X, BitConverter.ToSingle(bts, 0));
          }
          before = current;
        }
        PointPairList list = new PointPairList();
        foreach (PointPair pair in list1)
        {
          // Points whose value is exactly zero are never plotted.
          if (pair.Y != 0)
          {
            list.Add(pair);
          }
        }
        if (radioBtnSpectrum.Checked)
        {
          // The spectrum always drops its first two non-zero points. With fewer than two points,
          // RemoveAt throws, and the SystemException handler shows the message.
          list.RemoveAt(0);
          list.RemoveAt(0);
          LineItem lineItem = pane.AddCurve("", list, Color.Blue, SymbolType.None);
          lineItem.Line.Width = 1.5f;
          BoundRanges(1, currentX);
        }
        else
        {
          LineItem lineItem = pane.AddCurve("", list, Color.Blue, SymbolType.None);
          lineItem.Line.Width = 1.2f;
          BoundRanges(0, currentX);
        }
        zedGraph.AxisChange();
        zedGraph.Invalidate();
        EnabledButtons(false);
      }
      catch (SystemException e)
      {
        MessageBox.Show(e.Message);
      }
    }
    /// <summary>
    /// Установка границ графика
    /// </summary>
    /// <param name="xmin"></param>
    /// <param name="xmax"></param>
    private void BoundRanges(double xmin, double xmax)
    {
      pane.XAxis.Scale.Min = xmin;
      pane.XAxis.Scale.Max = xmax;
      pane.YAxis.Scale.MinAuto = true;
      pane.YAxis.Scale.MaxAuto = true;
      // Bounded ranges make the Y auto-scale use only data inside the fixed X range.
      pane.IsBoundedRanges = true;
    }
    /// <summary>
    /// Нажатие кнопки - Отмена.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      if (thread != null) thread.Abort();
      System.Collections.BitArray bitArray = new System.Collections.BitArray(new byte[] { this.SignalAndSpectrСommandByte() });
      // Cancel sends the same request byte with bit 5 also set. Only bytes[0] is used.
      bitArray[5] = true;
      byte[] bytes = new byte[8];
      bitArray.CopyTo(bytes, 0);
      CommandRegister cr = new CommandRegister(
         65295,
         1,
         new byte[] { bytes[0] },
         false,
         0);
      XmlCommand xc = new XmlCommand
        (
        "Отмена задания",
        "",
        cr,
        false,
        0,
        "");
      _Supervisor.DoCommand(xc, false);
      EnabledButtons(false);
      progressBarDownload.Value = 0;
      progressBarDownload.Visible = false;
      lblRead.Visible = false;
    }
    /// <summary>
    /// Метод который обрабатывает событие клика на радиокнопке спектр/ радиокнопка сигнал
    /// и откл/вкл группы Интервал - "радиобатонка 500мс" радиокнопкой Сигнала и скрывает/показывает группу - Период
    /// запроса в статусе
    /// </summary>
    /// <param name="sender">Объект вызвавший обработчик события</param>
    private void radioBtnSpectrum_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton rb = sender as RadioButton;
      if (rb != null)
      {
        groupBoxInterval.Enabled = groupBoxResInt.Visible = !rb.Checked;
        if (rb.Checked)
        //если "спектр" - выбран
        {
          // The spectrum X range is 512 on MK20 and 1024 on the other modules. It must match the
          // delimiter in the zoom handler.
          currentX = (currentTypeOfModule == TypeOfModule.MK20 ? 512 : 1024);
        }
        else
        //если "спектр" - не выбран
        {
          // Leaving spectrum mode forces the longer interval, because the interval group was
          // disabled while the spectrum was selected.
          radioBtn500.Checked = true;
          //для многодатчикового (MK20) ось X по мс - диапазон 1000
          currentX = (currentTypeOfModule == TypeOfModule.MK20 ? 1000 : 500);
        }
        zedGraph.AxisChange();
        zedGraph.Invalidate();
      }
    }
    /// <summary>
    /// Метод который обрабатывает событие клика на радиокнопке "радиобатонка 500мс"
    /// </summary>
    /// <param name="sender">Объект вызвавший обработчик события</param>
    private void radioBtn500_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton rb = sender as RadioButton;
      if (rb != null)
      {
        //если "радиобатонка 500мс" - выбрана
        if (rb.Checked)
        {
          //для многодатчикового (MK20) ось X по мс - диапазон 1000
          currentX = (currentTypeOfModule == TypeOfModule.MK20 ? 1000 : 500);
        }
        //если "радиобатонка 500мс" - не выбрана
        else
        {
          // The 50 ms button has no handler of its own, so its range is set when radioBtn500 is
          // unchecked.
          currentX = 50;
        }
      }
    }
    /// <summary>
    /// Метод который обрабатывает событие изменения состояния переключателя checkBoxGrid
    /// включает/отключает сетку на графике
    /// </summary> 
    private void checkBoxGrid_CheckedChanged_1(object sender, EventArgs e)
    {
      if (checkBoxGrid.Checked)
      {
        pane.XAxis.MajorGrid.IsVisible = true;
        pane.XAxis.MajorGrid.DashOn = 1;
        pane.XAxis.MajorGrid.DashOff = 2;
        pane.YAxis.MajorGrid.IsVisible = true;
        pane.YAxis.MajorGrid.DashOn = 1;
        pane.YAxis.MajorGrid.DashOff = 2;

        pane.YAxis.MinorGrid.IsVisible = true;
        pane.YAxis.MinorGrid.DashOn = 1;
        pane.YAxis.MinorGrid.DashOff = 2;
        pane.XAxis.MinorGrid.IsVisible = true;
        pane.XAxis.MinorGrid.DashOn = 1;
        pane.XAxis.MinorGrid.DashOff = 2;
      }
      else
      {
        pane.XAxis.MinorGrid.IsVisible = false;
        pane.XAxis.MajorGrid.IsVisible = false;

        pane.YAxis.MinorGrid.IsVisible = false;
        pane.YAxis.MajorGrid.IsVisible = false;
      }
      zedGraph.AxisChange();
      zedGraph.Invalidate();
    }
    /// <summary>
    /// Событие при zoom графика.
    /// </summary>
    private void zedGraph_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
    {
      pane.YAxis.Scale.MinAuto = true;
      pane.YAxis.Scale.MaxAuto = true;
      pane.IsBoundedRanges = true;
      // Zooming never shows X below 0 or beyond the full range of the current plot.
      if (pane.XAxis.Scale.Min <= 0.0)
      {
        pane.XAxis.Scale.Min = 0.0;
      }
      double delimiter = 1.2;
      // The X limit is chosen from the chart title. The fallback of 1.2 applies when no known
      // title matches.
      if (pane.Title.Text == "Исходный сигнал (50мс)") delimiter = 50.0;
      if (pane.Title.Text == "Исходный сигнал (500мс)" || pane.Title.Text == "Исходный сигнал (1000мс)")
        delimiter = (currentTypeOfModule == TypeOfModule.MK20 ? 1000.0 : 500.0);
      if (pane.Title.Text == "Спектр")
        delimiter = (currentTypeOfModule == TypeOfModule.MK20 ? 512.0 : 1024.0);
      if (pane.XAxis.Scale.Max >= delimiter)
      {
        pane.XAxis.Scale.Max = delimiter;
      }
    }
    /// <summary>
    /// Событие построения контекстного меню на графике
    /// </summary>
    private void zedGraph_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
    {
      menuStrip.Items[0].Text = "Копировать";
      menuStrip.Items[1].Text = "Сохранить как картинку…";
      menuStrip.Items[2].Text = "Параметры страницы…";
      menuStrip.Items[3].Text = "Печать…";
      menuStrip.Items[4].Text = "Показывать значения в точках…";
      menuStrip.Items[7].Text = "Установить масштаб по умолчанию…";
      // The first RemoveAt takes item 5, and the second takes the item that was 6. The item
      // renamed at index 7 therefore ends up at index 5.
      menuStrip.Items.RemoveAt(5);
      menuStrip.Items.RemoveAt(5);
    }
    /// <summary>
    /// Событие выставление параметров по умолчанию на графике
    /// </summary>
    private void buttonScaleDefault_Click(object sender, EventArgs e)
    {
      pane.YAxis.Scale.MinAuto = pane.YAxis.Scale.MaxAuto = true;
      pane.XAxis.Scale.MinAuto = true;
      if (pane.Title.Text == "Исходный сигнал (50мс)") pane.XAxis.Scale.Max = 50.0;
      if (pane.Title.Text == "Исходный сигнал (500мс)" || pane.Title.Text == "Исходный сигнал (1000мс)")
        pane.XAxis.Scale.Max = (currentTypeOfModule == TypeOfModule.MK20 ? 1000.0 : 500.0);
      if (pane.Title.Text == "Спектр")
        pane.XAxis.Scale.Max = (currentTypeOfModule == TypeOfModule.MK20 ? 512.0 : 1024.0);
      // When no plot has been drawn, the X maximum follows the current selection.
      if (pane.Title.Text == "" || pane.Title.Text == null) pane.XAxis.Scale.Max = currentX;
      zedGraph.AxisChange();
      zedGraph.Invalidate();
    }
    private delegate void InvokeDel();
    #endregion

  }
}
