namespace Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes
{
    using System;
    using System.Text;
    using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;
    using Calvotro.ModuleConfigurator.ModuleProfiles.Properties;

    /// <summary>
    /// Тип данных в виде массива
    /// </summary>
    public class ArrayDataType : DataType
    {
        /// <summary>
        /// Количество элементов
        /// </summary>
        private ushort m_usCount;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="eBaseType">Базовый тип данных</param>
        /// <param name="usCount">Количество элементов</param>
        public ArrayDataType(EBaseType eBaseType, ushort usCount)
            : base(eBaseType)
        {
            // The element count is multiplied by the base element size in GetByteLength. A count
            // of 0 gives a length of 0.
            this.m_usCount = usCount;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="eBaseType">Базовый тип данных</param>
        /// <param name="usCount">Количество элементов</param>
        /// <param name="strCellTypeName">Тип ячейки</param>
        public ArrayDataType(EBaseType eBaseType, ushort usCount, string strCellTypeName)
            : base(eBaseType, strCellTypeName)
        {
            this.m_usCount = usCount;
        }

        /// <summary>
        /// Получить длину данных в байтах
        /// </summary>
        /// <returns></returns>
        public override uint GetByteLength()
        {
            // Example: eUshort with a count of 8 gives 2 * 8 = 16 bytes.
            return base.GetByteLength() * m_usCount;
        }

        /// <summary>
        /// Получить значение, задаваемое по умолчанию
        /// </summary>
        /// <param name="length">Число элементов в данном блоке</param>
        /// <param name="nStartIndex">Индекс элемента, с которого выбираются данные</param>
        /// <returns>Значение по умолчанию</returns>
        public override Object DefaultValue(int length, int nStartIndex)
        {
            byte[] arData = new byte[length];
            object oValue = null;
            switch (BaseType)
            {
                // eFloat arrays have no value representation and yield null; FetchValue,
                // CommitValue, TryParse and Parse likewise do nothing or give null for them.
                case EBaseType.eFloat:
                    break;
                case EBaseType.eUshort:
                    ushort[] ausDestination = new ushort[m_usCount];
                    // The buffer is all zero, so Array.Copy widens each zero byte and the result
                    // is a zeroed array.
                    Array.Copy(arData, nStartIndex, ausDestination, 0, m_usCount);
                    oValue = ausDestination;
                    break;
                case EBaseType.eByte:
                    byte[] acDestination = new byte[m_usCount];
                    Array.ConstrainedCopy(arData, nStartIndex, acDestination, 0, m_usCount);
                    oValue = acDestination;
                    break;
                case EBaseType.eChar:
                    // The loop stops after passing the first zero byte or after m_usCount bytes.
                    // The decrement then drops that zero from the length. Here the buffer is all
                    // zero, so the result is always an empty string.
                    int nLength = 0;
                    while ((nLength < m_usCount) && (arData[nStartIndex + nLength++] != 0)) ;
                    nLength--;
                    oValue = Encoding.GetEncoding(1251).GetString(arData, nStartIndex, nLength);
                    break;
            }

            return oValue;
        }

        /// <summary>
        /// Взять значение
        /// </summary>
        /// <param name="arData">Буфер данных</param>
        /// <param name="nStartIndex">Индекс начала записи</param>
        /// <returns>Значение</returns>
        public override Object FetchValue(byte[] arData, int nStartIndex)
        {
            object oValue = null;

            switch (BaseType)
            {
                case EBaseType.eFloat:
                   break;
                case EBaseType.eUshort:
                    ushort[] ausDestination = new ushort[m_usCount];
                    // The source buffer is byte[] and the destination is ushort[]; the bytes are
                    // copied as they lie, two per element.
                    Buffer.BlockCopy(arData, nStartIndex, ausDestination, 0, m_usCount * sizeof(ushort));
                    oValue = ausDestination;
                   break;
                case EBaseType.eByte:
                    byte[] acDestination = new byte[m_usCount];
                    Array.ConstrainedCopy(arData, nStartIndex, acDestination, 0, m_usCount);
                    oValue = acDestination;
                    break;
                case EBaseType.eChar:
                    // This is a zero-terminated scan bounded by m_usCount. Example: bytes
                    // 'A','B',0 with a count of 8 stop with nLength = 2, a string of length 2. A
                    // field filled to m_usCount bytes without a terminator gives m_usCount characters.
                    int nLength = 0;
                    while ((nLength < m_usCount) && (arData[nStartIndex + nLength] != 0)) nLength++;
                    oValue = Encoding.GetEncoding(1251).GetString(arData, nStartIndex, nLength);
                break;
            }

            return oValue;
        }

        /// <summary>
        /// Зафиксировать значение
        /// </summary>
        /// <param name="oValue">Значение</param>
        /// <param name="arData">Буфер данных</param>
        /// <param name="nDestinationIndex">Индекс начала записи</param>
        public override void CommitValue(object oValue, byte[] arData, int nDestinationIndex)
        {
            if (null != oValue)
            {
                switch (BaseType)
                {
                    case EBaseType.eFloat:
                        break;

                    case EBaseType.eUshort:
                        if (oValue is ushort[])
                        {
                            ushort[] ausValues = (ushort[])oValue;
                            // The source is ushort[] and the destination is byte[]; the bytes
                            // are copied as they lie, two per element.
                            Buffer.BlockCopy(ausValues, 0, arData, nDestinationIndex, m_usCount * sizeof(ushort));
                        }
                        else
                        {
                            throw new ArgumentException();
                        }
                        break;

                    case EBaseType.eByte:
                        if (oValue is byte[])
                        {
                            byte[] acValues = (byte[])oValue;
                            // At most m_usCount bytes are copied; a shorter array is copied whole.
                            Array.ConstrainedCopy(acValues, 0, arData, nDestinationIndex, Math.Min(acValues.Length, (int)m_usCount));
                        }
                        else
                        {
                            throw new ArgumentException();
                        }
                        break;

                    case EBaseType.eChar:
                        if (oValue is String)
                        {
                            // A terminator is appended so the scan in FetchValue stops there. The
                            // copy is capped at m_usCount bytes, so a string of m_usCount
                            // characters or longer is stored without a terminator.
                            string strValue = (string)oValue + '\0';
                            Array.ConstrainedCopy(Encoding.GetEncoding(1251).GetBytes(strValue), 0, arData, nDestinationIndex, Math.Min(strValue.Length, m_usCount));
                        }
                        else
                        {
                            throw new ArgumentException();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Превоазование значения в строку с учетом формата измеренной величины
        /// </summary>
        /// <param name="oValue">Массив значений</param>
        /// <param name="formatMeasure">Формат измеренной величины</param>
        /// <returns>Представление значения в виде строки</returns>
        public override string ConvertToString(object oValue, IFormatMeasure formatMeasure)
        {
            string strOut = Resources.NoValue;

            if (!object.ReferenceEquals(null, oValue))
            {
                switch (BaseType)
                {
                    case EBaseType.eFloat:
                        throw new ArgumentException();
                    case EBaseType.eUshort:
                        if (oValue is ushort[])
                        {
                            ushort[] ausValues = (ushort[])oValue;
                            // The capacity is an estimate: four hex digits plus a space per
                            // element. Example: {0x1A, 0x2} gives "001A 0002 " with a trailing
                            // space.
                            StringBuilder sbConvert = new StringBuilder(ausValues.Length * 5);
                            for (int nIndex = 0; nIndex < ausValues.Length; nIndex++)
                            {
                                sbConvert.AppendFormat("{0} ", ausValues[nIndex].ToString("X4"));
                            }
                            strOut = sbConvert.ToString();
                        }
                        else
                        {
                            throw new ArgumentException();
                        }
                        break;
                    case EBaseType.eByte:
                        if (oValue is byte[])
                        {
                            byte[] acValues = (byte[])oValue;
                            // Example: {0x0A, 0xFF} gives "0A FF " with a trailing space.
                            // Splitting that text on spaces leaves an empty last item.
                            StringBuilder sbConvert = new StringBuilder(acValues.Length * 3);
                            for (int nIndex = 0; nIndex < acValues.Length; nIndex++)
                            {
                                sbConvert.AppendFormat("{0} ", acValues[nIndex].ToString("X2"));
                            }
                            strOut = sbConvert.ToString();
                        }
                        else
                        {
                            throw new ArgumentException();
                        }
                        break;
                    case EBaseType.eChar:
                        strOut = oValue.ToString();
                        break;
                }
            }

            return strOut;
        }

        /// <summary>
        /// Попытка преобразовать значение из строки с учетом формата измеренной величины
        /// </summary>
        /// <param name="strValue">Значение в строковом представлении</param>
        /// <param name="formatMeasure">Формат измеренной величины</param>
        /// <param name="oValue">Значение</param>
        /// <returns>Успешность преобразования</returns>
        public override bool TryParse(string strValue, IFormatMeasure formatMeasure, out object oValue)
        {
            oValue = null;
            bool fTryParse = false;
            if (String.Compare(strValue, Resources.NoValue) == 0)
            {
                return fTryParse;
            }

            switch (BaseType)
            {
                case EBaseType.eFloat:
                    break;
                case EBaseType.eUshort:
                    break;
                case EBaseType.eByte:
                    // Each item is parsed as hex, and a bad item makes the method return false.
                    // Empty items, such as the one after the trailing space ConvertToString
                    // produces, are skipped.
                    string[] astrValue = strValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    byte[] acValues = new byte[astrValue.Length];
                   
                    // Цикл преобразования
                    for (int nIndex = 0; nIndex < acValues.Length; nIndex++)
                    {
                        if (!byte.TryParse(astrValue[nIndex], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out acValues[nIndex]))
                        {
                            return false;
                        }
                    }

                    // Too many elements still yields the full array in oValue, with false
                    // returned.
                    fTryParse = acValues.Length <= m_usCount;

                    oValue = acValues;
                    break;
                case EBaseType.eChar:
                    fTryParse = strValue.Length <= m_usCount;
                    // Overlong text is truncated to m_usCount characters but still reported as
                    // failure.
                    oValue = strValue.Substring(0, Math.Min(strValue.Length, m_usCount));
                    break;
            }

            return fTryParse;
        }

        /// <summary>
        /// Преобразование значения из строки с учетом формата измеренной величины
        /// </summary>
        /// <param name="strValue">Значение в строковом представлении</param>
        /// <param name="formatMeasure">Формат измеренной величины</param>
        /// <returns>Значение</returns>
        public override Object Parse(string strValue, IFormatMeasure formatMeasure)
        {
            Object oValue = null;
            if (String.Compare(strValue, Resources.NoValue) == 0)
            {
                return oValue;
            }

            switch (BaseType)
            {
                case EBaseType.eFloat:
                    break;
                case EBaseType.eUshort:
                    break;
                case EBaseType.eByte:
                    // The empty item after ConvertToString's trailing space is skipped, as in TryParse.
                    string[] astrValue = strValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    byte[] acValues = new byte[astrValue.Length];
                    // Only the first m_usCount items are parsed. The array keeps the length of the
                    // input, and any extra slots stay zero.
                    int length = (acValues.Length <= m_usCount) ? acValues.Length : m_usCount;
                    // Цикл преобразования
                    for (int nIndex = 0; nIndex < length; nIndex++)
                    {
                        acValues[nIndex] = byte.Parse(astrValue[nIndex], System.Globalization.NumberStyles.HexNumber);
                    }

                    oValue = acValues;
                    break;
                case EBaseType.eChar:
                    oValue = strValue.Substring(0, Math.Min(strValue.Length, m_usCount));
                    break;
            }

            return oValue;
        }

        /// <summary>
        /// Число элементoв по оси X
        /// </summary>
        public ushort Count
        {
            get { return this.m_usCount; }
        }

        #region Public and internal methods
        /// <summary>
        /// Отфильтровать данные по версии
        /// </summary>
        /// <param name="version">Версия</param>
        public override void FilterByVersion(ushort? version)
        {
        }
        #endregion
    }
}
