/*
 * Read-only contract exposing a module's model name, communication protocol and one-byte address.
 */
using System;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;

namespace Calvotro.ModuleConfigurator.ModuleProfiles
{
	public interface IModuleConnectionInfo
	{
		string Model
		{
			get;
		}

		ECommunicatorProtocol Protocol
		{
			get;
		}

		Byte Address
		{
			get;
		}
	}
}
