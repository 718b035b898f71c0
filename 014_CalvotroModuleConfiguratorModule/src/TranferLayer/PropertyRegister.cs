using System;
using Calvotro.ModuleConfigurator.ModuleProfiles.Properties;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer
{
    /// <summary>
    /// Класс описывает регистр хранения данных.
    /// </summary>
    public class PropertyRegister : IRegister
    {
        #region Вложенные классы

        /// <summary>
        /// Данный класс определяет аргументы события изменения значения регистра.
        /// </summary>
        public class ContentChangedEventArgs : EventArgs
        {
            #region Поля класса

            /// <summary>
            /// Флаг изменения содержимого.
            /// </summary>
            private readonly bool m_bContentChanged;
            #endregion

            #region Методы класса

            /// <summary>
            /// Конструктор класса.
            /// </summary>
            /// <param name="bChanged">
            /// Флаг изменения содержимого.
            /// </param>
            public ContentChangedEventArgs(bool bChanged)
            {
                m_bContentChanged = bChanged;
            }
            #endregion

            #region Свойства класса

            /// <summary>
            /// Флаг изменения содержимого.
            /// </summary>
            public bool ContentChanged
            {
                get
                {
                    return m_bContentChanged;
                }
            }
            #endregion
        }
        #endregion
        
        #region События класса

        /// <summary>
        /// Событие изменения содержимого.
        /// </summary>
        public event EventHandler<ContentChangedEventArgs> ContentChangedEvent;

        /// <summary>
        /// Функция обработки изменения содержимого регистра.
        /// </summary>
        /// <param name="args">
        /// Параметры события.
        /// </param>
        protected virtual void OnContentChangedEvent(ContentChangedEventArgs args)
        {
            if (ContentChangedEvent != null)
            {
                ContentChangedEvent(this, args);
            }
        }
        #endregion
        
        #region Конструктор класса

        object locker= new object();

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="uAddress">
        /// Начальный адрес регистра 'Ресурса'.
        /// </param>
        /// <param name="uLength">
        /// Максимальный физический размер 'Ресурса'.
        /// </param>
        /// <param name="eMode">
        /// Режим доступа к 'Ресурсу'.
        /// </param>
		/// <param name="TimeoutAfterSend">
		/// Таймаут после отправки (в мс).
		/// </param>
		public PropertyRegister(ushort uAddress, uint uLength, ERegisterAccessMode eMode, ushort TimeoutAfterSend)
			: base(uAddress, uLength, eMode, TimeoutAfterSend)
		{
			m_nIndexRead= 0;
			m_nIndexWrite= 0;
			// The register owns a fresh buffer of exactly uLength bytes, so its data starts at
			// offset zero.
			m_arContent = new byte[(int)uLength];
			m_uOffset= 0;
			// m_Length is set here and in SetContent, but the buffer-sharing constructor never
			// sets it, so it stays zero there.
			m_Length= (int) uLength;
        }

        /// <summary>
        /// Конструктор без таймаута после отправки (0 мс).
        /// </summary>
        public PropertyRegister(ushort address, uint regCount, ERegisterAccessMode access_mode)
            : this(address, regCount, access_mode, 0)
        {
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="arBuffer">
        /// Ссылка  на  внешний  буфер.
        /// </param>
        /// <param name="uOffset">
        /// Смещение  (в байтах)  относительно  начала внешнего буфера.
        /// </param>
        /// <param name="uAddress">
        /// Начальный адрес регистра 'Ресурса'.
        /// </param>
        /// <param name="uLength">
        /// Максимальный физический размер 'Ресурса'.
        /// </param>
        /// <param name="eMode">
        /// Режим доступа к 'Ресурсу'.
		/// </param>
		/// <param name="TimeoutAfterSend">
		/// Таймаут после отправки (в мс).
		/// </param>
		public PropertyRegister(byte[] arBuffer, uint uOffset, ushort uAddress, uint uLength, ERegisterAccessMode eMode, ushort TimeoutAfterSend)
			: base(uAddress, uLength, eMode, TimeoutAfterSend)
        {
            m_nIndexRead = 0;
            m_nIndexWrite = 0;
            // A buffer too short for the register from the given offset is not used; the register
            // falls back to a private buffer at offset zero. For example, a 10-byte buffer with
            // offset 8 and length 4 fails the last check, because 10 - 8 = 2 is less than 4.
            if (arBuffer.Length < uLength ||
                arBuffer.Length <= uOffset ||
                arBuffer.Length - uOffset < uLength)
            {
                m_arContent = new byte[(int)uLength];
                m_uOffset= 0;
            }
            else
            {
                // The external buffer is shared, not copied, so reads into this register land
                // directly in the caller's array at uOffset.
                m_arContent = arBuffer;
                m_uOffset= uOffset;
            }
        }
        #endregion
		
		#region Методы класса

		/// <summary>
		/// Функция возвращает содержимое регистра.
		/// </summary>
		/// <returns>
		/// Массив байт, содержащих данные регистра.
		/// </returns>
		override public byte[] GetContent()
		{
			return m_arContent;
		}

		/// <summary>
		/// Смещение в  буфере содержимого регистра.
		/// </summary>
		/// <returns>
		/// Смещение (в байтах) в массиве, который  возвращает функция  GetContent().
        /// </returns>
        override public uint GetOffset()
        {
            return m_uOffset;
        }

        /// <summary>
        /// Функция обновляет содержимое буфера.
        /// </summary>
        /// <param name="content">
        /// Новое содержимое.
        /// </param>
        public void SetContent(byte[] content)
        {
            // Length, m_Length and the buffer are all replaced by the new array, which the
            // register now holds by reference.
            Length = (uint)content.Length;
            m_Length = (int)content.Length;
            m_arContent = content;
        }

        /// <summary>
        /// Функция устанавливает длину регистра.
        /// </summary>
        public int SetLengthContent
        {
            set
            {
                Length = (uint)value;
                // The old content is dropped, the new buffer is zero-filled, and the offset is
                // left unchanged.
                m_arContent = new byte[value];
            }
        }

        /// <summary>
		/// Функция копирует содержимое из другого регистра.
		/// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
		public void PushResultReading(object sender, ContentChangedEventArgs args)
        {
            IRegister reg = sender as IRegister;

            if (reg != null)
            {
                // The handler unsubscribes itself before copying, so a single source change
                // triggers at most one copy into this register.
                ContentChangedEvent -= this.PushResultReading;

                // Копируем этот  фрагмент из  внешнего  буфера   в  новый.
                System.Array.ConstrainedCopy(reg.GetContent(),     // Источник
                    Math.Abs(Address - reg.Address),                                    // Смещение в  источнике
                    m_arContent,                                                        // Приёмник
                    Convert.ToInt32(m_uOffset) + m_nIndexRead,                          // Смещение на приёмнике
                    (int)Length);                                                       // Количество элементов

                // Обнаружено изменение регистра.
                OnContentChangedEvent(new ContentChangedEventArgs(true));

                // Оповещаем о подтверждении выполнения операции.
                OnProgressEvent(new ProgressEventArgs(ProgressEventArgs.Completed));
            }
        }

        /// <summary>
        /// Функция обработки результата операции чтения.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
		override public void CollectResultReading(object sender, ICommunicator.CollectDataEventArgs args)
        {
            // Each packet adds at most the bytes still missing, so that one oversized response
            // (e.g. the pad byte of an odd last chunk) cannot overflow the register.
            int nCount = args.arData.Length;

            if (args.arData.Length > Length - m_nIndexRead)
            {
                nCount = (int)Length - m_nIndexRead;
            }

            // Копируем этот фрагмент из внешнего буфера в буфер регистра
            System.Array.ConstrainedCopy(args.arData,                    // Источник
                0,                          // Смещение в источнике
                m_arContent,                // Приёмник
                Convert.ToInt32(m_uOffset) + m_nIndexRead,              // Смещение на приёмнике
                nCount);                    // Количество элементов

            // The read index grows across packets until the whole register has been collected.
            m_nIndexRead += nCount;

            // Callback to progress bar
            OnProgressEvent(
                new ProgressEventArgs(m_nIndexRead / Length)
                );

            // Регистровые  данные  причитаны  полностью?
            if (m_nIndexRead == Length)
            {
                // Внешний слот получит манипулятор на себя и проверит флаг контента.
                OnContentChangedEvent(new ContentChangedEventArgs(true));
                // The index is reset only on an exact match with Length, so the next read starts
                // from the beginning of the buffer.
                m_nIndexRead = 0;
            }
        }

        /// <summary>
        /// Функция обработки результата операции записи для ПО прибора.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
		override public void CollectResultMCWriting(object sender, ICommunicator.CollectDataEventArgs args)
        {
            if (AccessMode == ERegisterAccessMode.ReadOnly)
                throw new InvalidOperationException();
            // A zero in byte 1 marks an accepted write here; any other value leaves the write
            // index untouched.
            if (args.arData[1] == 0)
            {
                // Byte 0 carries the number of units written, and that count builds up across
                // packets.
                m_nIndexWrite += args.arData[0];

                // Callback to progress bar
                OnProgressEvent(new ProgressEventArgs(m_nIndexWrite / Length));

                // Completion needs an exact match with Length; a total that steps past it is never
                // treated as done.
                if (m_nIndexWrite == Length)
                {
                    // Внешний слот получит манипулятор на себя и проверит флаг контента.
                    OnContentChangedEvent(new ContentChangedEventArgs(true));
                    m_nIndexWrite = 0;
                }
            }
        }

        /// <summary>
        /// Функция обработки результата операции записи для формата пакетов использующимих в приборах серии Ресурс.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
        public override void CollectResultCalvotroRTUWriting(object sender, ICommunicator.CollectDataEventArgs args)
        {
            if (AccessMode == ERegisterAccessMode.ReadOnly)
                throw new InvalidOperationException();
            // Only responses with function code 0x10 are counted.
            if (args.arData[1] == 0x10)
            {
                // Bytes 4 and 5 hold the written quantity, high byte first, and are swapped for
                // BitConverter's byte order. For example, bytes 00 08 add 8.
                m_nIndexWrite += BitConverter.ToUInt16(new byte[] { args.arData[5], args.arData[4] }, 0);

                // Callback to progress bar
                OnProgressEvent(new ProgressEventArgs(m_nIndexWrite / Length));

                // Unlike the device-firmware path, a total at or past Length also counts as done.
                if (m_nIndexWrite >= Length)
                {
                    // Внешний слот получит манипулятор на себя и проверит флаг контента.
                    OnContentChangedEvent(new ContentChangedEventArgs(true));
                    m_nIndexWrite = 0;
                }
            }
        }

        /// <summary>
        /// Функция обработки результата операции записи для стандартного протокола Modbus RTU.
        /// Запускается из метода Transaction.Execute() перед  его выходом.
        /// </summary>
		/// <param name="sender">
		/// Источник события.
		/// </param>
		/// <param name="args">
		/// Параметры события.
		/// </param>
		override public void CollectResultModbusRTUWriting(object sender, ICommunicator.CollectDataEventArgs args)
        {
            if (AccessMode == ERegisterAccessMode.ReadOnly)
                throw new InvalidOperationException();
            // The Modbus quantity counts 16-bit registers, so completion is measured against
            // Length / 2. For example, 20 bytes complete after 10 registers are written.
            if (args.arData[1] == 0x10) // команда запись во множество регистров
            {
                m_nIndexWrite += BitConverter.ToUInt16(new byte[] { args.arData[5], args.arData[4] }, 0);

                // Callback to progress bar
                OnProgressEvent(new ProgressEventArgs(Math.Floor((double)m_nIndexWrite / (Length / 2))));

                if (m_nIndexWrite >= Length / 2)
                {
                    // Внешний слот получит манипулятор на себя и проверит флаг контента.
                    OnContentChangedEvent(new ContentChangedEventArgs(true));
                    m_nIndexWrite = 0;
                }
            }
        }

        /// <summary>
        /// Функция - слот обработывает событие измения содержимого регистра.
        /// </summary>
        /// <param name="sender">
        /// Источник события.
        /// </param>
        /// <param name="e">
        /// Параметры события.
        /// </param>
        public void OnWriting_RegisterContentChangedEvent(object sender, ContentChangedEventArgs e)
        {
            // Any change in a linked register is passed on to this register's subscribers as a
            // change of its own.
            OnContentChangedEvent(new ContentChangedEventArgs(true));
        }
        #endregion  

        #region Поля класса

        /// <summary>
        /// Размер.
        /// </summary>
        int m_Length;

        /// <summary>
        /// Индекс чтения.
        /// </summary>
        private int m_nIndexRead;

        /// <summary>
        /// Индекс записи.
        /// </summary>
        private int m_nIndexWrite;

        /// <summary>
        /// Ссылка  на  содержимое.
        /// </summary>
        byte[] m_arContent;

        /// <summary>
        /// Смещение  в  байтах  относительно начала внешнего  буфера.
        /// </summary>
        uint m_uOffset;
        #endregion
    }
}
