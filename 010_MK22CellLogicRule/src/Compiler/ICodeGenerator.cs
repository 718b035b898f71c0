/*
 * Turns an expression tree into 16-bit instruction words for a register machine with a small local
 * memory stack. ICodeInterpretator fixes the word layout (action in bits 11–15, data kind in bits
 * 6–10, index in bits 0–5) and declares the abstract emit steps. ICodeGenerator walks the tree and
 * decides the order of those steps, and InstructionCodeGen writes the words into a 16-entry array.
 * An action word is emitted with empty operand fields, and the next Variable visit fills them, so
 * each operand must be visited right after its action. When both sides are compound, one result is
 * spilled through PushToMemory and read back with PullFromMemory.
 */
using System;
using System.Diagnostics;

namespace MK22CellLogicRule.Compiler
{
    abstract class ICodeInterpretator
    {
        public enum EData : byte
        {
            eNoData = 0,
            eLocalMemory = 1,
            eGlobalMemory = 2,
            eChannelStateReg1 = 4,
            eChannelStateReg2 = 5,
            eChannelStateReg3 = 6,
            eChannelStateReg4 = 7,
            eStatusSys = 10,
            eStatusSysAdd = 11,
        }
        public enum EAction : byte
        {
            eNoAction = 0,
            eEndOperation   = 31,
            eMoveToReg = 1,
            eMoveRegToMem = 2,
            eNegation = 4,
            eBitwiseOr = 5,
            eBitwiseAnd = 6,
            eBitwiseXor = 7,
        }
        public enum EMask : int
        {
            /// <summary>
            /// Worked layout: MoveToReg of global memory index 3 is 1&lt;&lt;11 | 2&lt;&lt;6 | 3 =
            /// 0x0800 | 0x0080 | 0x0003 = 0x0883.
            /// </summary>
            eAction = 0xF800,
            eData = 0x7C0,
            eIndex = 0x3F
        }
        public enum EShift : int
        {
            eAction = 11,
            eData = 6,
            eIndex = 0
        }
        /// <summary>
        /// Matches the 32-byte stored formula. One word is kept for the end marker, so at most 15
        /// code words fit.
        /// </summary>
        public const int MAX_INSTRUCTION_NUM = 16;
        public const int MAX_MEMORY_CAPACITY = 16;

        protected abstract void PullFromMemory();
        protected abstract void PushToMemory();
        protected abstract void MoveToReg();
        protected abstract void Assign();
        protected abstract void BitwiseOr();
        protected abstract void BitwiseXor();
        protected abstract void BitwiseAnd();
        protected abstract void Negate();

    }
    abstract class ICodeGenerator : ICodeInterpretator, IVisitor
    {
        /// <summary>
        /// A Variable operand gets a MoveToReg word for its Visit to fill; a compound operand emits
        /// its own words. The operand-less negation word always comes last. For a variable v this
        /// gives [MoveToReg v][Negation].
        /// </summary>
        public virtual void Visit(UnaryExpression expression)
        {
            // The test is on the exact type, so a subclass of Variable would be handled like a
            // compound expression.
            if (expression.Operand.GetType() == typeof(Variable))
            {
                MoveToReg();
            }
            expression.Operand.Accept(this);

            switch (expression.Operation)
            {
                case UnaryExpression.EOperation.eNegation:
                    {
                        this.Negate();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// There are four layouts, depending on which operands are Variables. Both: [MoveToReg
        /// L][op R]. Only R: [code for L][op R]. Only L: [code for R][op L]. Neither: [code for
        /// R][MoveRegToMem slot k][code for L][op slot k]. Assign is accepted only when R is a
        /// Variable, and R becomes the operand of its MoveRegToMem word.
        /// </summary>
        public virtual void Visit(BinaryExpression expression)
        {
            bool bLeftVar = (expression.LeftOperand.GetType() == typeof(Variable));
            bool bRightVar = (expression.RightOperand.GetType() == typeof(Variable));

            // This is the word the left Variable's Visit fills. Without it, the left operand would
            // overwrite the operand of the previous word.
            if (bLeftVar && bRightVar)
            {
                MoveToReg();
            }

            if (bRightVar)
            {
                expression.LeftOperand.Accept(this);
                switch (expression.Operation)
                {
                    case BinaryExpression.EOperation.eAssign: this.Assign();
                        break;
                    case BinaryExpression.EOperation.eBitwiseOr: this.BitwiseOr();
                        break;
                    case BinaryExpression.EOperation.eBitwiseXor: this.BitwiseXor();
                        break;
                    case BinaryExpression.EOperation.eBitwiseAnd: this.BitwiseAnd();
                        break;
                    default:
                        break;

                }
                // This must follow the operation word directly, because a Variable visit fills the
                // last emitted word.
                expression.RightOperand.Accept(this);
            }
            else
            {
            expression.RightOperand.Accept(this);
            if (bLeftVar)
            {
                switch (expression.Operation)
                {
                    case BinaryExpression.EOperation.eAssign:
                        // Assignment needs a Variable on the right to store into; any other shape
                        // raises AssignError.
                        throw new ArgumentException(Properties.Resources.AssignError);
                    case BinaryExpression.EOperation.eBitwiseOr:
                        {
                            this.BitwiseOr();
                            expression.LeftOperand.Accept(this);
                            break;
                        }
                    case BinaryExpression.EOperation.eBitwiseXor:
                        {
                            this.BitwiseXor();
                            expression.LeftOperand.Accept(this);
                            break;
                        }
                    case BinaryExpression.EOperation.eBitwiseAnd:
                        {
                            this.BitwiseAnd();
                            expression.LeftOperand.Accept(this);
                            break;
                        }
                }
            }
            else
            {
                // The right result goes to the next local slot before the left code reuses the
                // register. PullFromMemory below then points the operation word at that slot.
                // Nested spills pair up in stack order.
                this.PushToMemory();
                expression.LeftOperand.Accept(this);

                switch (expression.Operation)
                {
                    case BinaryExpression.EOperation.eAssign:
                        throw new ArgumentException(Properties.Resources.AssignError);
                    case BinaryExpression.EOperation.eBitwiseOr:
                        {
                            this.BitwiseOr();
                            break;
                        }
                    case BinaryExpression.EOperation.eBitwiseXor:
                        {
                            this.BitwiseXor();
                            break;
                        }
                    case BinaryExpression.EOperation.eBitwiseAnd:
                        {
                            this.BitwiseAnd();
                            break;
                        }
                }
                this.PullFromMemory();
            }
            }
        }

        /// <summary>
        /// Emits nothing here; InstructionCodeGen overrides it to fill the last word's operand.
        /// </summary>
        public virtual void Visit(Variable variable)
        {
        }
    }
    /// <summary>
    /// m_nInstrIndex points at the last written word and is -1 while empty; m_cMemoryIndex counts
    /// occupied local slots. Nothing in the class resets either, so each expression needs a new
    /// instance.
    /// </summary>
    class InstructionCodeGen : ICodeGenerator
    {
        private byte m_cMemoryIndex;
        private int m_nInstrIndex;
        private UInt16[] m_arInstructions;

        public InstructionCodeGen()
        {
            m_cMemoryIndex = 0;
            m_nInstrIndex = -1;

            m_arInstructions = new ushort[MAX_INSTRUCTION_NUM];
        }

        /// <summary>
        /// Keeps the last word's action bits, clears its data and index bits, then ORs in the
        /// mapped data code and the index. The index is not masked, so it must stay within 0–63 to
        /// leave the data bits intact. A type without a case leaves the operand as eNoData.
        /// </summary>
        public override void Visit(Variable variable)
        {
            if (this.m_nInstrIndex < 0)
            {
                this.MoveToReg();
            }
            m_arInstructions[m_nInstrIndex] &= (ushort)EMask.eAction;
            switch (variable.Type)
            {
                case Variable.EType.eGlobalMemory:
                    m_arInstructions[m_nInstrIndex] |= (ushort)((ushort)EData.eGlobalMemory << (ushort)EShift.eData | variable.Index << (ushort)EShift.eIndex);
                    break;
                case Variable.EType.eChannelStateReg1:
                    m_arInstructions[m_nInstrIndex] |= (ushort)((ushort)EData.eChannelStateReg1 << (ushort)EShift.eData | variable.Index << (ushort)EShift.eIndex);
                    break;
                case Variable.EType.eChannelStateReg2:
                    m_arInstructions[m_nInstrIndex] |= (ushort)((ushort)EData.eChannelStateReg2 << (ushort)EShift.eData | variable.Index << (ushort)EShift.eIndex);
                    break;
                case Variable.EType.eChannelStateReg3:
                    m_arInstructions[m_nInstrIndex] |= (ushort)((ushort)EData.eChannelStateReg3 << (ushort)EShift.eData | variable.Index << (ushort)EShift.eIndex);
                    break;
                case Variable.EType.eChannelStateReg4:
                    m_arInstructions[m_nInstrIndex] |= (ushort)((ushort)EData.eChannelStateReg4 << (ushort)EShift.eData | variable.Index << (ushort)EShift.eIndex);
                    break;
                case Variable.EType.eeStatusSys:
                    m_arInstructions[m_nInstrIndex] |= (ushort)((ushort)EData.eStatusSys << (ushort)EShift.eData | variable.Index << (ushort)EShift.eIndex);
                    break;
                case Variable.EType.eeStatusSysAdd:
                    m_arInstructions[m_nInstrIndex] |= (ushort)((ushort)EData.eStatusSysAdd << (ushort)EShift.eData | variable.Index << (ushort)EShift.eIndex);
                    break;
            }
        }

        /// <summary>
        /// Pops the top local slot into the operand of the last word, which is the operation just
        /// emitted. With no slot pushed, it throws StackEmpty.
        /// </summary>
        protected override void PullFromMemory()
        {
            if (m_cMemoryIndex > 0)
            {
                m_cMemoryIndex--;
                if (this.m_nInstrIndex < 0)
                {
                    this.MoveToReg();
                }
                m_arInstructions[m_nInstrIndex] &= (ushort)EMask.eAction;
                m_arInstructions[m_nInstrIndex] |= (ushort)( (ushort)EData.eLocalMemory << (ushort)EShift.eData | (ushort)m_cMemoryIndex);
            }
            else
            {
                throw new IndexOutOfRangeException(Properties.Resources.StackEmpty);
            }
        }

        /// <summary>
        /// Example: the first push writes 2&lt;&lt;11 | 1&lt;&lt;6 | 0 = 0x1040 and leaves the
        /// count at 1.
        /// </summary>
        protected override void PushToMemory()
        {
            if (m_cMemoryIndex < MAX_MEMORY_CAPACITY)
            {
                this.IncrInstrIndex();
                m_arInstructions[m_nInstrIndex] = (ushort)((ushort)EAction.eMoveRegToMem << (ushort)EShift.eAction | (ushort)EData.eLocalMemory << (ushort)EShift.eData | (ushort)m_cMemoryIndex);
                m_cMemoryIndex++;
            }
            else
            {
                throw new IndexOutOfRangeException(Properties.Resources.StackOverflow);
            }
        }

        protected override void MoveToReg()
        {
            this.DoAction(EAction.eMoveToReg);
        }

        protected override void Assign()
        {
            this.DoAction(EAction.eMoveRegToMem);
        }

        protected override void BitwiseOr()
        {
            this.DoAction(EAction.eBitwiseOr);
        }

        protected override void BitwiseXor()
        {
            this.DoAction(EAction.eBitwiseXor);
        }

        protected override void BitwiseAnd()
        {
            this.DoAction(EAction.eBitwiseAnd);
        }

        protected override void Negate()
        {
            this.DoAction(EAction.eNegation);
        }

        /// <summary>
        /// Every action emitter goes through here. The new word has only action bits set, and its
        /// operand stays zero until a Variable or PullFromMemory fills it.
        /// </summary>
        private void DoAction(EAction eAction)
        {
            this.IncrInstrIndex();
            m_arInstructions[m_nInstrIndex] = (ushort)((ushort)eAction << (ushort)EShift.eAction);
        }

        private void IncrInstrIndex()
        {
            // The index stops at 14 so that InstrNum + 1 stays inside the 16-word array for the
            // end marker; a further word throws.
            if (m_nInstrIndex < (MAX_INSTRUCTION_NUM - 2))
            {
                m_nInstrIndex++;
            }
            else
            {
                throw new IndexOutOfRangeException();
            }
            Debug.WriteLine("IncrInstrIndex: " + m_nInstrIndex);
        }

        public UInt16[] Instructions
        {
            get { return m_arInstructions; }
        }

        /// <summary>
        /// The number of code words written, 0 when empty. FormulaEditor writes the end marker at
        /// this position.
        /// </summary>
        public int InstrNum
        {
            get
            {
                return m_nInstrIndex + 1;
            }
        }

    }
}
