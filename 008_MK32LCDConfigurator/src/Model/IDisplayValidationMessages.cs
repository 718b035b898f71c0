/*
 * Declares a store that validation adds error messages to and callers then enumerate.
 */
using System.Collections.Generic;

namespace MK32LCDConfigurator.Model
{
    public interface IDisplayValidationMessages
    {
        IEnumerable<string> Messages { get; }

        void AddErrorMessage(string message);
    }
}
