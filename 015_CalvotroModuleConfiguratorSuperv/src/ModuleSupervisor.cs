/*
 * Drives one module through an ICommunicator, using a ModuleProfile for its commands, parameters
 * and saving groups. DoCommand sends a command register and blocks until a completion progress
 * event sets a shared wait handle or 500 ms pass. Reads and writes merge parameter registers into
 * contiguous segments no longer than the communicator's request limit, and each member register
 * raises a progress event when its content changes. A thread timer re-reads the parameters flagged
 * for refresh and reports those whose content changed. Parameter values are also copied into and
 * out of saving containers, keyed either by full tag or by last tag plus four-digit hex address.
 * Connect and error events reach this class's own events only after Plug has subscribed to the
 * communicator.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Threading;

using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.Supervisor.Properties;
using System.Diagnostics;
using System.Globalization;

namespace Calvotro.ModuleConfigurator.Supervisor
{
    public class ModuleSupervisor : IDisposable
    {
        #region private fields

        /// <summary>
        /// Time in milliseconds that DoCommand waits on _whCommandDoing for the command register's
        /// completion before it shows the "not done" warning.
        /// </summary>
        private const int c_nCommandTimeOut = 500; // 500 ms

        /// <summary>
        /// The communicator that every request, the connection state and ModuleAddress go through;
        /// Plug and Dispose attach and detach this class's handlers on it.
        /// </summary>
        public ICommunicator _communicator;
        private ModuleProfile _profile;

        /// <summary>
        /// Auto-reset handle shared by DoCommand and CommandRegister_ProgressEvent: the handler
        /// sets it on completion, and a successful WaitOne consumes the signal, so each set
        /// releases at most one wait.
        /// </summary>
        private EventWaitHandle _whCommandDoing;

        /// <summary>
        /// Created disabled (due time Infinite) with the profile's refresh period; StartRefreshing
        /// and StopRefreshing only change its due time, and its callback Refresh runs on a
        /// thread-pool thread.
        /// </summary>
        private System.Threading.Timer _timerRefresh;

        /// <summary>
        /// Parameters re-read on each timer tick; the setter keeps only those whose Refresh flag is
        /// true, and null means refreshing has been cleared.
        /// </summary>
        private List<XmlParameter> _refreshingParameters;

        #endregion

        #region public methods

        /// <summary>
        /// Carries the tag of a refreshed parameter whose content changed;
        /// UnderlyingRegister_ContentChangedEvent raises it through ParameterValueRefreshedEvent.
        /// </summary>
        public class ParameterValueChangedEventArgs : EventArgs
        {
            private readonly string m_nTag;

            public ParameterValueChangedEventArgs(string nTag)
            {
                m_nTag = nTag;
            }

            public string Tag
            {
                get { return m_nTag; }
            }
        }

        /// <summary>
        /// In the code shown, the progress passed is 1.0 for each completed register, so a
        /// subscriber measures progress by counting events against the maximum given to
        /// InitProgress.
        /// </summary>
        public class ReadingProgressEventArgs : EventArgs
        {
            private double m_dProgress;

            public ReadingProgressEventArgs(double dProgress)
            {
                m_dProgress = dProgress;
            }
            public double Progress
            {
                get { return m_dProgress; }
            }
        }

        /// <summary>
        /// Like ReadingProgressEventArgs, it is raised with 1.0 once per written register, so
        /// progress comes from counting events.
        /// </summary>
        public class WritingProgressEventArgs : EventArgs
        {
            private double m_dProgress;

            public WritingProgressEventArgs(double dProgress)
            {
                m_dProgress = dProgress;
            }
            public double Progress
            {
                get { return m_dProgress; }
            }
        }

        /// <summary>
        /// Records, for one struct path, the saving group that path was first assigned to and
        /// whether that group was requested in the current save; Check starts false and is set true
        /// only for requested groups.
        /// </summary>
        private class GroupCheck
        {
            private string m_strGroupName;
            private bool m_bCheck;

            public GroupCheck(string strGroupName, bool bCheck)
            {
                m_strGroupName = strGroupName;
                m_bCheck = bCheck;
            }

            public string GroupName
            {
                get { return m_strGroupName; }
            }

            public bool Check
            {
                get { return m_bCheck; }
                set { m_bCheck = value; }
            }
        }

        /// <summary>
        /// Predicate holder for List.Find: matches the saving group whose name equals the given one
        /// under string.Compare's culture-sensitive, case-sensitive rules (a result of 0).
        /// </summary>
        public class SavingGroupComparer
        {
            private string m_strGroupName;

            public SavingGroupComparer(string strGroupName)
            {
                m_strGroupName = strGroupName;
            }

            public bool CompareSavingGroup(ModulePrototype.SavingContainer.SavingGroup group)
            {
                return string.Compare(m_strGroupName, group.GroupName) == 0;
            }
        }

        /// <summary>
        /// Same matching as SavingGroupComparer, but for the groups of an address-keyed container.
        /// </summary>
        private class SavingGroupByAddressComparer
        {
            private string m_strGroupName;

            public SavingGroupByAddressComparer(string strGroupName)
            {
                m_strGroupName = strGroupName;
            }

            public bool CompareSavingGroup(ModulePrototype.SavingContainerForAddress.SavingGroupForAddress group)
            {
                return string.Compare(m_strGroupName, group.GroupName) == 0;
            }
        }


        /// <summary>
        /// The handlers are attached before the communicator's Plug runs, so a status or error
        /// raised during Plug is already relayed; each call adds one more subscription, which a
        /// matching Dispose removes.
        /// </summary>
        public void Plug(string PortName, int buteRate)
        {
            _communicator.ErrorDataEvent += new EventHandler<ICommunicator.ErrorEventArgs>(_communicator_ErrorDataEvent);
            _communicator.ConnectStatusEvent += new EventHandler<ICommunicator.ConnectEventArgs>(Communicator_ConnectStatusEvent);
            _communicator.Plug(PortName, buteRate);
        }

        public void Unplug()
        {
            _communicator.Unplug();
        }

        public bool IsConnected()
        {
            return _communicator.IsConnected();
        }

        /// <summary>
        /// Reads and writes go straight to the communicator; the setter does nothing when there is
        /// no communicator, while the getter needs one.
        /// </summary>
        public ushort ModuleAddress
        {
            get
            {
                return _communicator.ModuleAddress;
            }
            set
            {
                if (_communicator != null) _communicator.ModuleAddress = value;
            }
        }
        
        /// <summary>
        /// Only detaches the two communicator handlers that Plug attached;
        /// Communicator_ConnectStatusEvent also calls it on disconnect, so Plug must run again
        /// before status and error events are relayed once more.
        /// </summary>
        public void Dispose()
        {
            _communicator.ErrorDataEvent -= _communicator_ErrorDataEvent;
            _communicator.ConnectStatusEvent -= Communicator_ConnectStatusEvent;
        }

        public ModuleProfile Profile
        {
            get { return _profile; }
        }

        /// <summary>
        /// The setter first stops the timer and then builds a new filtered list, so a change of set
        /// never overlaps a running schedule; it does not restart refreshing, which is left to
        /// StartRefreshing or the next connect event.
        /// </summary>
        public List<XmlParameter> RefreshingParameters
        {
            get { return _refreshingParameters; }
            set
            {
                StopRefreshing();
                _refreshingParameters = null;
                // A null value leaves the field null, which Refresh and
                // UnderlyingRegister_ContentChangedEvent treat as "nothing to refresh"; for
                // example five parameters of which two have Refresh set yield a list of two.
                if (!Object.ReferenceEquals(null, value))
                {
                    _refreshingParameters = new List<XmlParameter>();
                    foreach (XmlParameter param in value)
                        if (param.Refresh) _refreshingParameters.Add(param);
                }
            }
        }

        public void ClearPackets()
        {
            _communicator.ClearPackets();
        }

        /// <summary>
        /// Serializes the two progress handlers below, which can be raised from communicator
        /// threads, so progress events reach subscribers one at a time.
        /// </summary>
        private Object locker = new Object();

        #endregion

        #region Construct

        /// <summary>
        /// The profile must be non-null, because its RefreshPeriod is read here to build the timer.
        /// </summary>
        public ModuleSupervisor(ModuleProfile profile, 
                                ICommunicator communicator)
        {
            // Общие
            _communicator = communicator;
            _profile = profile;

            // Starts unsignaled; DoCommand also resets it before every request.
            _whCommandDoing = new EventWaitHandle(false, EventResetMode.AutoReset);

            // A due time of Infinite keeps the timer from firing until StartRefreshing sets a due
            // time of 0.
            _timerRefresh = new System.Threading.Timer(Refresh, null, Timeout.Infinite, _profile.RefreshPeriod);
            // Starts empty rather than null, so refreshing is possible but has nothing to read
            // until the setter fills it.
            _refreshingParameters = new List<XmlParameter>();
        }

        #endregion

        #region Register/UnRegister events

        public event EventHandler<ICommunicator.ConnectEventArgs> ConnectStatusEvent;

        protected virtual void OnConnectStatusEvent(ICommunicator.ConnectEventArgs args)
        {
            if (ConnectStatusEvent != null)
            {
                ConnectStatusEvent(this, args);
            }
        }

        public event EventHandler<ICommunicator.ErrorEventArgs> ErrorDataEvent;

        protected virtual void OnErrorDataEvent(ICommunicator.ErrorEventArgs e)
        {
            if (ErrorDataEvent != null)
            {
                ErrorDataEvent(this, e);
            }
        }

        public event EventHandler<ParameterValueChangedEventArgs> ParameterValueRefreshedEvent;

        protected virtual void OnParameterValueRefreshedEvent(ParameterValueChangedEventArgs args)
        {
            if (ParameterValueRefreshedEvent != null)
            {
                ParameterValueRefreshedEvent(this, args);
            }
        }

        public event EventHandler<ReadingProgressEventArgs> ReadingProgressEvent;

        protected virtual void OnReadingProgressEvent(ReadingProgressEventArgs args)
        {
            if (ReadingProgressEvent != null)
            {
                ReadingProgressEvent(this, args);
            }
        }

        public event EventHandler<WritingProgressEventArgs> WritingProgressEvent;

        protected virtual void OnWritingProgressEvent(WritingProgressEventArgs args)
        {
            if (WritingProgressEvent != null)
            {
                WritingProgressEvent(this, args);
            }
        }


        /// <summary>
        /// Raised with a null sender and null arguments, after the wait handle has been set for the
        /// completed command.
        /// </summary>
        public event EventHandler commandCompletedEvent;
        private void OnCommandCompletedEvent()
        {
            if (commandCompletedEvent != null) commandCompletedEvent(null, null);
        }

        #endregion

        #region DoCommand

        /// <summary>
        /// Выполняет команду с адресом указанного модуля
        /// </summary>
        /// <param name="command">Выполняемая команда</param>
        public void DoCommand(XmlCommand command, bool showInfoMessages = false)
        {
            // Commands that need confirmation ask the user first and do nothing on "No"; otherwise
            // both branches follow the same steps: reset the handle, attach the completion
            // handler, send the write, then wait up to c_nCommandTimeOut and report the outcome.
            if (command.IsRequiresConfirm == true)
            {
                if (MessageBox.Show(String.Format("Выполнить команду '{0}'?", command.Name), "Подтверждение выполнения команды",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clears a signal left by an earlier command whose completion came after its
                    // wait timed out; without this the wait below could succeed at once for the
                    // wrong command.
                    _whCommandDoing.Reset();
                    // Attached before the request, so a completion raised inside RequestOnWrite or
                    // later on another thread within 500 ms both set the handle in time for the
                    // wait.
                    command.UnderlyingRegister.ProgressEvent += CommandRegister_ProgressEvent;
                    try
                    {
                        _communicator.RequestOnWrite(command.UnderlyingRegister, (byte)2);
                    }
                    catch (Exception)
                    {
                        // A failed request detaches the handler; the wait below then times out and
                        // the "not done" warning is shown, since no completion can arrive.
                        command.UnderlyingRegister.ProgressEvent -= CommandRegister_ProgressEvent;
                    }

                    // Blocks the calling thread for up to 500 ms; a true result means
                    // CommandRegister_ProgressEvent saw a completed progress and set the handle.
                    if (_whCommandDoing.WaitOne(c_nCommandTimeOut, false) == true)
                    {
                        if (showInfoMessages == true)
                            MessageBox.Show(String.Format(Resources.NamedCommandDone, command.Name),
                                            Resources.MessageInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Detaching on timeout keeps a late completion from setting the handle and
                        // from raising commandCompletedEvent for a command already reported as not
                        // done.
                        command.UnderlyingRegister.ProgressEvent -= CommandRegister_ProgressEvent;
                        MessageBox.Show(String.Format(Resources.NamedCommandNotDone, command.Name), Resources.MessageWarning,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                // Same sequence as the confirmed branch, without the question to the user.
                _whCommandDoing.Reset();
                command.UnderlyingRegister.ProgressEvent += CommandRegister_ProgressEvent;
                try
                {
                    _communicator.RequestOnWrite(command.UnderlyingRegister, (byte)2);
                }
                catch (Exception)
                {
                    command.UnderlyingRegister.ProgressEvent -= CommandRegister_ProgressEvent;
                }
                if (_whCommandDoing.WaitOne(c_nCommandTimeOut, false) == true)
                {
                    if (showInfoMessages == true)
                        MessageBox.Show(String.Format(Resources.NamedCommandDone, command.Name),
                                        Resources.MessageInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    command.UnderlyingRegister.ProgressEvent -= CommandRegister_ProgressEvent;
                    MessageBox.Show(String.Format(Resources.NamedCommandNotDone, command.Name), Resources.MessageWarning,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Looks the command up in the profile by tag and runs it with showInfoMessages left false,
        /// so only the failure warning can appear.
        /// </summary>
        public void DoCommand(string strCommandTag)
        {
            DoCommand(_profile.Commands[strCommandTag]);
        }

        #endregion

        #region ProgressEventArgs implementation

        /// <summary>
        /// Ignores intermediate progress values; on completion it releases the waiting DoCommand,
        /// detaches itself from the sending register so one subscription yields one signal, and
        /// then raises commandCompletedEvent.
        /// </summary>
        private void CommandRegister_ProgressEvent(object sender, IRegister.ProgressEventArgs e)
        {
            if (e.Progress == IRegister.ProgressEventArgs.Completed)
            {
                _whCommandDoing.Set();
                ((IRegister)sender).ProgressEvent -= CommandRegister_ProgressEvent;
                OnCommandCompletedEvent();
            }
        }

        #endregion

        #region Saving class implementation

        /// <summary>
        /// Сохраняет в объект контейнера актуальные значения параметров модуля.
        /// При этом если профиль модуля (XML-профиль) содержит категории сохранения, то они сохраняются.
        /// </summary>
        /// <param name="container">Контейнер для сохранения параметров.</param>
        /// <param name="arGroupsToSave">Перечень имен категорий (групп) сохранения.</param>
        public void SaveToContainer(ModulePrototype.SavingContainer container, string[] arGroupsToSave)
        {
            // With saving groups in the profile, the parameters are split into one named
            // SavingGroup per requested group; without them, every parameter goes into a single
            // unnamed group and arGroupsToSave is not used.
            Debug.Assert(!Object.ReferenceEquals(null, container));
            Debug.Assert(!Object.ReferenceEquals(null, arGroupsToSave));

            // 1. список категорий
            //     а) список категорий для каждой категории перечень ее структур с признаком Checked
            //     б) структуры, не вошедшие в перечень - с признаком Checked == false
            if (_profile.SavingGroupStructs.Count > 0)
            {
                // Maps each struct path to the first group that lists it; for SavingGroupStructs
                // {A: [Net], B: [Net, Io]} whose keys are enumerated A then B, Net maps to A and
                // Io to B, each with Check false.
                SortedDictionary<string, GroupCheck> mapCategoryGroupCheck = new SortedDictionary<string,GroupCheck>();
                // конкретная структура может входить в несколько категорий, но пусть для определения принадлежности к категории берется первая из найденных
                foreach (string strGroup in _profile.SavingGroupStructs.Keys)
                    foreach (string strStructName in _profile.SavingGroupStructs[strGroup])
                        if (!mapCategoryGroupCheck.ContainsKey(strStructName))
                            mapCategoryGroupCheck.Add(strStructName, new GroupCheck(strGroup, false));
                // 3. перечень категорий имен, которые будут в выходном SavingContainer.GroupNames
                // 4. список Key = SavingContainer.GroupNames; Value - список всех параметров структур данной категории
                bool bCheckedOther = false; // проверить еще раз (окончательно), есть ли хоть одна на сохранение!
                // Keyed by requested group name and sorted by the default string comparer, so
                // groups are written in sorted order rather than in the order of arGroupsToSave.
                SortedDictionary<string, List<ModulePrototype.SavingContainer.TagValuePair>> mapGroupValues = new SortedDictionary<string, List<ModulePrototype.SavingContainer.TagValuePair>>();
                foreach (string strGroup in arGroupsToSave)
                {
                    // положить и имя группы
                    container.GroupNames.Add(strGroup);
                    // Every requested name gets a list, so a requested group with no matching
                    // parameters still becomes an empty SavingGroup; a name repeated in
                    // arGroupsToSave makes Add throw ArgumentException after the name was already
                    // put into GroupNames.
                    mapGroupValues.Add(strGroup, new List<ModulePrototype.SavingContainer.TagValuePair>());
                    // еще раз проверить, вдруг категория сохранения прочих
                    if (!bCheckedOther)
                        bCheckedOther = string.Compare(Resources.OtherSavingGroup, strGroup) == 0;
                    // поставить признак сохранения (Check)
                    List<string> listGroupStructs = null;
                    // Names the profile does not define, such as the "other" group, mark no
                    // structs; for the example above, requesting only B sets Check on the
                    // GroupCheck for Io and on the shared one for Net.
                    if (_profile.SavingGroupStructs.TryGetValue(strGroup, out listGroupStructs))
                    {
                        foreach (string strGroupStruct in listGroupStructs)
                            mapCategoryGroupCheck[strGroupStruct].Check = true;
                    }
                }

                // 4. рекурсия по всем свойствам, значения по Value будут подобраны
                SaveValuesIfBelong(_profile.Config, mapGroupValues, mapCategoryGroupCheck, bCheckedOther, false, null, null);
                //    добавить каждую из групп в контейнер для сохранения
                foreach (string strGroup in mapGroupValues.Keys)
                {
                    // One SavingGroup per key, filled with the tag/value pairs SaveValuesIfBelong
                    // gathered in depth-first struct order.
                    ModulePrototype.SavingContainer.SavingGroup savingGroup = new ModulePrototype.SavingContainer.SavingGroup();
                    savingGroup.GroupName = strGroup;
                    foreach (ModulePrototype.SavingContainer.TagValuePair tagValuePair in mapGroupValues[strGroup])
                        savingGroup.Parameters.Add(tagValuePair);
                    container.SavingGroups.Add(savingGroup);
                }
            }
            else
            {
                // No saving groups: SaveValues walks the whole config depth-first into one
                // SavingGroup, and container.GroupNames stays as it was.
                ModulePrototype.SavingContainer.SavingGroup savingGroup = new ModulePrototype.SavingContainer.SavingGroup();
                SaveValues(_profile.Config, savingGroup.Parameters);
                container.SavingGroups.Add(savingGroup);
            }
        }

        /// <summary>
        /// Builds each struct's dotted path from its non-empty tags and looks it up in
        /// mapCategoryGroupCheck; once a struct matches, every substruct inherits that GroupCheck,
        /// so listing "Net" also covers "Net.Eth". Parameters go to their group when its Check is
        /// true, are dropped when it is false, and only structs matching no path go to the "other"
        /// group, and only when that group was requested.
        /// </summary>
        private void SaveValuesIfBelong(XmlStructConfig structConfig, SortedDictionary<string, List<ModulePrototype.SavingContainer.TagValuePair>> mapGroupValues,
                                        SortedDictionary<string, GroupCheck> mapCategoryGroupCheck, bool bCheckedOther, 
                                        bool bBelong, GroupCheck groupBelong, string strPath)
        {
            // bBelong  -- свойства выбранных в категории(-ях) сохранения структурами
            // bBelong1 -- свойства всех остальных структур, не попавших в категорию сохранения
            bool bBelong1 = bBelong;
            // Inherits the parent's group only when the parent already belonged to one; otherwise
            // the lookup below decides for this struct.
            GroupCheck group1 = bBelong1 ? groupBelong : null;

            // если у структуры пустой тег, то его не надо добавлять к пути
            if (!string.IsNullOrEmpty(structConfig.Tag))
                strPath = string.IsNullOrEmpty(strPath) ? structConfig.Tag : strPath + "." + structConfig.Tag;

            // проверить, что путь до листа с текущей структурой входит в путь какого-то из папок категорий
            if (!bBelong1 && !string.IsNullOrEmpty(strPath))
                bBelong1 = mapCategoryGroupCheck.TryGetValue(strPath, out group1);

            #region Это свойства категории сохранения
            // Example: with Net mapped to A and A requested, a parameter of Net.Eth is added to
            // list A; with A not requested it is skipped and is not put into the "other" group
            // either.
            if (bBelong1)
            {
                if (group1.Check == true)
                {
                    foreach (XmlParameter param in structConfig.Parameters)
                    {
                        mapGroupValues[group1.GroupName].Add(new ModulePrototype.SavingContainer.TagValuePair(param.Tag, param.Value));
                    }
                }
            }
            #endregion
            #region Это свойства прочих после ВСЕХ категорий сохранения
            else if (bCheckedOther == true)
            {
                // bCheckedOther is true only when the "other" group's name was among the requested
                // groups, so its list exists in mapGroupValues.
                foreach (XmlParameter param in structConfig.Parameters)
                    mapGroupValues[Resources.OtherSavingGroup].Add(new ModulePrototype.SavingContainer.TagValuePair(param.Tag, param.Value));
            }
            #endregion

            // Recursion passes the possibly extended path and the belonging state down; an empty
            // tag leaves the path unchanged, so such a struct shares its parent's path.
            foreach (XmlStructConfig aStructConfig in structConfig.SubStructs)
                SaveValuesIfBelong(aStructConfig, mapGroupValues, mapCategoryGroupCheck, bCheckedOther, bBelong1, group1, strPath);
        }

        /// <summary>
        /// Рекурсивная функция для сохранения в список List&lt;SavingContainer.SavingParameterValue&gt; всех текущих значений параметров в структуре configStruct.
        /// </summary>
        /// <param name="structConfig">XML-структура, для которой выполняется перечень значений параметров.</param>
        private void SaveValues(XmlStructConfig structConfig, List<ModulePrototype.SavingContainer.TagValuePair> listDest)
        {
            // Parameters of a struct are added before those of its substructs, giving a
            // depth-first order that matches the walk in LoadValues.
            foreach (XmlParameter param in structConfig.Parameters)
            {
                listDest.Add(new ModulePrototype.SavingContainer.TagValuePair(param.Tag, param.Value));
            }

            foreach (XmlStructConfig aStructConfig in structConfig.SubStructs)
                SaveValues(aStructConfig, listDest);
        }

        /// <summary>
        /// Сохраняет в объект контейнера актуальные значения параметров модуля.
        /// При этом если профиль модуля (XML-профиль) содержит категории сохранения, то они сохраняются.
        /// </summary>
        /// <param name="container">Контейнер для сохранения параметров.</param>
        /// <param name="arGroupsToSave">Перечень имен категорий (групп) сохранения.</param>
        public void SaveToContainerForAddress(ModulePrototype.SavingContainerForAddress container, string[] arGroupsToSave)
        {
            // Same grouping as SaveToContainer, except there is no "other" group: structs under no
            // saving group are never written here, and a repeated requested name makes Add throw.
            Debug.Assert(!Object.ReferenceEquals(null, container));
            Debug.Assert(!Object.ReferenceEquals(null, arGroupsToSave));

            // 1. список категорий
            //     а) список категорий для каждой категории перечень ее структур с признаком Checked
            //     б) структуры, не вошедшие в перечень - с признаком Checked == false
            if (_profile.SavingGroupStructs.Count > 0)
            {
                // Each struct path is bound to the first group that lists it, exactly as in
                // SaveToContainer.
                SortedDictionary<string, GroupCheck> mapCategoryGroupCheck = new SortedDictionary<string, GroupCheck>();
                // конкретная структура может входить в несколько категорий, но пусть для определения принадлежности к категории берется первая из найденных
                foreach (string strGroup in _profile.SavingGroupStructs.Keys)
                    foreach (string strStructName in _profile.SavingGroupStructs[strGroup])
                        if (!mapCategoryGroupCheck.ContainsKey(strStructName))
                            mapCategoryGroupCheck.Add(strStructName, new GroupCheck(strGroup, false));
                // 3. перечень категорий имен, которые будут в выходном SavingContainer.GroupNames
                // 4. список Key = SavingContainer.GroupNames; Value - список всех параметров структур данной категории
                SortedDictionary<string, List<ModulePrototype.SavingContainerForAddress.TagValuePairForAddress>> mapGroupValues = new SortedDictionary<string, List<ModulePrototype.SavingContainerForAddress.TagValuePairForAddress>>();
                // Group names go into GroupNames in request order, while SavingGroups is later
                // filled in the sorted order of mapGroupValues.
                foreach (string strGroup in arGroupsToSave)
                {
                    // положить и имя группы
                    container.GroupNames.Add(strGroup);
                    mapGroupValues.Add(strGroup, new List<ModulePrototype.SavingContainerForAddress.TagValuePairForAddress>());
                    // поставить признак сохранения (Check)
                    List<string> listGroupStructs = null;
                    if (_profile.SavingGroupStructs.TryGetValue(strGroup, out listGroupStructs))
                    {
                        foreach (string strGroupStruct in listGroupStructs)
                            mapCategoryGroupCheck[strGroupStruct].Check = true;
                    }
                }

                // 4. рекурсия по всем свойствам, значения по Value будут подобраны
                SaveValuesIfBelongForAddress(_profile.Config, mapGroupValues, mapCategoryGroupCheck, false, null, null);
                //    добавить каждую из групп в контейнер для сохранения
                foreach (string strGroup in mapGroupValues.Keys)
                {
                    ModulePrototype.SavingContainerForAddress.SavingGroupForAddress savingGroup = new ModulePrototype.SavingContainerForAddress.SavingGroupForAddress();
                    savingGroup.GroupName = strGroup;
                    foreach (ModulePrototype.SavingContainerForAddress.TagValuePairForAddress tagValuePair in mapGroupValues[strGroup])
                        savingGroup.Parameters.Add(tagValuePair);
                    container.SavingGroups.Add(savingGroup);
                }
            }
            else
            {
                ModulePrototype.SavingContainerForAddress.SavingGroupForAddress savingGroup = new ModulePrototype.SavingContainerForAddress.SavingGroupForAddress();
                SaveValuesForAddress(_profile.Config, savingGroup.Parameters);
                container.SavingGroups.Add(savingGroup);
            }
        }

        /// <summary>
        /// Same path building and inheritance as SaveValuesIfBelong; a struct whose group was not
        /// requested contributes nothing, and neither do structs outside every group.
        /// </summary>
        private void SaveValuesIfBelongForAddress(XmlStructConfig structConfig, SortedDictionary<string, List<ModulePrototype.SavingContainerForAddress.TagValuePairForAddress>> mapGroupValues,
                                                  SortedDictionary<string, GroupCheck> mapCategoryGroupCheck,
                                        bool bBelong, GroupCheck groupBelong, string strPath)
        {
            // bBelong  -- свойства выбранных в категории(-ях) сохранения структурами
            // bBelong1 -- свойства всех остальных структур, не попавших в категорию сохранения
            bool bBelong1 = bBelong;
            GroupCheck group1 = bBelong1 ? groupBelong : null;

            // если у структуры пустой тег, то его не надо добавлять к пути
            if (!string.IsNullOrEmpty(structConfig.Tag))
                strPath = string.IsNullOrEmpty(strPath) ? structConfig.Tag : strPath + "." + structConfig.Tag;

            // проверить, что путь до листа с текущей структурой входит в путь какого-то из папок категорий
            if (!bBelong1 && !string.IsNullOrEmpty(strPath))
                bBelong1 = mapCategoryGroupCheck.TryGetValue(strPath, out group1);

            #region Это свойства категории сохранения
            if (bBelong1 == true)
            {
                if (group1.Check == true)
                {
                    string strAddress;
                    foreach (XmlParameter param in structConfig.Parameters)
                    {
                        // The address becomes uppercase hex padded on the left to four digits,
                        // e.g. 0x1A gives "001A"; LoadValuesByAddress rebuilds the same text, so
                        // saved and loaded keys match.
                        strAddress = Convert.ToString(param.UnderlyingRegister.Address, 16).ToUpper().PadLeft(4,'0');
                        // Stores only the last tag segment, the address text and the value turned
                        // into text by ByteStringPurser for the register's base type, so the
                        // container is read back by name and address rather than by full path.
                        mapGroupValues[group1.GroupName].Add(new ModulePrototype.SavingContainerForAddress.TagValuePairForAddress(
                            GetLastTag(param.Tag), strAddress, ByteStringPurser.GetStringFromType(param.RegType.BaseType, param.Value)));
                    }
                }
            }
            #endregion

            foreach (XmlStructConfig aStructConfig in structConfig.SubStructs)
                SaveValuesIfBelongForAddress(aStructConfig, mapGroupValues, mapCategoryGroupCheck, bBelong1, group1, strPath);
        }

        /// <summary>
        /// Returns the text after the last dot, e.g. "Net.Eth.Speed" gives "Speed"; a tag without
        /// dots is returned whole.
        /// </summary>
        public string GetLastTag(string fullTag)
        {
            string[] arTags = fullTag.Split('.');
            return arTags[arTags.Length - 1];
        }
        /// <summary>
        /// Рекурсивная функция для сохранения в список List&lt;SavingContainer.SavingParameterValue&gt; всех текущих значений параметров в структуре configStruct.
        /// </summary>
        /// <param name="structConfig">XML-структура, для которой выполняется перечень значений параметров.</param>
        private void SaveValuesForAddress(XmlStructConfig structConfig, List<ModulePrototype.SavingContainerForAddress.TagValuePairForAddress> listDest)
        {
            // Saves every parameter of the config depth-first in the same last-tag, address and
            // value-text form used for grouped saves.
            string strAddress;
            foreach (XmlParameter param in structConfig.Parameters)
            {
                strAddress = Convert.ToString(param.UnderlyingRegister.Address, 16).ToUpper().PadLeft(4, '0');
                listDest.Add(new ModulePrototype.SavingContainerForAddress.TagValuePairForAddress(
                    GetLastTag(param.Tag), strAddress, ByteStringPurser.GetStringFromType(param.RegType.BaseType, param.Value)));
            }

            foreach (XmlStructConfig aStructConfig in structConfig.SubStructs)
                SaveValuesForAddress(aStructConfig, listDest);
        }


        public void LoadFromContainerByTag(ModulePrototype.SavingContainer container, string[] arGroupsToLoad)
        {
            // Loads nothing unless the profile's model and the container's model compare equal;
            // values are collected into a tag map and then applied once to the profile's config.
            Debug.Assert(!Object.ReferenceEquals(null, container));
            Debug.Assert(!Object.ReferenceEquals(null, arGroupsToLoad));

            if (string.Compare(_profile.Model, container.Model) == 0)
            {
                // Keyed by full tag; Add throws ArgumentException when the same tag appears twice
                // among the loaded groups, and nothing here catches it.
                SortedDictionary<string, Object> mapTagValue = new SortedDictionary<string, object>();
                // пересчитать все параметры, на некоторые из них подставив значения из контейнера
                if (container.GroupNames.Count == 0)
                {
                    // A container without group names was saved without groups, so all its pairs
                    // load and arGroupsToLoad is not used.
                    foreach (ModulePrototype.SavingContainer.SavingGroup group in container.SavingGroups)
                    {
                        foreach (ModulePrototype.SavingContainer.TagValuePair tagValue in group.Parameters)
                            mapTagValue.Add(tagValue.Tag, tagValue.Value);
                    }
                }
                else
                {
                    ModulePrototype.SavingContainer.SavingGroup containerGroup;
                    ModulePrototype.SavingContainer.TagValuePair tagValue;
                    foreach (string strGroupName in arGroupsToLoad)
                    {
                        // ищу категорию сохранения по имени
                        containerGroup = container.SavingGroups.Find(new SavingGroupComparer(strGroupName).CompareSavingGroup);
                        if (!Object.ReferenceEquals(null, containerGroup))
                            foreach (ModulePrototype.SavingContainer.TagValuePair val in containerGroup.Parameters)
                            {
                                tagValue = val;
                                mapTagValue.Add(tagValue.Tag, tagValue.Value);
                            }
                    }
                }

                LoadValues(mapTagValue, _profile.Config);
            }
        }


        /// <summary>
        /// Рекурсивная функция для загрузки значений параметров в структуре configStruct из мапы пар ТЕГ-ЗНАЧЕНИЕ mapTagValue.
        /// </summary>
        /// <param name="mapTagValue">Мапа с ключем ТЕГ и значением ЗНАЧЕНИЕ.</param>
        /// <param name="structConfig">Структура, параметры которой загружаются.</param>
        private void LoadValues(SortedDictionary<string, Object> mapTagValue, XmlStructConfig structConfig)
        {
            // Parameters without an entry, or whose stored value is null, keep their current
            // value; the walk is depth-first, like SaveValues.
            Object value;
            foreach (XmlParameter param in structConfig.Parameters)
            {
                value = null;
                if (mapTagValue.TryGetValue(param.Tag, out value))
                    if (!Object.ReferenceEquals(null, value))
                    {
                        // LoadCurrentFromModule is held true only for the assignment below and
                        // reset right after it.
                        param.LoadCurrentFromModule = true;
                        param.Value = value;
                        param.LoadCurrentFromModule = false;
                    }
            }

            foreach (XmlStructConfig structConfig1 in structConfig.SubStructs)
                LoadValues(mapTagValue, structConfig1);
        }


        public void LoadFromContainerByAddress(ModulePrototype.SavingContainerForAddress container, string[] arGroupsToLoad)
        {
            // Like LoadFromContainerByTag, but keyed by last tag plus address text and applied to
            // the profile's BaseConfig; any exception during collection or loading is swallowed,
            // so values already assigned before it stay in place.
            Debug.Assert(!Object.ReferenceEquals(null, container));
            Debug.Assert(!Object.ReferenceEquals(null, arGroupsToLoad));

            try
            {
                if (string.Compare(_profile.Model, container.Model) == 0)
                {
                    SortedDictionary<string, Object> mapAddressValue = new SortedDictionary<string, object>();
                    // пересчитать все параметры, на некоторые из них подставив значения из контейнера
                    if (container.GroupNames.Count == 0)
                    {
                        foreach (ModulePrototype.SavingContainerForAddress.SavingGroupForAddress group in container.SavingGroups)
                        {
                            foreach (ModulePrototype.SavingContainerForAddress.TagValuePairForAddress tagValue in group.Parameters)
                                if (!mapAddressValue.ContainsKey(tagValue.Tag+ tagValue.Address))
                                    mapAddressValue.Add(tagValue.Tag + tagValue.Address, tagValue.Value);
                        }
                    }
                    else
                    {
                        ModulePrototype.SavingContainerForAddress.SavingGroupForAddress containerGroup;
                        ModulePrototype.SavingContainerForAddress.TagValuePairForAddress tagValue;
                        foreach (string strGroupName in arGroupsToLoad)
                        {
                            // ищу категорию сохранения по имени
                            containerGroup = container.SavingGroups.Find(new SavingGroupByAddressComparer(strGroupName).CompareSavingGroup);
                            if (containerGroup != null)
                                foreach (ModulePrototype.SavingContainerForAddress.TagValuePairForAddress val in containerGroup.Parameters)
                                {
                                    tagValue = val;
                                    if (!mapAddressValue.ContainsKey(tagValue.Tag + tagValue.Address))
                                        mapAddressValue.Add(tagValue.Tag + tagValue.Address, tagValue.Value);
                                }
                        }
                    }

                    // Loads into BaseConfig, while the tag-keyed load and the saves use Config.
                    LoadValuesByAddress(mapAddressValue, _profile.BaseConfig);
                }
            }
            catch (Exception)
            {
                //Эксепшенов может быть много, когда пытаешься взять из контейнера разны свойства для разных форков
            }
        }


        /// <summary>
        /// Рекурсивная функция для загрузки значений параметров в структуре configStruct из мапы пар ТЕГ-ЗНАЧЕНИЕ mapTagValue.
        /// </summary>
        /// <param name="mapAddressValue">Мапа с ключем ТЕГ и значением ЗНАЧЕНИЕ.</param>
        /// <param name="structConfig">Структура, параметры которой загружаются.</param>
        private void LoadValuesByAddress(SortedDictionary<string, Object> mapAddressValue, XmlStructConfig structConfig)
        {
            // The key is the last tag followed by the four-digit uppercase hex address, e.g.
            // "Speed" at 0x20 gives "Speed0020", the same form SaveValuesIfBelongForAddress and
            // SaveValuesForAddress write.
            Object value;
            string strAddressTag;
            foreach (XmlParameter param in structConfig.Parameters)
            {
                strAddressTag = GetLastTag(param.Tag) + 
                                Convert.ToString(param.UnderlyingRegister.Address, 16).ToUpper().PadLeft(4,'0');
                value = null;
                if (mapAddressValue.TryGetValue(strAddressTag, out value))
                    if (value != null)
                    {
                        param.LoadCurrentFromModule = true;
                        // The stored text is turned back into a typed value by ByteStringPurser
                        // for the register's base type before being assigned.
                        param.Value = ByteStringPurser.FillValueByBytes(param.RegType.BaseType, value.ToString());
                        param.LoadCurrentFromModule = false;
                    }
            }

            foreach (XmlStructConfig structConfig1 in structConfig.SubStructs)
                LoadValuesByAddress(mapAddressValue, structConfig1);
        }

        #endregion

        #region Download implementation

        /// <summary>
        /// Write-only registers are skipped; the reading progress handler is attached before the
        /// request so a fast reply is still counted, and a failed request detaches it and ends
        /// without an exception.
        /// </summary>
        public void Download(XmlParameter param, bool loadAllFromModule, bool downloadAll, byte priority)
        {
            if (param.UnderlyingRegister.AccessMode != ERegisterAccessMode.WriteOnly)
            {
                param.UnderlyingRegister.ContentChangedEvent += OnReading_RegisterContentChangedEvent;
                try
                {
                    // Sets DownloadAll only to true; a false argument leaves an earlier true value
                    // in place.
                    if (downloadAll == true) param.DownloadAll = true;
                    param.LoadCurrentFromModule = loadAllFromModule;
                    _communicator.RequestOnRead(param.UnderlyingRegister, priority);
                }
                catch (Exception)
                {
                    param.UnderlyingRegister.ContentChangedEvent -= OnReading_RegisterContentChangedEvent;
                }
            }
        }

        public void DownloadParameters(XmlStructConfig config, bool loadFromModule, bool downloadAll, InitProgress initProgressMethod)
        {
            List<XmlParameter> downloadingParameter = ModuleProfile.GetAllParameters(config, ERegisterAccessMode.ReadWrite, true);
            DownloadParameters(downloadingParameter, loadFromModule, downloadAll, initProgressMethod);
        }

        /// <summary>
        /// Merges parameter registers into read segments. With a request limit of 16 and registers
        /// 0x0010 length 4, 0x0014 length 4 and 0x0020 length 2, the first two form one segment of
        /// 8 bytes at 0x0010, and 0x0020 starts a new one because 0x20+2-0x10 = 18 exceeds 16. Each
        /// segment is sent once, and its content change is passed on to its member registers.
        /// </summary>
        public void DownloadParameters(List<XmlParameter> downloadingParameter, bool loadFromModule, bool downloadAll, InitProgress initProgressMethod)
        {
            //1. список параметров смены(определить в профиле).

            downloadingParameter.ForEach(delegate(XmlParameter param)
            {
                // Flags are set on each parameter before the registers are built from them.
                if (downloadAll == true) param.DownloadAll = true;
                param.LoadCurrentFromModule = loadFromModule;
            });

            //2. Каждый параметр превратить в регистр, его адрес - ключом в список(сортировка по адресу)
            SortedDictionary<string, PropertyRegister> mapRegisters;
            mapRegisters = ModuleProfile.GetSortListByAddressAndOffset(downloadingParameter, ERegisterAccessMode.READ_ACCESS);

            // The maximum is the number of registers, oversized ones included, matching one
            // reading progress event per register; an empty map skips it.
            if (initProgressMethod != null && mapRegisters.Count > 0) initProgressMethod(mapRegisters.Count, Resources.ReadingNow);

            //3. Пройтить список  и создать сегментные заросы, объединяющие пакеты меньше мах длины
            List<PropertyRegister> readQuery = new List<PropertyRegister>();

            // Returning here means an empty list sends no requests and raises no progress events.
            if (mapRegisters.Count == 0) return; // нечего делать, ушли отсюда

            IEnumerator<KeyValuePair<string, PropertyRegister>> mapEnum;
            string prevTotalRegisterAdressKey = null;
            uint currentReadLength = 0;
            mapEnum = mapRegisters.GetEnumerator();
            mapEnum.MoveNext();
            // Map keys start with four hex digits of the register address; a key that doesn't
            // makes UInt16.Parse throw FormatException.
            ushort startSegmentAddress = UInt16.Parse(mapEnum.Current.Key.Substring(0, 4), System.Globalization.NumberStyles.AllowHexSpecifier);

            foreach (var variableRegister in mapRegisters)
            {
                // A register longer than one request can hold is read on its own and left out of
                // the segments; prevTotalRegisterAdressKey is not updated, so the next register is
                // compared with the last segmented one.
                if (variableRegister.Value.Length > _communicator.MaxBytesLengthInRequest)
                {
                    // загрузить длинный кусок сразу без заразы
                    variableRegister.Value.ContentChangedEvent += OnReading_RegisterContentChangedEvent;
                    _communicator.RequestOnRead(variableRegister.Value, 3);
                    continue;
                }

                ushort variableRegisterAdress = UInt16.Parse(variableRegister.Key.Substring(0, 4), System.Globalization.NumberStyles.AllowHexSpecifier);
                currentReadLength += mapRegisters[variableRegister.Key].Length;
                // A new segment starts when this register's end would lie more than the request
                // limit past the segment start, or when it does not begin exactly where the
                // previous register ended.
                if ((variableRegisterAdress + mapRegisters[variableRegister.Key].Length - startSegmentAddress > _communicator.MaxBytesLengthInRequest)
                    || (prevTotalRegisterAdressKey != null && (variableRegisterAdress - (mapRegisters[prevTotalRegisterAdressKey].Address + mapRegisters[prevTotalRegisterAdressKey].Length)) != 0))
                {
                    startSegmentAddress = variableRegisterAdress;
                    currentReadLength = mapRegisters[variableRegister.Key].Length;
                }

                // A new segment object is built on every pass but is kept only when no queued
                // segment already starts at startSegmentAddress.
                PropertyRegister totalRegister = new PropertyRegister(startSegmentAddress, currentReadLength, ERegisterAccessMode.ReadWrite, 0);

                if (!readQuery.Exists(delegate(PropertyRegister register) { return register.Address == startSegmentAddress; }))
                {
                    readQuery.Add(totalRegister);
                }

                // The current segment is the last one queued, since a segment is added only when
                // it is the newest one.
                int index = readQuery.Count - 1;

                // The segment's length is the accumulated length, capped at the communicator's
                // request limit.
                readQuery[index].SetLengthContent = (int)(currentReadLength > _communicator.MaxBytesLengthInRequest ? _communicator.MaxBytesLengthInRequest : currentReadLength);
                // When the segment's reply arrives, PushResultReading gives each member register
                // its share, and the member's own change then raises a reading progress event.
                readQuery[index].ContentChangedEvent += mapRegisters[variableRegister.Key].PushResultReading;
                mapRegisters[variableRegister.Key].ContentChangedEvent += this.OnReading_RegisterContentChangedEvent;

                prevTotalRegisterAdressKey = variableRegister.Key;
            }

            foreach (PropertyRegister sendRegister in readQuery)
            {
                _communicator.RequestOnRead(sendRegister, 3);
            }
        }

        #endregion

        #region Upload Implementation

        /// <summary>
        /// Collects the write candidates of the config and passes them to the list overload.
        /// </summary>
        public void UploadParameters(XmlStructConfig config, InitProgress initProgressMethod)
        {
            List<XmlParameter> uploadingParams = ModuleProfile.GetAllParameters(config, ERegisterAccessMode.WriteOnly, true);

            UploadParameters(uploadingParams, initProgressMethod);
        }

        /// <summary>
        /// Only parameters with a pending value (ValueWithoutChange not null) are written; each is
        /// committed, their registers are merged into contiguous write segments under the request
        /// limit as in DownloadParameters, and the segments are sent.
        /// </summary>
        public void UploadParameters(List<XmlParameter> uploadingParams, InitProgress initProgressMethod)
        {
            //1. список параметров(определить в профиле).путем сравнения текущего векдтора с отправленным в Get ом
            List<XmlParameter> changedParameterList = new List<XmlParameter>();
            foreach (XmlParameter item in uploadingParams)
            {
                if(item.ValueWithoutChange!=null) changedParameterList.Add(item);
            }

            //2. Каждый параметр превратить в регистр(адрес, значение). кроме команд и счетчика. их - сразу на отправку
            foreach (XmlParameter item in changedParameterList) item.CommitValue();

            SortedDictionary<string, PropertyRegister> mapRegisters;

            // Registers are built after every selected parameter has been committed.
            mapRegisters = ModuleProfile.GetSortListByAddressAndOffset(changedParameterList, ERegisterAccessMode.WriteOnly);

            // The else belongs to the inner if: refreshing is restarted at once only when a
            // progress callback was given and there is nothing to write.
            if (initProgressMethod != null)
                if (mapRegisters.Count != 0)
                    initProgressMethod(mapRegisters.Count, Resources.WritingNow);
                else StartRefreshing();

            //3. Пройти список и создать сегментные запросы, объединяющие пакеты длины меньше макс
            List<PropertyRegister> writeQuery = new List<PropertyRegister>();

            if (mapRegisters.Count == 0) return; // нечего делать, ушли отсюда

            IEnumerator<KeyValuePair<string, PropertyRegister>> listRegistersEnum;
            string prevTotalRegisterAdressKey = null;
            uint currentWriteLength = 0;
            listRegistersEnum = mapRegisters.GetEnumerator();
            listRegistersEnum.MoveNext();
            ushort startSegmentAddress = UInt16.Parse(listRegistersEnum.Current.Key.Substring(0, 4), System.Globalization.NumberStyles.AllowHexSpecifier);

            foreach (var variableRegister in mapRegisters)
            {
                ushort variableRegisterAdress = UInt16.Parse(variableRegister.Key.Substring(0, 4), System.Globalization.NumberStyles.AllowHexSpecifier);
                // Oversized registers are written on their own and skipped from segmentation, just
                // as in DownloadParameters.
                if (variableRegister.Value.Length > _communicator.MaxBytesLengthInRequest)
                {
                    // Если длинная посылка - то сразу отправить
                    variableRegister.Value.ContentChangedEvent += new EventHandler<PropertyRegister.ContentChangedEventArgs>(OnWriting_RegisterContentChangedEvent);
                    _communicator.RequestOnWrite(variableRegister.Value, 3);
                    continue;
                }

                currentWriteLength += mapRegisters[variableRegister.Key].Length;
                // Same segment-break rule as in DownloadParameters: exceeding the request limit
                // from the segment start, or a gap after the previous register.
                if ((variableRegisterAdress + mapRegisters[variableRegister.Key].Length - startSegmentAddress > _communicator.MaxBytesLengthInRequest) || (prevTotalRegisterAdressKey != null && (variableRegisterAdress - (mapRegisters[prevTotalRegisterAdressKey].Address + mapRegisters[prevTotalRegisterAdressKey].Length)) != 0))
                {
                    //Если регистр пойдет на отправку, то для этого сегмента хвать его
                    startSegmentAddress = variableRegisterAdress;
                    currentWriteLength = mapRegisters[variableRegister.Key].Length;
                }

                // The segment starts empty; its content grows as each register's bytes are
                // appended below. It is written, so it must not be ReadOnly (the communicators refuse that).
                PropertyRegister totalRegister = new PropertyRegister(startSegmentAddress, 0, ERegisterAccessMode.ReadWrite, 0);
                
                if (!writeQuery.Exists(delegate(PropertyRegister register) { return register.Address == startSegmentAddress; }))
                {
                    writeQuery.Add(totalRegister);
                }

                int index = writeQuery.Count - 1;

                // Grows the segment's content: the old bytes are copied into a buffer of
                // currentWriteLength bytes and this register's bytes are appended after them, e.g.
                // 4 bytes at 0x0010 plus 4 at 0x0014 give an 8-byte buffer with the new bytes at
                // index 4.
                byte[] currentValueDefault = writeQuery[index].GetContent();
                byte[] currentValue = new byte[currentWriteLength];
                Array.Copy(currentValueDefault, currentValue, currentValueDefault.Length);

                // The register's bytes, read from its own content starting at its offset, are
                // appended only when the buffer has room for the old content plus them.
                if (!(currentValue.Length < currentValueDefault.Length + mapRegisters[variableRegister.Key].Length))
                    Array.ConstrainedCopy(mapRegisters[variableRegister.Key].GetContent(),
                        (int)mapRegisters[variableRegister.Key].GetOffset(), currentValue,
                                            currentValueDefault.Length, (int)mapRegisters[variableRegister.Key].Length);

                writeQuery[index].SetContent(currentValue);

                // The segment's content change is passed to every member register, and each
                // member's change raises one writing progress event.
                writeQuery[index].ContentChangedEvent += mapRegisters[variableRegister.Key].OnWriting_RegisterContentChangedEvent;
                mapRegisters[variableRegister.Key].ContentChangedEvent += this.OnWriting_RegisterContentChangedEvent;

                prevTotalRegisterAdressKey = variableRegister.Key;
            }

            foreach (PropertyRegister sendRegister in writeQuery)
            {
                _communicator.RequestOnWrite(sendRegister, 3);
            }
        }

        /// <summary>
        /// Commits and writes a single parameter whether or not it changed; a failed request
        /// detaches the progress handler and ends without an exception.
        /// </summary>
        public void UploadParameter(XmlParameter param)
        {
            param.CommitValue();
            param.UnderlyingRegister.ContentChangedEvent += OnWriting_RegisterContentChangedEvent;
            try
            {
                _communicator.RequestOnWrite(param.UnderlyingRegister, 3);
            }
            catch (Exception)
            {
                param.UnderlyingRegister.ContentChangedEvent -= OnWriting_RegisterContentChangedEvent;
            }
        }

        /// <summary>
        /// Like UploadParameter, but sends nothing unless IsValueChanged is true.
        /// </summary>
        public void UploadOnlyChanged(XmlParameter param)
        {
            Debug.Assert(!Object.ReferenceEquals(null, param));

            if (param.IsValueChanged)
            {
                param.CommitValue();
                param.UnderlyingRegister.ContentChangedEvent += OnWriting_RegisterContentChangedEvent;
                try
                {
                    _communicator.RequestOnWrite(param.UnderlyingRegister, 3);
                }
                catch (Exception)
                {
                    param.UnderlyingRegister.ContentChangedEvent -= OnWriting_RegisterContentChangedEvent;
                }
            }
        }

        #endregion

        #region Closing implementation

        /// <summary>
        /// Фиксирует изменения только у одного параметра.
        /// Модуль приложить к компьютеру перед применением этого метода.
        /// </summary>
        public void Commit(XmlParameter param)
        {
            // Parameters without a change are left alone.
            if (param.IsValueChanged)
            {
                param.CommitValue();
            }
        }

        /// <summary>
        /// Фиксирует храняшиеся любых изменений в спике параметров.
        /// </summary>
        public void Commit(List<XmlParameter> listParam)
        {
            // Commits each listed parameter through the single-parameter overload, so only changed
            // ones are affected.
            Debug.Assert(!Object.ReferenceEquals(null, listParam));

            foreach (XmlParameter param in listParam)
            {
                Commit(param);
            }
        }

        /// <summary>
        /// Фиксирует хранящиеся изменения параметров в указанной структуре.
        /// </summary>
        public void Commit(XmlStructConfig config)
        {
            // Commits the struct's own parameters before recursing into its substructs, covering
            // the whole subtree.
            Debug.Assert(!Object.ReferenceEquals(null, config));
            // параметры текущей структуры
            Commit(config.Parameters);
            // параметры вложенных структур
            foreach (XmlStructConfig configSub in config.SubStructs)
                Commit(configSub);
        }

        #endregion

        #region FindParameter

        /// <summary>
        /// Ищет параметр по имени тега и адресу
        /// </summary>
        /// <param name="rootTagAndAddress">Имя тега параметра</param>
        /// <returns>Найденный параметр, если параметр не найден - null</returns>
        public XmlParameter FindParameterByTagAndAddress(string rootTagAndAddress)
        {
            // Searches the profile's Config, not BaseConfig, and returns null when nothing
            // matches.
            return FindInStructs(Profile.Config, rootTagAndAddress);
        }

        private XmlParameter FindInStructs(XmlStructConfig config, string rootTagAndAddress)
        {
            string currentParTagAndAddress;
            foreach (XmlParameter Parameter in config.Parameters)
            {
                // Builds the last tag plus lowercase hex address padded to four digits, e.g.
                // "Speed" at 0x1A gives "Speed001a"; the case-insensitive comparison below also
                // matches the uppercase "Speed001A" written by the address-keyed saves.
                currentParTagAndAddress = Parameter.Tag.Split('.')[Parameter.Tag.Split('.').Length - 1] +
                                            Parameter.UnderlyingRegister.Address.ToString("x2").PadLeft(4, '0');
                if (string.Equals(rootTagAndAddress, currentParTagAndAddress, StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    return Parameter;
                }
            }

            // Substructs are searched only after the current struct's parameters, so the first
            // match in depth-first order wins.
            foreach (XmlStructConfig subConfig in config.SubStructs)
            {
                XmlParameter result = FindInStructs(subConfig, rootTagAndAddress);
                if (result != null)
                    return result;
            }
            return null;
        }

        /// <summary>
        /// Returns an empty string when no parameter carries the module-number tag or its value is
        /// null; otherwise the value's ToString text.
        /// </summary>
        public string GetModuleNumber()
        {
            XmlParameter numberParam = FindParameterByTag(Profile.Config, Profile.ModuleNumberTagName);
            if (numberParam == null) return String.Empty;
            return numberParam.Value == null ? String.Empty : numberParam.Value.ToString();
        }

        /// <summary>
        /// Compares each parameter's last path segment with tagName using ==, an exact,
        /// case-sensitive match, and returns the first match depth-first.
        /// </summary>
        private XmlParameter FindParameterByTag(XmlStructConfig config, string tagName)
        {
            // Параметры текущей структуры
            foreach (XmlParameter param in config.Parameters)
            {
                if (param.GetLastTagOfPath() == tagName)
                {
                    return param;
                }
            }

            // Параметры вложенных структур
            foreach (XmlStructConfig subConfig in config.SubStructs)
            {
                XmlParameter result = FindParameterByTag(subConfig, tagName);
                if (result != null)
                    return result;
            }
            return null;
        }

        public XmlParameter GetGlobalParameter(string strTag)
        {
            Debug.Assert(!string.IsNullOrEmpty(strTag));
            XmlParameter param = null;
            // TryGetValue leaves param null when the tag is absent, so a missing global parameter
            // gives null.
            _profile.GlobalParameters.TryGetValue(strTag, out param);
            return param;
        } 

        #endregion

        #region  Register Event Handlers
        /// <summary>
        /// Detaches itself from the register that raised it, so each subscription yields exactly
        /// one writing progress event, and subscribers run while the lock is held.
        /// </summary>
        private void OnWriting_RegisterContentChangedEvent(object sender, PropertyRegister.ContentChangedEventArgs e)
        {
            lock (locker) // пощадите поток
            {
                ((PropertyRegister)sender).ContentChangedEvent -= OnWriting_RegisterContentChangedEvent;
                OnWritingProgressEvent(new WritingProgressEventArgs(1.0));
            }
        }

        /// <summary>
        /// Same as the writing handler: one reading progress event per subscription, raised inside
        /// the lock.
        /// </summary>
        private void OnReading_RegisterContentChangedEvent(object sender, PropertyRegister.ContentChangedEventArgs e)
        {
            lock (locker) // пощадите поток
            {
                ((PropertyRegister)sender).ContentChangedEvent -= OnReading_RegisterContentChangedEvent;
                OnReadingProgressEvent(new ReadingProgressEventArgs(1.0));
            }
        }
        #endregion

        #region Base class event handling

        /// <summary>
        /// On connect, refreshing starts only when there are parameters to refresh; on disconnect,
        /// Dispose detaches this handler and the error handler before the timer stops, and the
        /// status is relayed in both cases.
        /// </summary>
        private void Communicator_ConnectStatusEvent(object sender, ICommunicator.ConnectEventArgs e)
        {

            if (e.ConnectStatus == true)
            {
                if (_refreshingParameters != null && _refreshingParameters.Count > 0)
                    StartRefreshing();
            }
            else
            {
                Dispose();
                StopRefreshing();
            }
            Debug.WriteLine("СОСТОЯНИЕ : -- " + e.ConnectStatus);
            OnConnectStatusEvent(e);

        }

        /// <summary>
        /// Detaches itself first, so only the first error after Plug is relayed; later errors need
        /// another Plug.
        /// </summary>
        private void _communicator_ErrorDataEvent(object sender, ICommunicator.ErrorEventArgs e)
        {
            _communicator.ErrorDataEvent -= _communicator_ErrorDataEvent;
            // проинформировать о возникновении ошибки
            OnErrorDataEvent(e);
        }

        #endregion

        #region Refresh

        public void StartRefreshing()
        {
            // A due time of 0 runs Refresh at once on a pool thread, then every RefreshPeriod
            // milliseconds.
            _timerRefresh.Change(0, _profile.RefreshPeriod);
        }

        public void StopRefreshing()
        {
            // A due time of Infinite disables further callbacks.
            _timerRefresh.Change(Timeout.Infinite, _profile.RefreshPeriod);
        }

        /// <summary>
        /// On each tick, while connected, attaches the change handler to every refreshing parameter
        /// and reads them with loadFromModule true, downloadAll false and no progress callback; if
        /// the read throws, the handlers are detached from the parameters whose Refresh flag is set
        /// and the exception goes no further.
        /// </summary>
        private void Refresh(object oParam)
        {
            if (_refreshingParameters != null)
            {
                XmlParameter param;
                try
                {
                    // Repeats the null test and adds the connection check, so nothing is read or
                    // subscribed while disconnected.
                    if (Object.ReferenceEquals(null, _refreshingParameters) ||
                        _communicator.IsConnected() == false) return;
                    foreach (XmlParameter param1 in _refreshingParameters)
                    {
                        param = param1;
                        param.ContentChanged += UnderlyingRegister_ContentChangedEvent;
                    }
                    DownloadParameters(_refreshingParameters, true, false, null);
                }
                catch (Exception)
                {
                    if (_refreshingParameters != null)
                    {
                        foreach (XmlParameter param1 in _refreshingParameters)
                        {
                            param = param1;
                            if (param.Refresh)
                            {
                                param.ContentChanged -= UnderlyingRegister_ContentChangedEvent;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches itself from the parameter so each subscription reports at most once, and raises
        /// the refresh event only when the content actually changed and the refreshing list has not
        /// been cleared; exceptions, including those thrown by subscribers, are swallowed.
        /// </summary>
        private void UnderlyingRegister_ContentChangedEvent(object sender, PropertyRegister.ContentChangedEventArgs e)
        {
            XmlParameter param = sender as XmlParameter;
            try
            {
                if (param != null)
                {
                    param.ContentChanged -= new EventHandler<PropertyRegister.ContentChangedEventArgs>(UnderlyingRegister_ContentChangedEvent);
                    if (e.ContentChanged == true)
                    {
                        if (_refreshingParameters != null)
                            OnParameterValueRefreshedEvent(new ParameterValueChangedEventArgs(param.Tag));
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Called once before reads or writes with the number of registers to expect and a resource
        /// text naming the operation.
        /// </summary>
        public delegate void InitProgress(int max, String message);
        public delegate void MyDel();
        #endregion
    }
}
