/*
 * Keeps a process-wide count of communicators per serial port controller, so one opened port can
 * serve several module addresses. Plug looks a controller up by port name and then adds a client;
 * dropping the link removes one, and the last removal disconnects the port.
 */
using System.Collections.Generic;
using Calvotro.ModuleConfigurator.SerialPortController;

namespace ModbusRTU
{
    internal static class ModBusRTUComPortControllerClientManager
    {
        private static Dictionary<ComPortController, int> _openedComPortControllers = new Dictionary<ComPortController, int>();

        public static void AddClient(ComPortController controller)
        {
            if (_openedComPortControllers.ContainsKey(controller))
                _openedComPortControllers[controller] += 1;
            else
                _openedComPortControllers.Add(controller, 1);
        }

        public static ComPortController FindController(string comPortName) 
        {
            foreach (var l_controller in _openedComPortControllers.Keys)
                if (l_controller.ComPortName == comPortName)
                    return l_controller;
            return null;
        }

        public static void RemoveClient(ComPortController controller)
        {
            try
            {
                if (_openedComPortControllers.ContainsKey(controller))
                {
                    // A count of 1 or less means this is the last client, so the entry goes and
                    // the port is disconnected; an unregistered controller is left alone.
                    if (_openedComPortControllers[controller] <= 1)
                    {
                        _openedComPortControllers.Remove(controller);
                        controller.Disconnect();
                    }
                    else _openedComPortControllers[controller]--;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
