using System;
using System.Collections.Generic;

namespace MK22CellLogicRule.Compiler
{
    /// <summary>
    /// Compiler internal class.
    /// Provides decompiler
    /// </summary>
    internal class Decompiler : ICodeInterpretator
    {
        /// <summary>
        /// Format strings for String.Format. The binary one puts the left text first, then the
        /// symbol, then the right operand, e.g. "Mg.1 &amp; Rch2.4".
        /// </summary>
        private const string c_strParenthesisTemplate = "({0})";
        private const string c_strUnaryActionTemplate = "{0}{1}";
        private const string c_strBinaryActionTemplate = "{1} {0} {2}";

        /// <summary>
        /// Internal subclass of operations
        /// </summary>
        internal class Operation
        {
            public enum ECode : byte { eNegation, eBitwiseOr, eBitwiseXor, eBitwiseAnd, eAssign }

            private readonly ECode m_eCode;
            private readonly int m_nPriority;
            private readonly string m_strSymbol;

            public Operation(ECode eCode, int nPriority, string strSymbol)
            {
                m_eCode = eCode;
                m_nPriority = nPriority;
                m_strSymbol = strSymbol;
            }

            public ECode Code { get { return m_eCode; } }
            public int Priority { get { return m_nPriority; } }
            public string Symbol { get { return m_strSymbol; } }
        };

        /// <summary>
        /// Holds saved subexpression texts. PushToMemory adds to it, and GetOperand takes them back
        /// last-in-first-out for local-memory operands.
        /// </summary>
        private Stack<string> m_Stack;
        private string m_strAccumulator;
        private EAction m_eAction;
        private EData m_eOperandType;
        private byte m_cOperandIndex;
        /// <summary>
        /// Priority of the operator that produced m_strAccumulator, or 0 when it holds a single
        /// operand; WrapToParenthesis compares against it.
        /// </summary>
        private int m_nLastPriority;
        static private SortedDictionary<Operation.ECode, Operation> s_mapCodeOperation;
        private System.Globalization.CultureInfo m_Culture;

        /// <summary>
        /// A smaller priority number binds tighter: negation 0, and 1, or and xor 2, assignment 3.
        /// </summary>
        static Decompiler()
        {
            s_mapCodeOperation = new SortedDictionary<Operation.ECode, Operation>();
            s_mapCodeOperation.Add(Operation.ECode.eAssign,     new Operation(Operation.ECode.eAssign,      3, "->"));
            s_mapCodeOperation.Add(Operation.ECode.eBitwiseOr,  new Operation(Operation.ECode.eBitwiseOr,   2, "|"));
            s_mapCodeOperation.Add(Operation.ECode.eBitwiseXor, new Operation(Operation.ECode.eBitwiseXor,  2, "^"));
            s_mapCodeOperation.Add(Operation.ECode.eBitwiseAnd, new Operation(Operation.ECode.eBitwiseAnd,  1, "&"));
            s_mapCodeOperation.Add(Operation.ECode.eNegation,   new Operation(Operation.ECode.eNegation,    0, "!"));
        }

        public Decompiler()
        {
            m_Stack = new Stack<string>();
            m_strAccumulator = null;
            m_Culture = new System.Globalization.CultureInfo("en-US");
        }

        override protected void PullFromMemory()
        {
            m_Stack.Pop();
        }

        override protected void PushToMemory()
        {
            m_Stack.Push(m_strAccumulator);
        }

        /// <summary>
        /// Starts a new expression from the operand. Priority 0 is used because a lone operand
        /// never needs parentheses.
        /// </summary>
        override protected void MoveToReg()
        {
            m_nLastPriority = 0;
            m_strAccumulator = GetOperand(m_eOperandType, m_cOperandIndex);
        }

        override protected void Assign()
        {
            DoBinaryOperation(Operation.ECode.eAssign);
        }

        override protected void BitwiseOr()
        {
            DoBinaryOperation(Operation.ECode.eBitwiseOr);
        }

        override protected void BitwiseXor()
        {
            DoBinaryOperation(Operation.ECode.eBitwiseXor);
        }

        override protected void BitwiseAnd()
        {
            DoBinaryOperation(Operation.ECode.eBitwiseAnd);
        }

        /// <summary>
        /// Prefixes "!" and, because negation has priority 0, parenthesises any accumulated binary
        /// expression: "Mg.1 &amp; Mg.2" becomes "!(Mg.1 &amp; Mg.2)", while "Mg.1" becomes
        /// "!Mg.1".
        /// </summary>
        override protected void Negate()
        {
            m_strAccumulator = String.Format(c_strUnaryActionTemplate,
                s_mapCodeOperation[Operation.ECode.eNegation].Symbol,
                WrapToParenthesis(Operation.ECode.eNegation));
            m_nLastPriority = s_mapCodeOperation[Operation.ECode.eNegation].Priority;
        }

        /// <summary>
        /// Resets the accumulator and priority, then interprets the words in order; read the result
        /// from Formula afterwards.
        /// </summary>
        public void Decompile(ushort[] arInstructions)
        {
            System.Diagnostics.Debug.Assert(!ReferenceEquals(null, arInstructions));

            m_strAccumulator = null;
            m_nLastPriority = 0;

            // Word layout: bits 15-11 hold the action, bits 10-6 the operand type and bits 5-0 the
            // operand index. The loop stops at the end of the array or at the first word whose
            // action field is 0 or 31, so those values act as terminators.
            for(int nIndex=0; nIndex < arInstructions.Length &&                              31 != (arInstructions[nIndex] & 0xf800) >> 11 &&                              0 != (arInstructions[nIndex] & 0xf800) >> 11; ++nIndex)
            {

                // Example: 0x0843 decodes to action 1, operand type 1 and index 3.
                m_eAction = (EAction)(byte)((arInstructions[nIndex] & 0xf800) >> 11);
                m_eOperandType = (EData)(byte)((arInstructions[nIndex] & 0x07c0) >> 6);
                m_cOperandIndex = (byte)(arInstructions[nIndex] & 0x3f);

                switch (m_eAction)
                {
                    case EAction.eNoAction:
                        break;
                    case EAction.eEndOperation:
                        break;
                    case EAction.eMoveToReg:
                        MoveToReg();
                        break;
                    case EAction.eMoveRegToMem:
                        // A move to global memory is printed as a final assignment "expr -> Mg.n".
                        // Any other target saves the text so it can be reused later as a
                        // local-memory operand.
                        if (EData.eGlobalMemory == m_eOperandType)
                            Assign();
                        else
                            PushToMemory();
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
                }
            }
        }

        /// <summary>
        /// Builds "left op right". The left side is the accumulator, parenthesised when needed. The
        /// right side is the current operand, which for local memory is a popped saved text.
        /// Afterwards the priority becomes that of the operator.
        /// </summary>
        private void DoBinaryOperation(Operation.ECode eOpCode)
        {
            m_strAccumulator = String.Format(c_strBinaryActionTemplate,
                s_mapCodeOperation[eOpCode].Symbol,
                WrapToParenthesis(eOpCode),
                GetOperand(m_eOperandType, m_cOperandIndex));
            m_nLastPriority = s_mapCodeOperation[eOpCode].Priority;
        }

        private string WrapToParenthesis(Operation.ECode eOpCode)
        {
            string strResult;

            // Parenthesises only when the previous operator binds looser than eOpCode. Accumulated
            // "Mg.1 | Mg.2" (priority 2) followed by & (priority 1) yields "(Mg.1 | Mg.2) & ...".
            // A following ^ (also priority 2) leaves it bare, which keeps left-to-right grouping.
            if (m_nLastPriority > s_mapCodeOperation[eOpCode].Priority)
                strResult = String.Format(c_strParenthesisTemplate, m_strAccumulator);
            else
                strResult = m_strAccumulator;

            return strResult;
        }

        /// <summary>
        /// Maps an operand type and index to text, e.g. global memory with index 5 gives "Mg.5".
        /// eNoData yields an empty string, and a type not listed yields null.
        /// </summary>
        private string GetOperand(EData eOperandType, byte cOperandIndex)
        {
            string strOperand = null;

            switch(eOperandType)
            {
                case EData.eNoData:
                    strOperand = "";
                    break;
                case EData.eLocalMemory:
                    // The saved text is read with Peek before PullFromMemory removes it. It is
                    // always parenthesised, so its inner operators cannot regroup with the outer
                    // ones. An empty stack makes Peek throw InvalidOperationException.
                    strOperand = String.Format(c_strParenthesisTemplate, m_Stack.Peek());
                    PullFromMemory();
                    break;
                case EData.eGlobalMemory:
                    strOperand = System.String.Format("Mg.{0}", cOperandIndex);
                    break;
                case EData.eChannelStateReg1:
                    strOperand = System.String.Format("Rch1.{0}", cOperandIndex);
                    break;
                case EData.eChannelStateReg2:
                    strOperand = System.String.Format("Rch2.{0}", cOperandIndex);
                    break;
                case EData.eChannelStateReg3:
                    strOperand = System.String.Format("Rch3.{0}", cOperandIndex);
                    break;
                case EData.eChannelStateReg4:
                    strOperand = System.String.Format("Rch4.{0}", cOperandIndex);
                    break;
                case EData.eStatusSys:
                    strOperand = System.String.Format("Sys.{0}", cOperandIndex);
                    break;
                case EData.eStatusSysAdd:
                    strOperand = System.String.Format("Sysadd.{0}", cOperandIndex);
                    break;
            }

            return strOperand;
        }

        public string Formula { get { return m_strAccumulator; } }

    }
}
