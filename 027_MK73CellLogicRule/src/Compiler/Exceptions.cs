/*
 * Defines the two exception types of the rule compiler, one for symbols and one for rules. Each
 * only passes its message, inner exception or serialization data on to System.Exception and adds
 * no state of its own.
 */
namespace MK73CellLogicRule.Compiler
{
    [System.Serializable]
    public class SymbolException : System.Exception
    {
        public SymbolException(string message) : base(message) { }
        public SymbolException(string message, System.Exception inner) : base(message, inner) { }

        /// <summary>
        /// With [Serializable], this constructor is what rebuilds the exception on deserialization;
        /// it has no fields, so base data is all it restores.
        /// </summary>
        protected SymbolException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }

    [System.Serializable]
    public class RuleException : System.Exception
    {
        public RuleException(string message) : base(message) { }
        public RuleException(string message, System.Exception inner) : base(message, inner) { }

        protected RuleException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
