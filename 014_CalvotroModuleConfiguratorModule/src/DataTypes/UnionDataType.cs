using System;
using System.Collections;
using System.Collections.Generic;
using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes
{
	/// <summary>
	/// Таблица, которая объединяет несколько типов таблиц перечислений
	/// eEnums вместе.
	/// IDictionary&lt;string, EnumDataType&gt;
	/// </summary>
	public class UnionDataType : DataType, IDictionary<string, EnumDataType>
	{
		#region Private fields - Константы и переменные подкласса

		/// <summary>
		/// Sub-fields by name; each must share this union's base type.
		/// </summary>
		private readonly SortedList<string, EnumDataType> m_mapFields = new SortedList<string, EnumDataType>();

		#endregion

		#region Constructors - Конструкторы

		/// <summary>
		/// Инициализирующий конструктор с базовым типом
		/// </summary>
		public UnionDataType(DataType.EBaseType eBaseType) : base(eBaseType)
		{
		}

		/// <summary>
		/// Инициализирующий конструктор с названием типа ячейки (xml)
		/// </summary>
		/// <param name="eBaseType">Базовый тип, который объединяет таблицу перечислений</param>
		/// <param name="strCellTypeName">Тип ячейки (xml)</param>
		public UnionDataType(DataType.EBaseType eBaseType, string strCellTypeName)
			: base(eBaseType, strCellTypeName)
		{
		}

		#endregion

		#region IDictionary<string, EnumDataType> - Контейнер данных подтипа (реализация)

		public void Add(string key, EnumDataType value)
		{
			// Fields of another base type are rejected, so every field reads and writes the same
			// register width.
			if (value.BaseType == BaseType)
			{
				m_mapFields.Add(key, value);
			}
			else
			{
				//неверное вложение таблицы перечислений
				string strText = string.Format(Properties.Resources.InconsistentFieldType, value.BaseType, key, BaseType);
				throw new ArgumentException(strText, "value");
			}

		}

		/// <summary>
		/// The filter is passed to each sub-field so every field's visible values follow the same
		/// firmware version.
		/// </summary>
		public override void FilterByVersion(ushort? version)
		{
			foreach (EnumDataType colMember in m_mapFields.Values)
			{
				colMember.FilterByVersion(version);
			}
		}
		/// <summary>
		/// Определяет, содержит ли Dictionary<TKey, TValue> указанный Key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool ContainsKey(string key)
		{
			return m_mapFields.ContainsKey(key);
		}

		public ICollection<string> Keys
		{
			get { return m_mapFields.Keys; }
		}

		/// <summary>
		/// Удаляет значение с указанным ключом из Dictionary<TKey, TValue>.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool Remove(string key)
		{
			return m_mapFields.Remove(key);
		}

		public bool TryGetValue(string key, out EnumDataType value)
		{
			return m_mapFields.TryGetValue(key, out value);
		}

		public ICollection<EnumDataType> Values
		{
			get { return m_mapFields.Values; }
		}

		public EnumDataType this[string key]
		{
			get
			{
				return m_mapFields[key];
			}
			set
			{
				// The same base-type check as Add, so the indexer cannot bypass it.
				if (value.BaseType == BaseType)
				{
					m_mapFields[key] = value;
				}
				else
				{
					//неверное вложение таблицы перечислений
					string strText = string.Format(Properties.Resources.InconsistentFieldType, value.BaseType, key, BaseType);
					throw new ArgumentException(strText, "value");
				}
			}
		}


		void ICollection<KeyValuePair<string, EnumDataType>>.Add(KeyValuePair<string, EnumDataType> item)
		{
			Add(item.Key, item.Value);
		}

		void ICollection<KeyValuePair<string, EnumDataType>>.Clear()
		{
			m_mapFields.Clear();
		}

		bool ICollection<KeyValuePair<string, EnumDataType>>.Contains(KeyValuePair<string, EnumDataType> item)
		{
			return ((ICollection<KeyValuePair<string, EnumDataType>>)m_mapFields).Contains(item);
		}

		void ICollection<KeyValuePair<string, EnumDataType>>.CopyTo(KeyValuePair<string, EnumDataType>[] array, int arrayIndex)
		{
			((ICollection<KeyValuePair<string, EnumDataType>>)m_mapFields).CopyTo(array, arrayIndex);
		}

		int ICollection<KeyValuePair<string, EnumDataType>>.Count
		{
			get { return m_mapFields.Count; }
		}

		bool ICollection<KeyValuePair<string, EnumDataType>>.IsReadOnly
		{
			get { return true; }
		}

		bool ICollection<KeyValuePair<string, EnumDataType>>.Remove(KeyValuePair<string, EnumDataType> item)
		{
			// Unlike the string-key Remove, this removes only when both the key and the same field
			// object match.
			return ((ICollection<KeyValuePair<string, EnumDataType>>)m_mapFields).Remove(item);
		}

		public IEnumerator<KeyValuePair<string, EnumDataType>> GetEnumerator()
		{
			return m_mapFields.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		#region Public functions - Открытые функции манипуляции битовыми полями

		/// <summary>
		/// Метод битового извлечения значения отображения
		/// </summary>
		/// <param name="strFieldName">Имя подтипа</param>
		/// <param name="oValue">Полное значение</param>
		/// <returns>Извлеченное значение</returns>
		public object ExtractField(string strFieldName, object oValue)
		{
			object oResult = null;
			EnumDataType oEnumType;
			// An unknown field name yields null rather than an exception.
			if (TryGetValue(strFieldName, out oEnumType))
			{
				oResult = oEnumType.ExtractValue(oValue);
			}

			return oResult;
		}

		/// <summary>
		/// Метод битового внедрения извленченного значения в прежнее значение подтипа
		/// </summary>
		/// <param name="strFieldName">Имя подтипа</param>
		/// <param name="oValue">Извлеченное значение</param>
		/// <param name="oPrevValue">Прежнее значение</param>
		/// <returns>Итоговое значение</returns>
		public object IntroduceField(string strFieldName, object oValue, object oPrevValue)
		{
			object oResult = null;
			EnumDataType oEnumType;
			if (TryGetValue(strFieldName, out oEnumType))
			{
				// The returned word has this field replaced and, when oPrevValue is given, the
				// other fields kept from it.
				oResult = oEnumType.IntroduceValue(oValue, oPrevValue);
			}

			return oResult;
		}

		#endregion
	}
}
