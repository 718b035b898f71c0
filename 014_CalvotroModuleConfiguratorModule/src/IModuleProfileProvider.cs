using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calvotro.ModuleConfigurator.ModuleProfiles
{
	/// <summary>
	/// Raises PropertyChanged so the UI can follow changes such as Name.
	/// </summary>
	public interface IModuleProfileProvider:INotifyPropertyChanged
	{
		string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Extra provider-specific control the UI can show.
		/// </summary>
		Control GetAdditionalControl();

		/// <summary>
		/// Фильтр информации о провайдерах по модели.
		/// </summary>
		/// <param name="strReqModel"></param>
		/// <returns></returns>
		IEnumerable<IModuleProfileInfo> Infos(string strReqModel);
	}
}
