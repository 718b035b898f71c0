namespace Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer
{
	public enum ERegisterAccessMode : byte
	{
		/// <summary>
		/// Default value 0 means full read and write access.
		/// </summary>
		ReadWrite = 0,

		ReadOnly = 1,

		WriteOnly = 2,

		/// <summary>
		/// No access in either direction.
		/// </summary>
		None = 3,

		ReadWriteProtected = 4,

		AMReadOnly = ReadOnly, AMWriteOnly = WriteOnly,

		/// <summary>
		/// Every parameter that can be read, whatever its write access.
		/// </summary>
		READ_ACCESS = 5
	}
}
