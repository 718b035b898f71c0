using System;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule
{
	public interface IModuleCommand
	{
		/// <summary>
		/// The image name
		/// </summary>
		String ImageName
		{
			get;
			set;
		}


		/// <summary>
		/// Command name
		/// </summary>
		String Name
		{
			get;
			set;
		}


		/// <summary>
		/// Whether the command needs the alarm lock.
		/// </summary>
		Boolean NeedAlarmLock
		{
			get;
		}


		/// <summary>
		/// The tag
		/// </summary>
		String Tag
		{
			get;
		}


		Boolean Visible
		{
			get;
		}


		/// <summary>
		/// Interval for the command's reset.
		/// </summary>
		Int32 ResetInterval
		{
			get;
		}


		/// <summary>
		/// Whether the UI asks the user before running the command.
		/// </summary>
		Boolean IsRequiresConfirm
		{
			get;
			set;
		}

	}
}
