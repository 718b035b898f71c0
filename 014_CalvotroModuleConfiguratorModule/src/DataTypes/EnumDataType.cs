using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes
{
	/// <summary>
	/// Таблица перечислений, которые содержат в себе битовые поля<br></br>
	/// unsigned byte, unsigned short, unsigned long
	/// </summary>
	public class EnumDataType : DataType, IDictionary<uint, string>
	{
		/// <summary>
		/// Bit position of the field inside the register; the field is treated as bit-packed only
		/// when this and m_nBitLength are both set.
		/// </summary>
		private int? m_nBitOffset = null;

		/// <summary>
		/// Width of the field in bits; with offset 2 and length 3 the mask is 0b11100 = 0x1C.
		/// </summary>
		private int? m_nBitLength = null;

		private double? m_firmWareVersion = null;

		/// <summary>
		/// Every added item, kept whatever its visibility; the three lookup containers below are
		/// rebuilt from it by FilterByVersion.
		/// </summary>
		private readonly List<EnumItem> items = new List<EnumItem>();
		#region Private fields - Константы и переменные подкласса

		/// <summary>
		/// Контейнер перечислений.
		/// Прямой, где ключ - значение в ModbusReg, а значение - строковое имя из крафта
		/// </summary>
		private readonly SortedList<uint, string> m_mapEnums = new SortedList<uint, string>();

		/// <summary>
		/// Контейнер перечислений.
		/// Обратный, где ключ - строковое имя из крафта, а значение - значение в ModbusReg 
		/// чтобы быстрее получать значения в ModbusReg
		/// </summary>
		private readonly SortedDictionary<string, uint> m_mapInverseEnums =
			new SortedDictionary<string, uint>();

		/// <summary>
		/// Список для привязки к UI контроллам
		/// </summary>
		private readonly List<string> m_listStrings = new List<string>();

		#endregion

		/// <summary>
		/// One enum entry as declared, with its raw register value, display name and the firmware
		/// visibility rule that decides if it is shown.
		/// </summary>
		class EnumItem
		{
			private uint addressInRegister;

			private string value;

			private string firmWareVisibility;

			public uint AddressInRegister
			{
				get { return addressInRegister; }
			}

			public string Value
			{
				get { return value; }
			}

			public EnumItem(uint addressInRegister, string value, string firmWareVisibility)
			{
				this.addressInRegister = addressInRegister;
				this.value = value;
				this.firmWareVisibility = firmWareVisibility;
			}

			/// <summary>
			/// Visibility is decided by FirmWareVisibiliter from the item's rule and the given
			/// version.
			/// </summary>
			public bool IsVisibility(double? version)
			{
				return FirmWareVisibiliter.IsVisibility(version, firmWareVisibility);
			}
		}
		#region Constructors - Конструкторы

		/// <summary>
		/// Инициализирующий конструктор с базовым типом
		/// </summary>
		public EnumDataType(DataType.EBaseType eBaseType) : base(eBaseType, "EnumCell")
		{

		}

		/// <summary>
		/// Инициализирующий конструктор с названием типа ячейки (xml)
		/// </summary>
		/// <param name="eBaseType">Базовый тип, который объединяет таблицу перечислений</param>
		/// <param name="strCellTypeName">Тип ячейки (xml)</param>
		public EnumDataType(DataType.EBaseType eBaseType, String strCellTypeName)
			: base(eBaseType, strCellTypeName)
		{
		}

		#endregion

		#region DataType - Манипуляции над ячейками модуля

		/// <summary>
		/// Возвращает значение по умолчанию
		/// </summary>
		/// <param name="length">длина в байтах</param>
		/// <param name="nStartIndex">Начало в массиве</param>
		/// <returns>Значение по умолчанию</returns>
		public override object DefaultValue(int length, int nStartIndex)
		{
			// The buffer is all zeros, so the result is always zero; the switch only gives it the
			// type that matches BaseType.
			byte[] value = new byte[length];
			object oResult = null;

			switch (BaseType)
			{
				case EBaseType.eFloat:
					//неверный тип
					throw new ArgumentException();

				case EBaseType.eUlong:
					// A zero mask means no bit field is configured, and the whole word is returned
					// unshifted.
					int nMask = this.Mask;
					uint uIntValue = BitConverter.ToUInt32(value, nStartIndex);
					if (nMask != 0)
						oResult = (uint) ((uIntValue & nMask) >> m_nBitOffset.Value);
					else
						oResult = uIntValue;
					break;

				case EBaseType.eUshort:
					nMask = this.Mask;
					ushort uShortValue = BitConverter.ToUInt16(value, nStartIndex);
					if (nMask != 0)
						oResult = (ushort) ((uShortValue & nMask) >> m_nBitOffset.Value);
					else
						oResult = uShortValue;
					break;

				case EBaseType.eByte:
					nMask = this.Mask;
					byte byteValue = value[nStartIndex];
					if (nMask != 0)
						oResult = (byte) ((byteValue & nMask) >> m_nBitOffset.Value);
					else
						oResult = byteValue;
					break;

				case EBaseType.eChar:
					//неверный тип
					throw new ArgumentException();

				default:
					//таким не может быть
					throw new ArgumentException();
			}

			return oResult;
		}

		/// <summary>
		/// Читает значение из переданного в аргументе массива
		/// </summary>
		/// <param name="arData">Байтовые данные</param>
		/// <param name="nStartIndex">Индекс элемента в массиве c которого будем читать данные</param>
		/// <returns>Извлеченное значение</returns>
		public override object FetchValue(byte[] arData, int nStartIndex)
		{
			object oResult = null;

			switch (BaseType)
			{
				case EBaseType.eFloat:
					//неверный тип
					throw new ArgumentException();

				case EBaseType.eUlong:
					int nMask = this.Mask;
					// BitConverter reads in machine byte order, which is little-endian on the
					// platform this runs on.
					uint uIntValue = BitConverter.ToUInt32(arData, nStartIndex);
					if (nMask != 0)
						oResult = (uint)((uIntValue & nMask) >> m_nBitOffset.Value);
					else
						oResult = uIntValue;
					break;

				case EBaseType.eUshort:
					nMask = this.Mask;
					ushort uShortValue = BitConverter.ToUInt16(arData, nStartIndex);
					if (nMask != 0)
						oResult = (ushort)((uShortValue & nMask) >> m_nBitOffset.Value);
					else
						oResult = uShortValue;
					break;

				case EBaseType.eByte:
					nMask = this.Mask;
					byte byteValue = arData[nStartIndex];
					if (nMask != 0)
						oResult = (byte)((byteValue & nMask) >> m_nBitOffset.Value);
					else
						oResult = byteValue;
					break;

				case EBaseType.eChar:
					//неверный тип
					throw new ArgumentException();

				default:
					//таким не может быть
					throw new ArgumentException();
			}

			return oResult;
		}

		/// <summary>
		/// Записывает значение в переданный в аргументе массив
		/// </summary>
		/// <param name="oValue">Значение отображения</param>
		/// <param name="arData">Байтовые данные</param>
		/// <param name="nDestinationIndex">Индекс элемента в массиве c которого начинать записывать данные</param>
		public override void CommitValue(object oValue, byte[] arData, int nDestinationIndex)
		{
			if (oValue != null)
			{
				switch (BaseType)
				{
					case EBaseType.eFloat:
						//неверный тип
						throw new ArgumentException();

					case EBaseType.eUlong:
						if (oValue is uint)
						{
							uint uIntValue = (uint) oValue;
							int nMask = this.Mask;
							if (nMask != 0)
							{
								// Сдвиг в регистре и маска приводят к тому, что значимая 
								// часть регистра не начинается с 0-ого бита. Для записи номера состояния
								// значения функционального выключателя в регистр будем рассчитывать данные как
								// константы этого выключателя, сдвинутые влево на nMaskOffset 
								uint uBufValue = BitConverter.ToUInt32(arData, nDestinationIndex);
								// Clear only the field's bits so the other fields packed in the
								// same register stay as they are.
								uBufValue &= (uint) ~nMask;
								// The value is cut to BitLength bits before shifting, so an
								// out-of-range value cannot spill into neighbouring fields; with
								// length 2 and offset 4, value 7 becomes 3, written as 0x30.
								uBufValue |= (uint) ((uIntValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								// The whole 4-byte word is written back, including the preserved
								// bits.
								Array.ConstrainedCopy(BitConverter.GetBytes(uBufValue), 0, arData, nDestinationIndex, 4);
							}
							else
							{
								Array.ConstrainedCopy(BitConverter.GetBytes(uIntValue), 0, arData, nDestinationIndex, 4);
							}

						}
						else
						{
							//неверный тип
							throw new ArgumentException();
						}
						break;

					case EBaseType.eUshort:
						// The boxed value must be exactly ushort; an int or uint with the same
						// number is rejected.
						if (oValue is ushort)
						{
							ushort uShortValue = (ushort) oValue;
							int nMask = this.Mask;
							if (nMask != 0)
							{
								// Сдвиг в регистре и маска приводят к тому, что значимая 
								// часть регистра не начинается с 0-ого бита. Для записи номера состояния
								// значения функционального выключателя в регистр будем рассчитывать данные как
								// константы этого выключателя, сдвинутые влево на nMaskOffset 
								ushort uWord = BitConverter.ToUInt16(arData, nDestinationIndex);
								uWord &= (ushort) ~nMask;
								uWord |= (ushort) ((uShortValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								Array.ConstrainedCopy(
									BitConverter.GetBytes(uWord),
									0,
									arData,
									nDestinationIndex,
									2);
							}
							else
							{
								Array.ConstrainedCopy(
									BitConverter.GetBytes(uShortValue),
									0,
									arData,
									nDestinationIndex,
									2);
							}
						}
						else
						{
							//неверный тип
							throw new ArgumentException();
						}
						break;

					case EBaseType.eByte:
						if (oValue is byte)
						{
							byte byteValue = (byte) oValue;
							int nMask = this.Mask;
							if (nMask != 0)
							{
								// Сдвиг в регистре и маска приводят к тому, что значимая 
								// часть регистра не начинается с 0-ого бита. Для записи номера состояния
								// значения функционального выключателя в регистр будем рассчитывать данные как
								// константы этого выключателя, сдвинутые влево на nMaskOffset
								byte byteBuf = arData[nDestinationIndex];
								byteBuf &= (byte) ~nMask;
								byteBuf |= (byte) ((byteValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								arData[nDestinationIndex] = byteBuf;
							}
							else
							{
								arData[nDestinationIndex] = byteValue;
							}
						}
						else
						{
							//неверный тип
							throw new ArgumentException();
						}
						break;

					case EBaseType.eChar:
						//неверный тип
						throw new ArgumentException();

					default:
						//таким не может быть
						throw new ArgumentException();
				}
			}

		}

		/// <summary>
		/// Конвертирует значение отображения в строку
		/// </summary>
		/// <param name="oValue">Значение для форматирования</param>
		/// <param name="formatMeasure">Измеритель формата вывода</param>
		/// <returns>Строка с отформатированным значением</returns>
		public override string ConvertToString(object oValue, IFormatMeasure formatMeasure)
		{
			string strResult = null;

			if (!object.ReferenceEquals(null, oValue))
			{
				// For eFloat and eChar the key stays 0, so the result is whatever name is mapped
				// to 0, or the text "0".
				uint uKey = 0;
				switch (BaseType)
				{
					case EBaseType.eFloat:
					{
					}
						break;

					case EBaseType.eUlong:
						uKey = (uint) oValue;
						break;

					case EBaseType.eUshort:
						uKey = (ushort) oValue;
						break;

					case EBaseType.eByte:
						uKey = (byte) oValue;
						break;

					case EBaseType.eChar:
					{
					}
						break;
				}

				// Values with no visible name are shown as their decimal number, so hidden or
				// unknown states still display.
				if (!m_mapEnums.TryGetValue(uKey, out strResult))
				{
					strResult = uKey.ToString();
				}
			}

			return strResult;

		}

		/// <summary>
		/// Парсит строку в значение
		/// </summary>
		/// <param name="strValue">Конвертируемая строка</param>
		/// <param name="formatMeasure">Измеритель формата вывода</param>
		/// <param name="oValue">Результат, после конвертирования, если нету соответствия то oValue=null</param>
		/// <returns>true если все прошло успешно</returns>
		public override bool TryParse(string strValue, IFormatMeasure formatMeasure, out object oValue)
		{
			oValue = null;
			bool bResult = false;

			if (!string.IsNullOrEmpty(strValue))
			{
				uint uValue;
				// A name lookup comes first; only if no name matches is the string read as a
				// decimal number.
				bResult = m_mapInverseEnums.TryGetValue(strValue, out uValue);
				if (!bResult)
					bResult = uint.TryParse(strValue, out uValue);
				switch (BaseType)
				{
					case EBaseType.eFloat:
					{
					}
						break;

					case EBaseType.eUlong:
						oValue = uValue;
						break;

					case EBaseType.eUshort:
						// The cast truncates without a range check; 70000 parsed for a ushort
						// field gives 4464.
						oValue = (ushort) uValue;
						break;

					case EBaseType.eByte:
						oValue = (byte) uValue;
						break;

					case EBaseType.eChar:
					{
					}
						break;
				}
			}

			return bResult;
		}

		/// <summary>
		/// Парсит строку в значение
		/// </summary>
		/// <param name="strValue">Конвертируемая строка</param>
		/// <param name="formatMeasure">Измеритель формата вывода</param>
		/// <returns>Возвращает результат, или бросает Exception, если не может</returns>
		public override object Parse(string strValue, IFormatMeasure formatMeasure)
		{
			object oValue = null;

			if (!string.IsNullOrEmpty(strValue))
			{
				uint uValue;
				bool bResult = m_mapInverseEnums.TryGetValue(strValue, out uValue);
				if (!bResult)
					uValue = uint.Parse(strValue);
				switch (BaseType)
				{
					case EBaseType.eFloat:
					{
					}
						break;

					case EBaseType.eUlong:
						oValue = uValue;
						break;

					case EBaseType.eUshort:
						oValue = (ushort) uValue;
						break;

					case EBaseType.eByte:
						oValue = (byte) uValue;
						break;

					case EBaseType.eChar:
					{
					}
						break;
				}
			}

			return oValue;
		}

		#endregion

		#region IDictionary<uint, string> - Контейнер данных подтипа (реализация)

		public void Add(uint key, string value)
		{

		}

		/// <summary>
		/// The item is always stored; FilterByVersion then rebuilds the visible maps from all
		/// items.
		/// </summary>
		public void Add(uint key, string value, string firmWareVisibility, ushort? version)
		{
			items.Add(new EnumItem(key, value, firmWareVisibility));
			FilterByVersion(version);
		}

		/// <summary>
		/// Rebuilds the visible maps from scratch each call; two visible items with the same value
		/// or the same name make Add throw ArgumentException.
		/// </summary>
		public override void FilterByVersion(ushort? version)
		{
			m_mapEnums.Clear();
			m_mapInverseEnums.Clear();
			m_listStrings.Clear();
			foreach (var item in items)
			{
				if (item.IsVisibility(version))
				{
					m_mapEnums.Add(item.AddressInRegister, item.Value);
					m_mapInverseEnums.Add(item.Value, item.AddressInRegister);
					m_listStrings.Add(item.Value);
				}
			}
		}

		public double? FirmWareVersion
		{
			set { m_firmWareVersion = value; }
		}

		/// <summary>
		/// Определяет, содержит ли Dictionary<TKey, TValue> указанный Key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool ContainsKey(uint key)
		{
			return m_mapEnums.ContainsKey(key);
		}

		public ICollection<uint> Keys
		{
			get { return m_mapEnums.Keys; }
		}

		/// <summary>
		/// Удаляет значение с указанным ключом из Dictionary<TKey, TValue>.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool Remove(uint key)
		{
			string strValue = null;

			// Both maps are kept in step, so the name is removed from the inverse map too.
			if (m_mapEnums.TryGetValue(key, out strValue))
				m_mapInverseEnums.Remove(strValue);

			return m_mapEnums.Remove(key);
		}

		public bool TryGetValue(uint key, out string value)
		{
			return m_mapEnums.TryGetValue(key, out value);
		}

		public ICollection<string> Values
		{
			get { return m_mapEnums.Values; }
		}

		public string this[uint key]
		{
			get
			{
				return m_mapEnums[key];
			}
			set
			{
				// The indexer overwrites without removing the old reverse entry, so renaming a
				// value leaves the old name still mapped to it.
				m_mapEnums[key] = value;
				m_mapInverseEnums[value] = key;
			}
		}


		void ICollection<KeyValuePair<uint, string>>.Add(KeyValuePair<uint, string> item)
		{
			// With a null version and null visibility, the outcome depends on FirmWareVisibiliter.
			Add(item.Key, item.Value, null, null);
		}

		void ICollection<KeyValuePair<uint, string>>.Clear()
		{
			((IDictionary)m_mapEnums).Clear();
			((IDictionary)m_mapInverseEnums).Clear();
		}

		bool ICollection<KeyValuePair<uint, string>>.Contains(KeyValuePair<uint, string> item)
		{
			return ((ICollection<KeyValuePair<uint, string>>) m_mapEnums).Contains(item);
		}

		void ICollection<KeyValuePair<uint, string>>.CopyTo(KeyValuePair<uint, string>[] array, int arrayIndex)
		{
			((ICollection<KeyValuePair<uint, string>>) m_mapEnums).CopyTo(array, arrayIndex);
		}

		int ICollection<KeyValuePair<uint, string>>.Count
		{
			get { return m_mapEnums.Count; }
		}

		bool ICollection<KeyValuePair<uint, string>>.IsReadOnly
		{
			get { return true; }
		}

		bool ICollection<KeyValuePair<uint, string>>.Remove(KeyValuePair<uint, string> item)
		{
			return Remove(item.Key);
		}

		public IEnumerator<KeyValuePair<uint, string>> GetEnumerator()
		{
			return m_mapEnums.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		#region public methods - Не входящие в интерфейс функции

		public bool ContainsValue(string value)
		{
			return m_mapInverseEnums.ContainsKey(value);
		}

		#endregion

		#region Dictionary<string, uint>

		/// <summary>
		/// Удаляет значение с указанным ключом из Dictionary<TKey, TValue>.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool Remove(string key)
		{
			uint uValue;
			if (m_mapInverseEnums.TryGetValue(key, out uValue))
				m_mapEnums.Remove(uValue);

			return m_mapInverseEnums.Remove(key);
		}

		public bool TryGetValue(string key, out uint value)
		{
			return m_mapInverseEnums.TryGetValue(key, out value);
		}

		public uint this[string key]
		{
			get
			{
				return m_mapInverseEnums[key];
			}
			set
			{
				m_mapInverseEnums[key] = value;
				m_mapEnums[value] = key;
			}
		}

		#endregion

		#region Public functions - Открытые функции манипуляции битовыми полями

		/// <summary>
		/// Метод битового извлечения значения отображения
		/// </summary>
		/// <param name="oValue">Полное значение</param>
		/// <returns>Извлеченное значение</returns>
		public object ExtractValue(object oValue)
		{
			object oResult = null;

			//выполняем действие, если данные корректны
			if (!object.ReferenceEquals(null, oValue) && this.GetBaseType() == oValue.GetType())
			{
				int nMask = this.Mask;
				if (nMask == 0)
				{
					oResult = oValue;
				}
				else
				{
					switch (BaseType)
					{
						case EBaseType.eFloat:
							//неверный тип
							throw new ArgumentException();

						case EBaseType.eUlong:
							uint uIntValue = (uint) oValue;
							oResult = (uint) ((uIntValue & nMask) >> m_nBitOffset.Value);
							break;

						case EBaseType.eUshort:
							ushort uShortValue = (ushort) oValue;
							oResult = (ushort) ((uShortValue & nMask) >> m_nBitOffset.Value);
							break;

						case EBaseType.eByte:
							byte byteValue = (byte) oValue;
							oResult = (byte) ((byteValue & nMask) >> m_nBitOffset.Value);
							break;

						case EBaseType.eChar:
							//неверный тип
							throw new ArgumentException();

						default:
							//таким не может быть
							throw new ArgumentException();
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Метод битового внедрения извленченного значения в прежнее значение
		/// </summary>
		/// <param name="oValue">Извлеченное значение</param>
		/// <param name="oPrevValue">Прежнее значение</param>
		/// <returns>Итоговое значение</returns>
		public object IntroduceValue(object oValue, object oPrevValue)
		{
			object oResult = null;
			int nMask;

			//выполняем действие, если данные корректны
			if (!object.ReferenceEquals(null, oValue) && this.GetBaseType() == oValue.GetType())
			{
				nMask = this.Mask;
				if (nMask == 0)
				{
					oResult = oValue;
				}
				else
				{
					// With no previous value the field is placed into an all-zero word, clearing
					// every other field.
					if (object.ReferenceEquals(null, oPrevValue))
					{
						switch (BaseType)
						{
							case EBaseType.eFloat:
								//неверный тип
								throw new ArgumentException();

							case EBaseType.eUlong:
								uint uIntValue = (uint) oValue;
								uint uIntBuf = 0;
								// With length 3 and offset 1, value 5 gives (5 & 7) << 1 = 0x0A.
								uIntBuf |= (uint) ((uIntValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								oResult = uIntBuf;
								break;

							case EBaseType.eUshort:
								ushort uShortValue = (ushort) oValue;
								ushort uShortBuf = 0;
								uShortBuf |=
									(ushort) ((uShortValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								oResult = uShortBuf;
								break;

							case EBaseType.eByte:
								byte byteValue = (byte) oValue;
								byte byteBuf = 0;
								byteBuf |= (byte) ((byteValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								oResult = byteBuf;
								break;

							case EBaseType.eChar:
								//неверный тип
								throw new ArgumentException();

							default:
								//таким не может быть
								throw new ArgumentException();
						}
					}
					else if (GetBaseType() == oPrevValue.GetType())
					{
						switch (BaseType)
						{
							case EBaseType.eFloat:
								//неверный тип
								throw new ArgumentException();

							case EBaseType.eUlong:
								uint uIntValue = (uint) oValue;
								uint uIntPrevValue = (uint) oPrevValue;
								// Clears the field bits in the previous word before the new value
								// is ORed in.
								uIntPrevValue &= (uint) ~nMask;
								uIntPrevValue |=
									(uint) ((uIntValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								oResult = uIntPrevValue;
								break;

							case EBaseType.eUshort:
								ushort uShortValue = (ushort) oValue;
								ushort uShortPrevValue = (ushort) oPrevValue;
								uShortPrevValue &= (ushort) ~nMask;
								uShortPrevValue |=
									(ushort) ((uShortValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								oResult = uShortPrevValue;
								break;

							case EBaseType.eByte:
								byte byteValue = (byte) oValue;
								byte bytePrevValue = (byte) oPrevValue;
								bytePrevValue &= (byte) ~nMask;
								bytePrevValue |=
									(byte) ((byteValue & ((1 << m_nBitLength.Value) - 1)) << m_nBitOffset.Value);
								oResult = bytePrevValue;
								break;

							case EBaseType.eChar:
								//неверный тип
								throw new ArgumentException();

							default:
								//таким не может быть
								throw new ArgumentException();
						}
					}
					else
					{
						//неверные аргументы
						throw new ArgumentException();
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Битовое смещение
		/// </summary>
		public int? BitOffset
		{
			get
			{
				return m_nBitOffset;
			}
			set
			{
				m_nBitOffset = value;
			}
		}

		/// <summary>
		/// Битовая длина
		/// </summary>
		public int? BitLength
		{
			get
			{
				return m_nBitLength;
			}
			set
			{
				m_nBitLength = value;
			}
		}

		/// <summary>
		/// The list object itself is returned and is refilled in place on each FilterByVersion, so
		/// bound controls see the same instance.
		/// </summary>
		public List<string> Names
		{
			get
			{
				return m_listStrings;
			}
		}

		#endregion

		#region Private functions - Закрытые функции

		/// <summary>
		/// Битовая маска
		/// </summary>
		private int Mask
		{
			get
			{
				// Zero means "no bit field"; callers treat it as a whole-register value.
				if (m_nBitLength != null && m_nBitOffset != null)
				{
					// Built in int arithmetic, so a field reaching bit 31 gives a negative mask.
					return ((1 << m_nBitLength.Value) - 1) << m_nBitOffset.Value;
				}
				else
				{
					return 0;
				}
			}
		}

		#endregion
	}
}
