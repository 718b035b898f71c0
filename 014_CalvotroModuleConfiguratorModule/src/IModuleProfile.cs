/*
 * Contract for a module profile, with settable connection and polling values and read-only saving
 * groups, profile version and a firmware version table.
 */
using System;
using System.Collections.Generic;

namespace Calvotro.ModuleConfigurator.ModuleProfiles
{
	public interface IModuleProfile
	{
		byte Address
		{
			get;
			set;
		}

		string Model
		{
			get;
			set;
		}

		UInt32 RequestTimeout
		{
			get;
			set;
		}

		UInt32 RefreshPeriod{
			get;
			set;
		}

		String[] SavingGroups
		{
			get;
		}

		/// <summary>
		/// Версия данного профиля.
		/// </summary>
		string Version
		{
			get;
		}



		/// <summary>
		/// Being a SortedDictionary, it enumerates versions in ascending UInt16 key order.
		/// </summary>
		SortedDictionary<UInt16, string> FirmWareVersions
		{
			get;
		}
	}
}
