using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace MK73CellLogicRule.Compiler
{
    class Decompiler : ICodeInterpretator
    {
        /// <summary>
        /// Pairs an operation code with its binding priority and printed symbol. A lower number
        /// binds tighter: negation is 0, &amp; is 1, | and ^ are 2, and -&gt; is 3.
        /// </summary>
        internal class Operation 
        {
            public enum ECode : byte
            {
                eNegation
                , eBitwiseOr
                , eBitwiseXor
                , eBitwiseAnd
                , eAssign
            }
            private readonly ECode m_eCode;
            private readonly int m_nPriority;
            private readonly string m_strSymbol;

            public Operation( ECode eCode, int nPriority, string strSymbol )
            {
                m_eCode = eCode;
                m_nPriority = nPriority;
                m_strSymbol = strSymbol;
            }

            public ECode Code { get { return m_eCode; } }
            public int Priority { get { return m_nPriority; } }
            public string Symbol { get { return m_strSymbol; } }
        }
        private const string c_strParenthesisTemplate = @"({0})";
        private const string c_strUnaryActionTemplate = @"{0}{1}";
        /// <summary>
        /// Argument 0 is the operator and argument 1 the left side, so the accumulator prints
        /// first: symbol "&amp;", accumulator "a" and operand "b" give "a &amp; b".
        /// </summary>
        private const string c_strBinaryActionTemplate = @"{1} {0} {2}";
        private static SortedDictionary<Operation.ECode, Operation> s_mapCodeOperation;

        /// <summary>
        /// Holds saved partial formulas. PushToMemory pushes them and GetOperand pops them for
        /// eLocalMemory operands, so pushes and local-memory reads must pair up in instruction
        /// order.
        /// </summary>
        private Stack<string> m_Stack;
        private string m_strAccumulator;
        private EAction m_eAction;
        private EData m_eOperandType;
        /// <summary>
        /// Bit 7 of the current word; GetOperand prints it as the channel number of an Rch operand.
        /// </summary>
        private byte m_bits;
        private byte m_cOperandIndex;
        /// <summary>
        /// Priority of the operator that produced the accumulator; it is 0 right after a plain
        /// operand load.
        /// </summary>
        private int m_nLastPriority;
        private CultureInfo m_Culture;
        
        static Decompiler()
        {
            s_mapCodeOperation = new SortedDictionary<Operation.ECode, Operation>();
            s_mapCodeOperation.Add( Operation.ECode.eAssign, new Operation( Operation.ECode.eAssign, 3 , "->" ) );
            s_mapCodeOperation.Add( Operation.ECode.eBitwiseOr, new Operation( Operation.ECode.eBitwiseOr, 2, "|" ) );
            s_mapCodeOperation.Add( Operation.ECode.eBitwiseXor, new Operation( Operation.ECode.eBitwiseXor, 2, "^" ) );
            s_mapCodeOperation.Add( Operation.ECode.eBitwiseAnd, new Operation( Operation.ECode.eBitwiseAnd, 1, "&" ) );
            s_mapCodeOperation.Add( Operation.ECode.eNegation, new Operation( Operation.ECode.eNegation, 0, "!" ) );
        }

        public Decompiler()
        {
            m_Stack = new Stack<string>();
            m_strAccumulator = null;
            m_Culture = new CultureInfo( "en-US" );
        }

        protected override void PullFromMemory()
        {
            m_Stack.Pop();
        }

        protected override void PushToMemory()
        {
            m_Stack.Push( m_strAccumulator );
        }

        protected override void MoveToReg()
        {
            // A bare operand never needs parentheses, so the priority resets to the tightest
            // level.
            m_nLastPriority = 0;
            m_strAccumulator = GetOperand( m_eOperandType, m_cOperandIndex );
        }

        protected override void Assign()
        {
            DoBinaryOperation( Operation.ECode.eAssign );
        }

        protected override void BitwiseOr()
        {
            DoBinaryOperation( Operation.ECode.eBitwiseOr );
        }

        protected override void BitwiseXor()
        {
            DoBinaryOperation( Operation.ECode.eBitwiseXor );
        }

        protected override void BitwiseAnd()
        {
            DoBinaryOperation( Operation.ECode.eBitwiseAnd );
        }

        protected override void Negate()
        {
            // Example: after "a | b" (priority 2), negation at priority 0 yields "!(a | b)"; after
            // a plain operand load it yields "!a".
            m_strAccumulator = String.Format( c_strUnaryActionTemplate
                , s_mapCodeOperation[Operation.ECode.eNegation].Symbol
                , this.WrapToParenthesis( Operation.ECode.eNegation ) );
            m_nLastPriority = s_mapCodeOperation[Operation.ECode.eNegation].Priority;
        }

        /// <summary>
        /// Resets the accumulator first, so Formula is null when the first word is an end or
        /// no-action word.
        /// </summary>
        public void Decompile( ushort[] arInstructions )
        {
            Debug.Assert( !ReferenceEquals( null, arInstructions ) );
            m_strAccumulator = null;
            m_nLastPriority = 0;

            int i = 0;
            // Decoding stops at the end of the array or at the first word whose action field (bits
            // 10 to 14) equals eEndOperation or eNoAction; words after that are never read.
            while( i < arInstructions.Length 
                && ( arInstructions[i] & 0x7c00 ) >> 10 != (byte)EAction.eEndOperation 
                && ( arInstructions[i] & 0x7c00 ) >> 10 != (byte)EAction.eNoAction )
            {
                // Field layout: bits 10-14 hold the action, bits 8-9 the operand type, bit 7 the
                // flag and bits 0-6 the operand index (0 to 127). For 0x0C83 this gives action 3,
                // type 0, flag 1 and index 3.
                m_eAction = (EAction)( byte )( ( arInstructions[i] & 0x7C00 ) >> 10 );
                m_eOperandType = (EData)( byte )( ( arInstructions[i] & 0x0300 ) >> 8 );
                m_bits = (byte)( ( arInstructions[i] & 0x80 ) >> 7 );             // some action have packet bits into address
                m_cOperandIndex = (byte)( arInstructions[i] & 0x7F );

                switch( m_eAction )
                {
                    case EAction.eNoAction:
                        break;
                    case EAction.eEndOperation:
                        break;
                    case EAction.eMoveToReg:
                        this.MoveToReg();
                        break;
                    case EAction.eMoveRegToMem:
                        this.PushToMemory();
                        break;
                    case EAction.eNegation:
                        this.Negate();
                        break;
                    case EAction.eBitwiseOr:
                        this.BitwiseOr();
                        break;
                    case EAction.eBitwiseAnd:
                        this.BitwiseAnd();
                        break;
                    case EAction.eBitwiseXor:
                        this.BitwiseXor();
                        break;
                    case EAction.eAssign:
                        break;
                }
                i++;
            }
        }

        /// <summary>
        /// Builds "left op right", where left is the accumulator (parenthesised if needed) and
        /// right is the current word's operand. Equal priorities stay bare: "a | b" followed by ^ c
        /// gives "a | b ^ c", which the left-recursive grammar reads back the same way.
        /// </summary>
        private void DoBinaryOperation( Operation.ECode eOpCode )
        {
            m_strAccumulator = String.Format( c_strBinaryActionTemplate
                , s_mapCodeOperation[eOpCode].Symbol
                , this.WrapToParenthesis( eOpCode ), this.GetOperand( m_eOperandType, m_cOperandIndex ) );
            m_nLastPriority = s_mapCodeOperation[eOpCode].Priority;
        }

        /// <summary>
        /// Wraps only when the accumulator's last operator binds more loosely than eOpCode. "a | b"
        /// (2) before &amp; (1) becomes "(a | b)", while "a &amp; b" (1) before | (2) stays bare.
        /// </summary>
        private string WrapToParenthesis( Operation.ECode eOpCode )
        {
            string strAccumulator;
            if ( m_nLastPriority > s_mapCodeOperation[eOpCode].Priority )
            {
                strAccumulator = String.Format( c_strParenthesisTemplate, m_strAccumulator );
            }
            else
            {
                strAccumulator = m_strAccumulator;
            }
            return strAccumulator;
        }
        /// <summary>
        /// Formats the current word's operand. A local-memory operand takes the top saved formula
        /// wrapped in parentheses and removes it; Stack.Peek throws InvalidOperationException if
        /// nothing was saved. Operand types not listed give null.
        /// </summary>
        private string GetOperand( EData eOperandType, byte cOperandIndex )
        {
            string str = null;
            switch ( eOperandType )
            {
                case EData.eLocalMemory :
                    str = String.Format( c_strParenthesisTemplate, m_Stack.Peek() );
                    this.PullFromMemory();
                    break;
                case EData.eChannelStateReg1 :
                    // Example: flag bit 1 and index 8 print "Rch1.8", which
                    // LogicMatrix.AssembleNames turns into "G8:1".
                    str = String.Format( "Rch{0}.{1}", m_bits, cOperandIndex );
                    break;
                case EData.eStatusSys:
                    str = String.Format("Sys.{0}", cOperandIndex);
                    break;
                case EData.eStatusSysAdd:
                    str = String.Format("Sysadd.{0}", cOperandIndex);
                    break;
            }
            return str;
        }

        public string Formula { get { return m_strAccumulator; } }
    }
}
