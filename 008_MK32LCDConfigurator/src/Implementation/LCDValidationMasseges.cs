/*
 * Collects validation error messages in the order they are added and exposes them as a read-only
 * sequence.
 */
using MK32LCDConfigurator.Model;
using System.Collections.Generic;

namespace MK32LCDConfigurator.Implementation
{
    class LCDValidationMasseges : IDisplayValidationMessages
    {
        private readonly List<string> messages = new List<string>();

        public IEnumerable<string> Messages { get { return this.messages; } }

        public void AddErrorMessage(string message)
        {
            this.messages.Add(message);
        }
    }
}
