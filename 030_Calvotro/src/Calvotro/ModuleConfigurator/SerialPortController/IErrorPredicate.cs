/*
 * Recognises an error reply and gives its length from the first byte.
 */
namespace Calvotro.ModuleConfigurator.SerialPortController
{
    public abstract class IErrorPredicate
    {
        public abstract bool CheckOnError(byte[] response);
        public abstract int GetReportLength(byte cSign);
    }
}
