/*
 * Describes where a configuration structure sits and how it is shown. Address and Length can be
 * set, and each is paired with a read-only Specified flag. Level, row and table numbers are
 * read-only.
 */
using System;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule
{
	public interface IStructConfig
	{
		UInt16 Address
		{
			get;
			set;
		}

		Boolean AddressSpecified
		{
			get;
		}

		UInt32 Length
		{
			get;
			set;
		}

		Boolean LengthSpecified
		{
			get;
		}

		Int32 LevelNumber
		{
			get;
		}

		String NodeTypeName
		{
			get;
		}

		Boolean Refresh
		{
			get;
			set;
		}

		UInt32 RowNumber
		{
			get;
		}

		Int32 TableId
		{
			get;
		}

		String Tag
		{
			get;
			set;
		}

		String Title
		{
			get;
			set;
		}

		/// <summary>
		/// Total count params inside
		/// </summary>
		UInt32 TotalParamCount
		{
			get;
		}
	}
}
