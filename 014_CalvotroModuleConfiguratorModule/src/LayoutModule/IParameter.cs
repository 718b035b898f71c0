using System;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule
{
	public interface IParameter
	{
		/// <summary>
		/// Whether an edited value is written to the module at once.
		/// </summary>
		Boolean ImmediateWrite
		{
			get;
		}


		Boolean IsReporting
		{
			get;
		}


		/// <summary>
		/// Whether Value has changed.
		/// </summary>
		Boolean IsValueChanged
		{
			get;
		}


		String Name
		{
			get;
			set;
		}


		void Parse(String strValue);


		Boolean Refresh
		{
			get;
		}


		/// <summary>
		/// Non-throwing form of Parse; oValue holds the parsed result.
		/// </summary>
		Boolean TryParse(String strValue, out Object oValue);


		Object Value
		{
			get;
			set;
		}

		/// <summary>
		/// Является ли параметр глобальным
		/// </summary>
		Boolean IsGlobal
		{
			get;
			set;
		}

		/// <summary>
		/// Описание АСУТП для OPC
		/// </summary>
		String Description
		{
			get;
		}

		/// <summary>
		/// Firmware Visibiliter
		/// </summary>
		String FirmWareVisibility
		{
			get;
			set;
		}

		/// <summary>
		/// Tag is the key for KnownTags, using for readings obtain in firmware setting.
		/// </summary>
		String Tag
		{
			get;
			set;
		}

		string ToString();
	}
}
