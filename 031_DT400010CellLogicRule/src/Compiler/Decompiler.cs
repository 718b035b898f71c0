using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

using DT400_010_CellLogicRule.Properties;

namespace DT400_010_CellLogicRule.Compiler
{
    internal class Decompiler : ICodeInterpretator
    {
        #region Nested Types

        /// <summary>
        /// Describes one operator for printing: its symbol and a priority where a larger number
        /// binds more loosely. The static constructor sets negation to 0, AND to 1, OR and XOR to
        /// 2, and assign to 3.
        /// </summary>
        internal class Operation
        {
            #region Enumerations

            public enum ECode : byte
            {
                eNegation = 0,
                eBitwiseOr,
                eBitwiseXor,
                eBitwiseAnd,
                eAssign
            }

            #endregion Enumerations
            #region Properties

            public ECode Code
            {
                get { return (m_eCode); }
            }

            public int Priority
            {
                get { return (m_nPriority); }
            }

            public string Symbol
            {
                get { return (m_strSymbol); }
            }

            #endregion Properties

            #region Methods

            public Operation(ECode eCode, int nPriority, string strSymbol)
            {
                m_eCode = eCode;
                m_nPriority = nPriority;
                m_strSymbol = strSymbol;
            }

            #endregion Methods

            #region Fields

            private readonly ECode m_eCode;
            private readonly int m_nPriority;
            private readonly string m_strSymbol;

            #endregion Fields
        }

        #endregion Nested Types

        #region Properties

        public string Formula
        {
            get { return (m_strAccumulator); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Drops the top saved subexpression. GetOperand calls this right after peeking, so each
        /// local-memory operand consumes exactly one pushed entry.
        /// </summary>
        protected override void PullFromMemory()
        {
            m_Stack.Pop();
        }

        /// <summary>
        /// Saves the current text so a later eMemoryLocal operand can use it as a right-hand side;
        /// the accumulator itself is left unchanged.
        /// </summary>
        protected override void PushToMemory()
        {
            m_Stack.Push(m_strAccumulator);
        }

        /// <summary>
        /// Starts a new expression from the word's operand and overwrites the previous accumulator
        /// text, so earlier text survives only if it was pushed first.
        /// </summary>
        protected override void MoveToReg()
        {
            m_nLastPriority = 0;      // variables have greatest priority
            m_strAccumulator = GetOperand(m_eOperandType, m_cOperandIndex);
        }

        /// <summary>
        /// Produces "text -&gt; operand", for example "memCY.1 | sysGL.0 -&gt; memGL.2". Priority 3
        /// makes any later operator wrap the whole assignment in parentheses.
        /// </summary>
        protected override void Assign()
        {
            DoBinaryOperation(Operation.ECode.eAssign);
        }

        protected override void BitwiseOr()
        {
            DoBinaryOperation(Operation.ECode.eBitwiseOr);
        }

        protected override void BitwiseXor()
        {
            DoBinaryOperation(Operation.ECode.eBitwiseXor);
        }

        protected override void BitwiseAnd()
        {
            DoBinaryOperation(Operation.ECode.eBitwiseAnd);
        }

        /// <summary>
        /// Prefixes "!" and reads no operand from the word. The current text is wrapped unless it
        /// is a variable or another negation (priority 0), so "a | b" becomes "!(a | b)" while "a"
        /// becomes "!a".
        /// </summary>
        protected override void Negate()
        {
            m_strAccumulator = string.Format(c_strUnaryActionTemplate, s_mapCodeOperation[Operation.ECode.eNegation].Symbol, WrapToParenthesis(Operation.ECode.eNegation));
            m_nLastPriority = s_mapCodeOperation[Operation.ECode.eNegation].Priority;
        }

        public void Decompile(ushort[] arInstructions)
        {
            Debug.Assert(!Object.ReferenceEquals(null, arInstructions));

            // Start from an empty text and priority 0, so the first operator never parenthesises
            // text it did not build.
            m_strAccumulator = null;
            m_nLastPriority = 0;
            // The loop stops at the end of the array or at the first word whose action field is 0
            // or 0x1F. A word left at zero therefore ends the formula.
            for (int i = 0; i < arInstructions.Length && (arInstructions[i] & 0xF800) >> 11 != 0x1F && (arInstructions[i] & 0xF800) >> 11 != 0; i++)
            {
                // For example, the word 0x0843 splits into action 1, operand type 1 and index 3.
                m_eAction = (EAction)((arInstructions[i] & 0xF800) >> 11);
                m_eOperandType = (EData)((arInstructions[i] & 0x07C0) >> 6);
                m_cOperandIndex = (byte)(arInstructions[i] & 0x003F);
                switch (m_eAction)
                {
                    case EAction.eNoAction:
                        break;
                    case EAction.eEndOperation:
                        break;
                    case EAction.eMoveToReg:
                        MoveToReg();
                        break;
                    // The operand type picks the meaning of a store. Global memory prints an
                    // assignment. Cycle memory prints an assignment and also saves the resulting
                    // text on the stack. Any other type only saves the current text, which is how
                    // the eMemoryLocal words from InstructionCodeGen.PushToMemory are read back.
                    case EAction.eMoveRegToMem:
                        if (EData.eMemoryGlobal == m_eOperandType)
                            Assign();
                        else
                        {
                            if (EData.eMemoryCycle == m_eOperandType)
                                Assign();
                            PushToMemory();
                        }
                        break;
                    case EAction.eNegation:
                        Negate();
                        break;
                    case EAction.eBitwiseOr:
                        BitwiseOr();
                        break;
                    case EAction.eBitwiseAnd:
                        BitwiseAnd();
                        break;
                    case EAction.eBitwiseXor:
                        BitwiseXor();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Prints "left symbol right": left is the accumulator, parenthesised if it binds more
        /// loosely, and right comes from this word's operand. For example, accumulator "a | b"
        /// (priority 2) with AND and operand c gives "(a | b) &amp; c".
        /// </summary>
        private void DoBinaryOperation(Operation.ECode eOpCode)
        {
            m_strAccumulator = string.Format(c_strBinaryActionTemplate, s_mapCodeOperation[eOpCode].Symbol, WrapToParenthesis(eOpCode), GetOperand(m_eOperandType, m_cOperandIndex));
            m_nLastPriority = s_mapCodeOperation[eOpCode].Priority;
        }

        /// <summary>
        /// Wraps only when the last priority is strictly greater, so equal priorities such as OR
        /// followed by XOR print as "a | b ^ c" without parentheses.
        /// </summary>
        private string WrapToParenthesis(Operation.ECode eOpCode)
        {
            return (m_nLastPriority > s_mapCodeOperation[eOpCode].Priority ? string.Format(c_strParenthesisTemplate, m_strAccumulator) : m_strAccumulator);
        }

        /// <summary>
        /// Maps an operand type to its printed prefix plus the index; type eMemoryGlobal with index
        /// 2 gives "memGL.2". eNoData gives an empty string, and any type not listed gives null.
        /// </summary>
        private string GetOperand(EData eOperandType, byte cOperandIndex)
        {
            string strRetVal = null;
            switch (eOperandType)
            {
                case EData.eNoData:
                    strRetVal = "";
                    break;
                // Local memory ignores the index and takes the most recently pushed text,
                // parenthesised, then pops it. An empty stack makes Stack.Peek throw
                // InvalidOperationException.
                case EData.eMemoryLocal:
                    strRetVal = string.Format(c_strParenthesisTemplate, m_Stack.Peek());
                    PullFromMemory();
                    break;
                case EData.eSysStatusGlobal:
                    strRetVal = string.Format("sysGL.{0}", cOperandIndex);
                    break;
                case EData.eSysStatusError:
                    strRetVal = string.Format("sysER.{0}", cOperandIndex);
                    break;
                case EData.eSysStatusWarning:
                    strRetVal = string.Format("sysWR.{0}", cOperandIndex);
                    break;
                case EData.eMemorySetPC:
                    strRetVal = string.Format("memPC.{0}", cOperandIndex);
                    break;
                case EData.eMemoryGlobal:
                    strRetVal = string.Format("memGL.{0}", cOperandIndex);
                    break;
                case EData.eMemoryCycle:
                    strRetVal = string.Format("memCY.{0}", cOperandIndex);
                    break;
                case EData.eStatusFrequency:
                    strRetVal = string.Format("stFREQ.{0}", cOperandIndex);
                    break;
                case EData.eStatusVariable:
                    strRetVal = string.Format("stVAR.{0}", cOperandIndex);
                    break;
                case EData.ecnTestPoint:
                    strRetVal = string.Format("cnTP.{0}", cOperandIndex);
                    break;
                case EData.ecnTestStability:
                    strRetVal = string.Format("cnST.{0}", cOperandIndex);
                    break;
                case EData.ecnTestJumpFlag:
                    strRetVal = string.Format("cnJF.{0}", cOperandIndex);
                    break;
                case EData.ecnTestJumpActive:
                    strRetVal = string.Format("cnJA.{0}", cOperandIndex);
                    break;
                case EData.ecnTestTrend:
                    strRetVal = string.Format("cnLT.{0}", cOperandIndex);
                    break;
            }
            return (strRetVal);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Builds the operator table once. DoBinaryOperation, Negate and WrapToParenthesis look up
        /// their code here, so all five ECode values need an entry.
        /// </summary>
        static Decompiler()
        {
            s_mapCodeOperation = new SortedDictionary<Operation.ECode, Operation>();
            s_mapCodeOperation.Add(Operation.ECode.eAssign, new Operation(Operation.ECode.eAssign, 3, "->"));
            s_mapCodeOperation.Add(Operation.ECode.eBitwiseOr, new Operation(Operation.ECode.eBitwiseOr, 2, "|"));
            s_mapCodeOperation.Add(Operation.ECode.eBitwiseXor, new Operation(Operation.ECode.eBitwiseXor, 2, "^"));
            s_mapCodeOperation.Add(Operation.ECode.eBitwiseAnd, new Operation(Operation.ECode.eBitwiseAnd, 1, "&"));
            s_mapCodeOperation.Add(Operation.ECode.eNegation, new Operation(Operation.ECode.eNegation, 0, "!"));
        }

        public Decompiler()
        {
            m_Stack = new Stack<string>();
            m_strAccumulator = null;
            m_Culture = new CultureInfo("en-US");
        }

        #endregion Constructors
        #region Fields

        private const string c_strParenthesisTemplate = "({0})";
        private const string c_strUnaryActionTemplate = "{0}{1}";
        /// <summary>
        /// Argument 1 is the left text, 0 is the symbol and 2 is the right operand, giving "left op
        /// right".
        /// </summary>
        private const string c_strBinaryActionTemplate = "{1} {0} {2}";
        
        /// <summary>
        /// Holds texts saved by PushToMemory, last in first out, matching the local memory slots
        /// the generator fills and later reads.
        /// </summary>
        private Stack<string> m_Stack;
        private string m_strAccumulator;
        private ICodeInterpretator.EAction m_eAction;
        private ICodeInterpretator.EData m_eOperandType;
        private byte m_cOperandIndex;
        /// <summary>
        /// Priority of the operator that produced the accumulator text; it is 0 after a variable or
        /// a negation.
        /// </summary>
        private int m_nLastPriority;
        private CultureInfo m_Culture;

        private static SortedDictionary<Operation.ECode, Operation> s_mapCodeOperation;

        #endregion Fields
    }
}
