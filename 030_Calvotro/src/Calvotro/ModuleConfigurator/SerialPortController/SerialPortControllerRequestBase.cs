/*
 * Abstract description of a request: the bytes to send, the expected sizes of a success and an
 * error response, and a subclass test that classifies a response as an error.
 */
namespace Calvotro.ModuleConfigurator.SerialPortController
{
    public abstract class SerialPortControllerRequestBase
    {
        public abstract bool IsResponseError(byte[] response);
        public SerialPortControllerRequestBase(byte[] data, int success_response_size, int error_response_size)
        {
            Data = data;
            SuccessResponseSize = success_response_size;
            ErrorResponseSize = error_response_size;
        }
        public byte[] Data { get; private set; }
        public int SuccessResponseSize { get; private set; }
        public int ErrorResponseSize { get; private set; }
    }
}
