/*
 * Describes one scalar field of a module's data block by its base type and converts it between raw
 * bytes in a buffer, a boxed .NET value and display text. FetchValue reads a value at an offset
 * and CommitValue writes it back in the same machine byte order. ConvertToString, TryParse and
 * Parse move between that value and text, optionally through an IFormatMeasure that scales the
 * number for display and unscales it on input. GetByteLength gives the size a caller needs to step
 * through the buffer, and ArrayDataType overrides it and the value methods to handle a run of
 * elements. The base type and cell type name are set in a constructor and are only read
 * afterwards.
 */
namespace Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes
{
    using System;
    using System.Text;
    using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;
    using Calvotro.ModuleConfigurator.ModuleProfiles.Properties;

    /// <summary>
    /// Тип данных
    /// </summary>
    public class DataType
    {
        /// <summary>
        /// Базовый тип
        /// </summary>
        public enum EBaseType : byte
        {
            /// <summary>
            /// float
            /// </summary>
            eFloat,

            /// <summary>
            /// unsigned long
            /// </summary>
            eUlong,

            /// <summary>
            /// signed long
            /// </summary>
            eLong,

            /// <summary>
            /// unnsigned short
            /// </summary>
            eUshort,

            /// <summary>
            /// signed short
            /// </summary>
            eShort,

            /// <summary>
            /// byte
            /// </summary>
            eByte,

            /// <summary>
            /// char
            /// </summary>
            eChar,

            /// <summary>
            /// 64 byte char
            /// </summary>
            e64byte,

            /// <summary>
            /// Each alias shares the numeric value of its base member, so a value cast under either
            /// naming reaches the same case in every switch of this class; e64byte has no alias.
            /// </summary>
            ISint8 = eShort, UInt8 = eUshort, ISint4 = eLong, UInt4 = eUlong, // the data reader's names (001)
            // The same types under the names the settings-file code uses
            Float = eFloat, UInt32 = eUlong, Int32 = eLong, UInt16 = eUshort, Int16 = eShort, Byte = eByte, String = eChar
        }

        #region Private variables definition
        /// <summary>
        /// Базовый тип
        /// </summary>
        private EBaseType m_eBaseType;

        /// <summary>
        /// Тип ячейки
        /// </summary>
        private string m_strCellTypeName;
        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="eBaseType">Базовый тип данных</param>
        public DataType(EBaseType eBaseType)
        {
            // The cell type defaults to "SimpleCell", and only the second constructor can replace
            // it.
            this.m_eBaseType = eBaseType;
            this.m_strCellTypeName = "SimpleCell";
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="eBaseType">Базовый тип данных</param>
        /// <param name="strCellTypeName">Тип ячейки</param>
        public DataType(EBaseType eBaseType, string strCellTypeName)
            : this(eBaseType)
        {
            // A null or empty name leaves the default set by the chained constructor in place.
            if (!String.IsNullOrEmpty(strCellTypeName))
            {
                this.m_strCellTypeName = strCellTypeName;
            }
        }
        #endregion

        #region Public/Internal methods
        /// <summary>
        /// Отфильтровать данные по версии
        /// </summary>
        /// <param name="version">Версия</param>
        public virtual void FilterByVersion(ushort? version)
        {
        }

        /// <summary>
        /// Получить длину данных в байтах
        /// </summary>
        /// <returns></returns>
        public virtual uint GetByteLength()
        {
            // Stays 0 for a value outside the listed members, so a caller stepping through a
            // buffer by this size would not advance.
            uint uLength = 0;

            // Sizes are per element: ArrayDataType multiplies this result by its count, so eUshort
            // with a count of 8 gives 16 bytes.
            switch (this.m_eBaseType)
            {
                case EBaseType.eFloat:
                    uLength = 4;
                break;

                case EBaseType.eUlong:
                    uLength = 4;
                break;

                case EBaseType.eLong:
                    uLength = 4;
                break;

                case EBaseType.eUshort:
                    uLength = 2;
                break;

                case EBaseType.eShort:
                    uLength = 2;
                break;

                case EBaseType.eByte:
                    uLength = 1;
                break;

                case EBaseType.eChar:
                    uLength = 1;
                break;

                // e64byte counts 64 bytes, while FetchValue and CommitValue read or write only the
                // byte at the given index for it.
                case EBaseType.e64byte:
                    uLength = 64;
                break;
            }

            return uLength;
        }

        /// <summary>
        /// Получить код типа данных 
        /// </summary>
        /// <returns></returns>
        public TypeCode GetBaseTypeCode()
        {
            // Maps the base type to a TypeCode; eChar and e64byte both report Byte, and a value
            // outside the listed members gives TypeCode.Empty.
            switch (m_eBaseType)
            {
                case EBaseType.eFloat:
                    return TypeCode.Single;
                case EBaseType.eUlong:
                    return TypeCode.UInt32;
                case EBaseType.eLong:
                    return TypeCode.Int32;
                case EBaseType.eUshort:
                    return TypeCode.UInt16;
                case EBaseType.eShort:
                    return TypeCode.Int16;
                case EBaseType.eByte:
                    return TypeCode.Byte;
                case EBaseType.eChar:
                    return TypeCode.Byte;
                case EBaseType.e64byte:
                    return TypeCode.Byte;
                default:
                    return TypeCode.Empty;
            }
        }

        /// <summary>
        /// Получить тип данных
        /// </summary>
        /// <returns></returns>
        public Type GetBaseType()
        {
            // Same mapping as GetBaseTypeCode, given as a Type, with null for a value outside the
            // listed members.
            switch (m_eBaseType)
            {
                case EBaseType.eFloat:
                    return typeof(Single);
                case EBaseType.eUlong:
                    return typeof(UInt32);
                case EBaseType.eLong:
                    return typeof(Int32);
                case EBaseType.eUshort:
                    return typeof(UInt16);
                case EBaseType.eShort:
                    return typeof(Int16);
                case EBaseType.eByte:
                    return typeof(Byte);
                case EBaseType.eChar:
                    return typeof(Byte);
                case EBaseType.e64byte:
                    return typeof(Byte);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Получить значение, недоступное при измерении
        /// </summary>
        /// <returns></returns>
        public object GetConstValue()
        {
            // Returns each type's MinValue boxed as the matching type: the most negative value for
            // eFloat, eLong and eShort, and zero for the unsigned and byte-based types, with eChar
            // and e64byte boxed as byte.
            switch (m_eBaseType)
            {
                case EBaseType.eFloat:
                    return Single.MinValue;
                case EBaseType.eUlong:
                    return UInt32.MinValue;
                case EBaseType.eLong:
                    return Int32.MinValue;
                case EBaseType.eUshort:
                    return UInt16.MinValue;
                case EBaseType.eShort:
                    return Int16.MinValue;
                case EBaseType.eByte:
                    return Byte.MinValue;
                case EBaseType.eChar:
                    return Byte.MinValue;
                case EBaseType.e64byte:
                    return Byte.MinValue;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Получить значение, задаваемое по умолчанию
        /// </summary>
        /// <param name="length">Число элементов в данном блоке</param>
        /// <param name="nStartIndex">Индекс элемента, с которого выбираются данные</param>
        /// <returns>Значение по умолчанию</returns>
        public virtual object DefaultValue(int length, int nStartIndex)
        {
            // The new buffer is all zero, so every case yields zero of its type, such as 0f for
            // eFloat or '\0' for eChar. length must cover nStartIndex plus the type's size or the
            // read throws; for example, length 1 with eUshort fails because BitConverter needs two
            // bytes.
            byte[] arData = new byte[length];
            object oValue = null;

            switch (m_eBaseType)
            {
                case EBaseType.eFloat:
                    oValue = BitConverter.ToSingle(arData, nStartIndex);
                    break;

                case EBaseType.eUlong:
                    oValue = BitConverter.ToUInt32(arData, nStartIndex);
                    break;

                case EBaseType.eLong:
                    oValue = BitConverter.ToInt32(arData, nStartIndex);
                    break;

                case EBaseType.eUshort:
                    oValue = BitConverter.ToUInt16(arData, nStartIndex);
                    break;

                case EBaseType.eShort:
                    oValue = BitConverter.ToInt16(arData, nStartIndex);
                    break;

                case EBaseType.eByte:
                    oValue = arData[nStartIndex];
                    break;

                case EBaseType.eChar:
                    // One byte is decoded through code page 1251 and the first resulting char is
                    // kept.
                    oValue = Encoding.GetEncoding(1251).GetChars(arData, nStartIndex, 1)[0];
                    break;

                case EBaseType.e64byte:
                    oValue = arData[nStartIndex];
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
        public virtual object FetchValue(byte[] arData, int nStartIndex)
        {
            // Stays null for a base type outside the listed members.
            object oValue = null;

            switch (m_eBaseType)
            {
                // BitConverter reads in the machine's byte order, the same order
                // BitConverter.GetBytes uses in CommitValue, so a committed value fetches back
                // unchanged. The buffer must hold the type's size from nStartIndex or the call
                // throws.
                case EBaseType.eFloat:
                    oValue = BitConverter.ToSingle(arData, nStartIndex);
                    break;

                case EBaseType.eUlong:
                    oValue = BitConverter.ToUInt32(arData, nStartIndex);
                    break;

                case EBaseType.eLong:
                    oValue = BitConverter.ToInt32(arData, nStartIndex);
                    break;

                case EBaseType.eUshort:
                    oValue = BitConverter.ToUInt16(arData, nStartIndex);
                    break;

                case EBaseType.eShort:
                    oValue = BitConverter.ToInt16(arData, nStartIndex);
                    break;

                case EBaseType.eByte:
                    oValue = arData[nStartIndex];
                    break;

                // Reads a single byte at nStartIndex and decodes it with code page 1251 into one
                // char, the boxed type CommitValue expects for eChar.
                case EBaseType.eChar:
                    oValue = Encoding.GetEncoding(1251).GetChars(arData, nStartIndex, 1)[0];
                    break;

                // Yields the one byte at nStartIndex, as eByte does.
                case EBaseType.e64byte:
                    oValue = arData[nStartIndex];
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
        public virtual void CommitValue(object oValue, byte[] arData, int nDestinationIndex)
        {
            // A null value writes nothing and the buffer keeps its bytes.
            if (null != oValue)
            {
                // Each case writes only when the boxed type matches exactly; a value of another
                // type, such as an int given for eUshort, is ignored and no exception is thrown.
                switch (m_eBaseType)
                {
                    case EBaseType.eFloat:
                        if (oValue is Single)
                        {
                            Single fValue = (Single)oValue;
                            // ConstrainedCopy throws if fewer than four bytes remain after
                            // nDestinationIndex, and in that case it leaves arData unchanged.
                            Array.ConstrainedCopy(BitConverter.GetBytes(fValue), 0, arData, nDestinationIndex, sizeof(Single));
                        }
                        break;

                    case EBaseType.eUlong:
                        if (oValue is UInt32)
                        {
                            UInt32 unValue = (UInt32)oValue;
                            Array.ConstrainedCopy(BitConverter.GetBytes(unValue), 0, arData, nDestinationIndex, sizeof(UInt32));
                        }
                        break;

                    case EBaseType.eLong:
                        if (oValue is Int32)
                        {
                            Int32 nValue = (Int32)oValue;
                            Array.ConstrainedCopy(BitConverter.GetBytes(nValue), 0, arData, nDestinationIndex, sizeof(Int32));
                        }
                        break;

                    case EBaseType.eUshort:
                        if (oValue is UInt16)
                        {
                            UInt16 usValue = (UInt16)oValue;
                            Array.ConstrainedCopy(BitConverter.GetBytes(usValue), 0, arData, nDestinationIndex, sizeof(UInt16));
                        }
                        break;

                    case EBaseType.eShort:
                        if (oValue is Int16)
                        {
                            Int16 sValue = (Int16)oValue;
                            Array.ConstrainedCopy(BitConverter.GetBytes(sValue), 0, arData, nDestinationIndex, sizeof(Int16));
                        }
                        break;

                    case EBaseType.eByte:
                        if (oValue is Byte)
                        {
                            Byte cValue = (Byte)oValue;
                            arData[nDestinationIndex] = cValue;
                        }
                        break;

                    case EBaseType.eChar:
                        // eChar expects a boxed char, as FetchValue returns, not a string; the
                        // char is encoded with code page 1251 and one byte is stored.
                        if (oValue is Char)
                        {
                            Char chValue = (Char)oValue;
                            Encoding enc = Encoding.GetEncoding(1251);
                            Array.ConstrainedCopy(enc.GetBytes(new Char[] { chValue }, 0, 1), 0, arData, nDestinationIndex, 1);
                        }
                        break;

                    case EBaseType.e64byte:
                        if (oValue is Byte)
                        {
                            Byte cValue = (Byte)oValue;
                            arData[nDestinationIndex] = cValue;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Превоазование значения в строку с учетом формата измеренной величины
        /// </summary>
        /// <param name="oValue">Значение</param>
        /// <param name="formatMeasure">Формат измеренной величины</param>
        /// <returns>Представление значения в виде строки</returns>
        public virtual string ConvertToString(object oValue, IFormatMeasure formatMeasure)
        {
            // A null value renders as Resources.NoValue, which TryParse and Parse recognise and
            // turn back into null.
            string strOut = Resources.NoValue;

            if (!object.ReferenceEquals(null, oValue))
            {
                if (object.ReferenceEquals(null, formatMeasure)) // Нет формата измеренной величины - выводим в чистом виде
                {
                    // Without a format the value's own ToString is used, so numbers follow the
                    // current culture.
                    strOut = oValue.ToString();
                }
                else
                {
                    // The unboxing casts below need the exact boxed type, so a boxed int under
                    // eUshort throws InvalidCastException.
                    double dValue = 0;

                    switch (m_eBaseType)
                    {
                        case EBaseType.eFloat:
                            dValue = (float)oValue;
                            break;
                        case EBaseType.eUlong:
                            dValue = (uint)oValue;
                            break;
                        case EBaseType.eLong:
                            dValue = (int)oValue;
                            break;
                        case EBaseType.eUshort:
                            dValue = (ushort)oValue;
                            break;
                        case EBaseType.eShort:
                            dValue = (short)oValue;
                            break;
                        case EBaseType.eByte:
                            dValue = (byte)oValue;
                            break;
                        case EBaseType.eChar:
                            // A character has no numeric scale, so using a format with eChar
                            // throws FormatException.
                            throw new FormatException(Resources.InappropriateUseFormat);
                        case EBaseType.e64byte:
                            dValue = (byte)oValue;
                            break;
                    }

                    // The raw value is scaled by formatMeasure before formatting; TryParse and
                    // Parse reverse this with UnscaleValue.
                    strOut = formatMeasure.GetStringValue(formatMeasure.ScaleValue(dValue));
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
        public virtual bool TryParse(string strValue, IFormatMeasure formatMeasure, out object oValue)
        {
            // oValue stays null until a case assigns it, so the NoValue path returns false with
            // null.
            oValue = null;
            bool fTryParse = false;
            // The exact NoValue text produced by ConvertToString makes parsing fail instead of
            // producing a value.
            if (String.Compare(strValue, Resources.NoValue) == 0)
            {
                return fTryParse;
            }

            if (object.ReferenceEquals(null, formatMeasure)) // Нет формата измеренной величины - выводим в чистом виде
            {
                switch (m_eBaseType)
                {
                    case EBaseType.eFloat:
                        {
                            float fValue;
                            // On failure the standard TryParse methods set the out value to zero,
                            // so oValue becomes a boxed zero rather than null even though false is
                            // returned.
                            fTryParse = float.TryParse(strValue, out fValue);
                            oValue = fValue;
                        }
                        break;
                    case EBaseType.eUlong:
                        {
                            uint unValue;
                            fTryParse = uint.TryParse(strValue, out unValue);
                            oValue = unValue;
                        }
                        break;
                    case EBaseType.eLong:
                        {
                            int nValue;
                            fTryParse = int.TryParse(strValue, out nValue);
                            oValue = nValue;
                        }
                        break;
                    case EBaseType.eUshort:
                        {
                            ushort usValue;
                            fTryParse = ushort.TryParse(strValue, out usValue);
                            oValue = usValue;
                        }
                        break;
                    case EBaseType.eShort:
                        {
                            short sValue;
                            fTryParse = short.TryParse(strValue, out sValue);
                            oValue = sValue;
                        }
                        break;
                    case EBaseType.eByte:
                        {
                            byte cValue;
                            fTryParse = byte.TryParse(strValue, out cValue);
                            oValue = cValue;
                        }
                        break;
                    case EBaseType.eChar:
                        {
                            char chValue;
                            // char.TryParse succeeds only for a string of exactly one character.
                            fTryParse = char.TryParse(strValue, out chValue);
                            oValue = chValue;
                        }
                        break;
                    case EBaseType.e64byte:
                        {
                            byte cValue;
                            fTryParse = byte.TryParse(strValue, out cValue);
                            oValue = cValue;
                        }
                        break;
                }
            }
            else // Есть формат измеренной величины - предварительно масштабируем
            {
                double dValue;
                // With a format, the text is always read as a double in the current culture, then
                // checked and unscaled, whatever the base type.
                fTryParse = double.TryParse(strValue, out dValue);
                if (fTryParse)
                {
                    // Admissibility decides the result, but the conversion below still runs, so an
                    // inadmissible number can leave a converted value in oValue while false is
                    // returned.
                    fTryParse = formatMeasure.IsAdmissible(dValue) == EValueAdmission.eNormal;
                    dValue = formatMeasure.UnscaleValue(dValue);
                    try
                    {
                        // Convert rounds to the nearest integer with halves going to even (2.5
                        // gives 2, 3.5 gives 4) and throws OverflowException outside the target
                        // range, such as -1 for eUshort.
                        switch (m_eBaseType)
                        {
                            case EBaseType.eFloat:
                                oValue = Convert.ToSingle(dValue);
                                break;
                            case EBaseType.eUlong:
                                oValue = Convert.ToUInt32(dValue);
                                break;
                            case EBaseType.eLong:
                                oValue = Convert.ToInt32(dValue);
                                break;
                            case EBaseType.eUshort:
                                oValue = Convert.ToUInt16(dValue);
                                break;
                            case EBaseType.eShort:
                                oValue = Convert.ToInt16(dValue);
                                break;
                            case EBaseType.eByte:
                                oValue = Convert.ToByte(dValue);
                                break;
                            case EBaseType.eChar:
                                // Thrown inside the try, so eChar with a format ends in the catch
                                // below and returns false with oValue null.
                                throw new InvalidCastException();
                            case EBaseType.e64byte:
                                oValue = Convert.ToByte(dValue);
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // Any conversion error becomes false; oValue keeps whatever it held
                        // before, null unless an earlier assignment finished.
                        fTryParse = false;
                    }
                }
            }

            return fTryParse;
        }

        /// <summary>
        /// Преобразование значения из строки с учетом формата измеренной величины
        /// </summary>
        /// <param name="strValue">Значение в строковом представлении</param>
        /// <param name="formatMeasure">Формат измеренной величины</param>
        /// <returns>Значение</returns>
        public virtual Object Parse(string strValue, IFormatMeasure formatMeasure)
        {
            // As in TryParse, the NoValue text maps to null, returned here as a result rather than
            // reported as a failure.
            Object oValue = null;
            if (String.Compare(strValue, Resources.NoValue) == 0)
            {
                return oValue;
            }

            if (object.ReferenceEquals(null, formatMeasure)) // Нет формата измеренной величины - выводим в чистом виде
            {
                // Without a format, the standard Parse methods throw FormatException or
                // OverflowException for bad text, and eChar needs exactly one character.
                switch (m_eBaseType)
                {
                    case EBaseType.eFloat:
                        oValue = float.Parse(strValue);
                        break;
                    case EBaseType.eUlong:
                        oValue = uint.Parse(strValue);
                        break;
                    case EBaseType.eLong:
                        oValue = int.Parse(strValue);
                        break;
                    case EBaseType.eUshort:
                        oValue = ushort.Parse(strValue);
                        break;
                    case EBaseType.eShort:
                        oValue = short.Parse(strValue);
                        break;
                    case EBaseType.eByte:
                        oValue = byte.Parse(strValue);
                        break;
                    case EBaseType.eChar:
                        oValue = char.Parse(strValue);
                        break;
                    case EBaseType.e64byte:
                        oValue = byte.Parse(strValue);
                        break;
                }
            }
            else // Есть формат измеренной величины - предварительно масштабируем
            {
                // Dots are replaced by the current culture's decimal separator before parsing.
                // Unlike TryParse, format or range errors are
                // thrown to the caller here.
                Double dValue = Double.Parse(strValue.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                // Unlike TryParse, an inadmissible number stops before unscaling and is reported
                // by throwing.
                if (formatMeasure.IsAdmissible(dValue) == EValueAdmission.eNormal)
                {
                    dValue = formatMeasure.UnscaleValue(dValue);
                    switch (m_eBaseType)
                    {
                        case EBaseType.eFloat:
                            // The same rounding as in TryParse applies (2.5 gives 2), but overflow
                            // and cast errors reach the caller.
                            oValue = Convert.ToSingle(dValue);
                            break;
                        case EBaseType.eUlong:
                            oValue = Convert.ToUInt32(dValue);
                            break;
                        case EBaseType.eLong:
                            oValue = Convert.ToInt32(dValue);
                            break;
                        case EBaseType.eUshort:
                            oValue = Convert.ToUInt16(dValue);
                            break;
                        case EBaseType.eShort:
                            oValue = Convert.ToInt16(dValue);
                            break;
                        case EBaseType.eByte:
                            oValue = Convert.ToByte(dValue);
                            break;
                        case EBaseType.eChar:
                            // eChar with a format throws InvalidCastException to the caller.
                            throw new InvalidCastException();
                        case EBaseType.e64byte:
                            oValue = Convert.ToByte(dValue);
                            break;
                    }
                }
                else
                {
                    // Inadmissible input surfaces as OverflowException carrying the
                    // InadmissibleValue resource text.
                    throw new OverflowException(Resources.InadmissibleValue);
                }
            }
            return oValue;
        }
        #endregion

        #region Public/Internal properties

        /// <summary>
        /// Получить базовый тип
        /// </summary>
        public EBaseType BaseType
        {
            // ArrayDataType switches on this property to choose its element handling.
            get { return m_eBaseType; }
        }

        /// <summary>
        /// Получить тип ячейки
        /// </summary>
        public string CellTypeName
        {
            get { return m_strCellTypeName; }
        }

        #endregion

    }
}
