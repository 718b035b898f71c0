/*
 * Turns a formula tree into at most 16 sixteen-bit instruction words: ICodeInterpretator fixes the
 * word layout and the primitive operations, ICodeGenerator walks the tree as an IVisitor and
 * decides the order of primitives, and InstructionCodeGen writes the words. Each operation appends
 * a word holding only its action code, and the next visited Variable fills that word's operand
 * bits, so a word is complete only once the operand after it is visited. When both sides of a
 * binary node are subexpressions, the right result goes to a local memory slot and is read back as
 * the operand of the combining word. Counters are never reset, so each tree needs a fresh
 * InstructionCodeGen.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace MK73CellLogicRule.Compiler
{
    /// <summary>
    /// Word layout: bits 10 to 14 hold the action, bits 8 and 9 the data source, bit 7 (eBits) and
    /// bits 0 to 6 the index. For example the first PushToMemory word is 2 &lt;&lt; 10 | 0 &lt;&lt;
    /// 8 | 0 = 0x0800.
    /// </summary>
    abstract class ICodeInterpretator
    {
        public enum EShift
        {
            eAction = 10,
            eData = 8,
            eBits = 7,
            eIndex = 0
        };

        public enum EMask
        {
            eAction = 0x7C00,
            eData = 0x300,
            eBits = 0x80,
            eIndex = 0x7F
        };

        public enum EAction : byte
        {
            eNoAction = 0,
            /// <summary>
            /// 0x1F &lt;&lt; 10 gives 0x7C00 with all action bits set; FormulaEditor writes this
            /// value as the stop word after the last emitted instruction.
            /// </summary>
            eEndOperation = 0x1F,
            eMoveToReg = 1,
            eMoveRegToMem,
            // The one code left between eMoveRegToMem and eNegation; the decompiler skips it.
            eAssign,
            eNegation = 4,
            eBitwiseOr,
            eBitwiseAnd,
            eBitwiseXor
        }

        /// <summary>
        /// Two-bit code placed in bits 8 and 9; eLocalMemory (0) selects the slots used by
        /// PushToMemory and PullFromMemory.
        /// </summary>
        public enum EData : byte
        {
            eLocalMemory = 0,
            eChannelStateReg1,
            eStatusSys,
            eStatusSysAdd
        }

        /// <summary>
        /// Size of the word buffer, so the stored parameter is 2 * 16 = 32 bytes.
        /// </summary>
        public const int MAX_INSTRUCTION_NUM = 16;
        /// <summary>
        /// Number of local memory slots PushToMemory may fill before it throws StackOverflow.
        /// </summary>
        public const int MAX_MEMORY_CAPACITY = 16;

        protected abstract void PullFromMemory();
        protected abstract void PushToMemory();
        protected abstract void MoveToReg();
        protected abstract void Assign();
        protected abstract void BitwiseOr();
        protected abstract void BitwiseXor();
        protected abstract void BitwiseAnd();
        protected abstract void Negate();
    }//abstract class ICodeInterpretator

    /// <summary>
    /// The Visit methods only decide the order of primitive calls; the words themselves come from a
    /// subclass, and operand bits from its Visit(Variable) override.
    /// </summary>
    abstract class ICodeGenerator : ICodeInterpretator, IVisitor
    {
        public virtual void Visit(UnaryExpression expression)
        {
            // Exact type check, so only a plain Variable gets its own move word: ~a gives
            // [MoveToReg a][Negation], while ~(a | b) gives [MoveToReg a][Or b][Negation].
            if (expression.Operand.GetType() == typeof(Variable))
            {
                MoveToReg();
            }

            expression.Operand.Accept(this);

            switch (expression.Operation)
            {
                case UnaryExpression.EOperation.eNegation:
                    {
                        Negate();
                        break;
                    }
            }//switch
        }

        /// <summary>
        /// Picks one of three orders by which operands are Variable nodes: a | b gives [MoveToReg
        /// a][Or b]; a | (b &amp; c) gives [MoveToReg b][And c][Or a]; (a &amp; b) | (c &amp; d)
        /// gives [MoveToReg c][And d][MoveRegToMem slot 0][MoveToReg a][And b][Or slot 0].
        /// </summary>
        public virtual void Visit(BinaryExpression expression)
        {
            bool bLeftIsVariable = expression.LeftOperand.GetType() == typeof(Variable);
            bool bRightIsVariable = expression.RightOperand.GetType() == typeof(Variable);

            // Opens the move word that the left Variable fills; when only one side is a Variable,
            // that side fills the operation word instead.
            if (bLeftIsVariable && bRightIsVariable)
            {
                MoveToReg();
            }

            // Right is a Variable: the left side is emitted first and the right variable becomes
            // the operand of the operation word, which for eAssign is the MoveRegToMem word.
            if (bRightIsVariable)
            {
                expression.LeftOperand.Accept(this);
                switch (expression.Operation)
                {
                    case BinaryExpression.EOperation.eAssign:
                        Assign();
                        break;
                    case BinaryExpression.EOperation.eBitwiseOr:
                        BitwiseOr();
                        break;
                    case BinaryExpression.EOperation.eBitwiseXor:
                        BitwiseXor();
                        break;
                    case BinaryExpression.EOperation.eBitwiseAnd:
                        BitwiseAnd();
                        break;
                }//switch
                expression.RightOperand.Accept(this);
            }
            else
            {
                // Right side is a subexpression, so its words come first; with a Variable on the
                // left, that variable becomes the operand of the operation word, so the operands
                // reach the word in swapped order.
                expression.RightOperand.Accept(this);
                if (bLeftIsVariable)
                {
                    switch (expression.Operation)
                    {
                        case BinaryExpression.EOperation.eAssign:
                            // Assignment is encoded only with a Variable as right operand, so it
                            // is rejected here and again in the branch below.
                            throw new ArgumentException(Properties.Resources.AssignError);
                        case BinaryExpression.EOperation.eBitwiseOr:
                            BitwiseOr();
                            expression.LeftOperand.Accept(this);
                            break;
                        case BinaryExpression.EOperation.eBitwiseXor:
                            BitwiseXor();
                            expression.LeftOperand.Accept(this);
                            break;
                        case BinaryExpression.EOperation.eBitwiseAnd:
                            BitwiseAnd();
                            expression.LeftOperand.Accept(this);
                            break;
                    }//switch
                }
                else
                {
                    // keep the right result while the left subexpression is evaluated
                    PushToMemory();
                    expression.LeftOperand.Accept(this);
                    switch (expression.Operation)
                    {
                        case BinaryExpression.EOperation.eAssign:
                            throw new ArgumentException(Properties.Resources.AssignError);
                        case BinaryExpression.EOperation.eBitwiseOr:
                            BitwiseOr();
                            break;
                        case BinaryExpression.EOperation.eBitwiseXor:
                            BitwiseXor();
                            break;
                        case BinaryExpression.EOperation.eBitwiseAnd:
                            BitwiseAnd();
                            break;
                    }//switch
                    // Fills the combining word with the slot PushToMemory used, since the
                    // decrement in PullFromMemory brings the counter back to that slot number.
                    PullFromMemory();
                }
            }
        }

        /// <summary>
        /// Base does nothing; operand bits are written only by an override such as the one in
        /// InstructionCodeGen.
        /// </summary>
        public virtual void Visit(Variable variable)
        {
        }
    }//abstract class ICodeGenerator

    class InstructionCodeGen : ICodeGenerator
    {
        #region Member Data

        /// <summary>
        /// Count of occupied local slots, which is also the next slot PushToMemory writes; pushes
        /// and pulls pair up last-in first-out.
        /// </summary>
        private byte m_cMemoryIndex;
        /// <summary>
        /// Index of the most recent word, -1 before any word; Visit(Variable) and PullFromMemory
        /// write into this word.
        /// </summary>
        private int m_nInstrIndex;
        /// <summary>
        /// Zero-filled at construction, so words after the last emitted one stay 0 until
        /// FormulaEditor adds the stop word.
        /// </summary>
        private UInt16[] m_arInstructions;

        #endregion Member Data

        public InstructionCodeGen()
        {
            m_cMemoryIndex = 0;
            m_nInstrIndex = -1;
            m_arInstructions = new UInt16[MAX_INSTRUCTION_NUM];
        }

        public override void Visit(Variable variable)
        {
            // A lone Variable as the whole formula arrives with no word yet, so it gets a move
            // word: the formula x becomes [MoveToReg x].
            if (m_nInstrIndex < 0)
            {
                MoveToReg();
            }

            // Clears the data, bits and index fields so this operand replaces any earlier one,
            // keeping only the action code.
            m_arInstructions[m_nInstrIndex] &= (UInt16)EMask.eAction;
            switch (variable.Type)
            {
                case Variable.EType.eChannelStateReg0:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index);
                        break;
                    }
                case Variable.EType.eChannelStateReg1:
                    {
                        // Channel registers share data code 1 and differ by the number shifted to
                        // bit 7; e.g. eChannelStateReg1 with index 3 adds 0x100 | 3 | 0x80 = 0x183
                        // to the action bits.
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index | 1 << (byte)EShift.eBits);
                        break;
                    }
                case Variable.EType.eChannelStateReg2:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index | 2 << (byte)EShift.eBits);
                        break;
                    }
                case Variable.EType.eChannelStateReg3:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index | 3 << (byte)EShift.eBits);
                        break;
                    }
                case Variable.EType.eChannelStateReg4:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index | 4 << (byte)EShift.eBits);
                        break;
                    }
                case Variable.EType.eChannelStateReg5:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index | 5 << (byte)EShift.eBits);
                        break;
                    }
                case Variable.EType.eChannelStateReg6:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index | 6 << (byte)EShift.eBits);
                        break;
                    }
                case Variable.EType.eChannelStateReg7:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eChannelStateReg1 << (byte)EShift.eData | variable.Index | 7 << (byte)EShift.eBits);
                        break;
                    }
                // Status sources use their own data codes, 2 and 3, with the index alone.
                case Variable.EType.eeStatusSys:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eStatusSys << (byte)EShift.eData | variable.Index);
                        break;
                    }
                case Variable.EType.eeStatusSysAdd:
                    {
                        m_arInstructions[m_nInstrIndex] |= (UInt16)((byte)EData.eStatusSysAdd << (byte)EShift.eData | variable.Index);
                        break;
                    }
            }//switch
        }

        #region ICodeGenerator Members
        protected override void PullFromMemory()
        {
            // Zero means no slot was pushed, so a pull without a matching push throws StackEmpty.
            if (m_cMemoryIndex > 0)
            {
                m_cMemoryIndex--;

                if (m_nInstrIndex < 0)
                {
                    MoveToReg();
                }

                m_arInstructions[m_nInstrIndex] &= (UInt16)EMask.eAction;
                // The data field stays 0, which is EData.eLocalMemory, so only the slot number is
                // ORed in.
                m_arInstructions[m_nInstrIndex] |= m_cMemoryIndex;
            }
            else
            {
                throw new IndexOutOfRangeException(Properties.Resources.StackEmpty);
            }
        }

        protected override void PushToMemory()
        {
            // Allows up to 16 pushes, though the word limit in IncrInstrIndex can throw first.
            if (m_cMemoryIndex < MAX_MEMORY_CAPACITY)
            {
                IncrInstrIndex();
                // Writes the current slot before the counter moves: the first push writes 0x0800
                // and leaves m_cMemoryIndex at 1.
                m_arInstructions[m_nInstrIndex] = (UInt16)((byte)EAction.eMoveRegToMem << (byte)EShift.eAction | (byte)EData.eLocalMemory << (byte)EShift.eData | m_cMemoryIndex);
                m_cMemoryIndex++;
            }
            else
            {
                throw new IndexOutOfRangeException(Properties.Resources.StackOverflow);
            }
        }

        protected override void MoveToReg()
        {
            DoAction(EAction.eMoveToReg);
        }

        protected override void Assign()
        {
            DoAction(EAction.eMoveRegToMem);
        }

        protected override void BitwiseOr()
        {
            DoAction(EAction.eBitwiseOr);
        }

        protected override void BitwiseXor()
        {
            DoAction(EAction.eBitwiseXor);
        }

        protected override void BitwiseAnd()
        {
            DoAction(EAction.eBitwiseAnd);
        }

        protected override void Negate()
        {
            DoAction(EAction.eNegation);
        }
        #endregion ICodeGenerator Members

        #region Private Operations
        /// <summary>
        /// Used by MoveToReg, Assign and the operator methods: appends a word with the action in
        /// bits 10 to 14 and all operand bits 0, e.g. BitwiseOr writes 5 &lt;&lt; 10 = 0x1400.
        /// </summary>
        private void DoAction(EAction eAction)
        {
            IncrInstrIndex();
            m_arInstructions[m_nInstrIndex] = (UInt16)((byte)eAction << (byte)EShift.eAction);
        }

        /// <summary>
        /// The index stops at 14, keeping the last word free for the stop command. Once the index
        /// is at 14, emitting a further instruction throws.
        /// </summary>
        private void IncrInstrIndex()
        {
            if (m_nInstrIndex < (MAX_INSTRUCTION_NUM - 2))
            {
                m_nInstrIndex++;
            }
            else
            {
                // alignment exceeded
                throw new IndexOutOfRangeException("Instruction limit exceeded");
            }

            Debug.WriteLine("IncrInstrIndex: " + m_nInstrIndex);
        }
        #endregion Private Operations

        #region Properties
        /// <summary>
        /// Returns the buffer itself, not a copy, so the stop word FormulaEditor writes lands in
        /// this generator's array.
        /// </summary>
        public UInt16[] Instructions
        {
            get
            {
                return m_arInstructions;
            }
        }

        // Instruction number of instruction sequence
        public int InstrNum
        {
            // Number of emitted words and also the index of the first free word, where the stop
            // word goes; 0 when nothing was emitted.
            get
            {
                return m_nInstrIndex + 1;
            }
        }
        #endregion Properties
    }//class InstructionCodeGen
}
