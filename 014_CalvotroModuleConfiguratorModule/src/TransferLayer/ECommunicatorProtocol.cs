using System.Collections.Generic;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer
{
	/// <summary>
	/// List of supported communication protocols for modules.
	/// </summary>
	public enum ECommunicatorProtocol : byte
	{
		/// <summary>
		/// I2C on first peripheral
		/// I2C1	COM
		/// </summary>
		eI2C1 = 0x00,

		/// <summary>
		/// I2C on second peripheral
		/// I2C2	OPTIONS
		/// </summary>
		eI2C2 = 0x01,

		/// <summary>
		/// SPI on first peripheral
		/// SPI1	WELL_UNIT
		/// </summary>
		eSPI = 0x02,

		// The same three modes under the names the MC adapter code uses
		I2C = eI2C1, i2c = eI2C2, SPI = eSPI,
		ModBus = eI2C1, ViBusBasicShell = eI2C2, ViBusShell = eSPI
	}
}
