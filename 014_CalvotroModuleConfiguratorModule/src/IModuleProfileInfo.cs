using System;

namespace Calvotro.ModuleConfigurator.ModuleProfiles
{
	/// <summary>
	/// Интерфейс провайдера требует реализацию этого интерфейса
	/// </summary>
	public interface IModuleProfileInfo:IModuleConnectionInfo
	{
		/// <summary>
		/// Модель модуля
		/// </summary>
		new string Model
		{
			get;
		}

		/// <summary>
		/// Версия прошивки
		/// </summary>
		string Version
		{
			get;
		}

		/// <summary>
		/// Описание версии модуля
		/// </summary>
		string Description
		{
			get;
		}

		/// <summary>
		/// Имя иконки
		/// </summary>
		string IconName
		{
			get;
		}

		/// <summary>
		/// Имя xml-файла
		/// </summary>
		string FileName
		{
			get;
		}

		bool Sign
		{
			get;
		}

		/// <summary>
		/// Возвращает профиль модуля
		/// </summary>
		/// <returns></returns>
		IModuleProfile GetModuleProfile();
	}
}
