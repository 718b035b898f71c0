/*
 * Tells the serial controller how to spot a Modbus RTU error reply: one whose function byte has
 * its top bit set; report length is always 5.
 */
using Calvotro.ModuleConfigurator.SerialPortController;

namespace ModbusRTU
{
    public class ModbusRTUErrorPredicate : IErrorPredicate
    {
        public override int GetReportLength(byte cSign)
        {
            return (int)5;
        }

        public override bool CheckOnError(byte[] response)
        {
            if (response == null || response.Length < 2) return false;
            return ((response[1] >> 7) == 0) ? false : true;
        }
    }
}
