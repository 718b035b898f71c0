using System;

using DT400_010_CellLogicRule.Properties;

namespace DT400_010_CellLogicRule.Compiler
{
    internal class InstructionCodeGen : ICodeGenerator
    {
        #region Properties

        public ushort[] Instructions
        {
            get { return (m_arInstructions); }
        }

        /// <summary>
        /// Number of words written: -1 + 1 = 0 before any action, and 2 after encoding a | b.
        /// </summary>
        public int InstrNum
        {
            get { return (m_nInstrIndex + 1); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Fills the operand of the current word. For a | b the walk writes MoveToReg, fills it
        /// with a, writes Or, then fills that with b. A variable visited before any action, as with
        /// a lone variable, first gets a MoveToReg word of its own.
        /// </summary>
        public override void Visit(Variable variable)
        {
            if (m_nInstrIndex < 0)
                MoveToReg();
            // Clearing the low 11 bits keeps the action and replaces any operand written earlier.
            m_arInstructions[m_nInstrIndex] &= 0xF800;
            switch (variable.Type)
            {
                case Variable.EType.eSysStatusGlobal:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eSysStatusGlobal << 6) | variable.Index);
                    break;
                case Variable.EType.eSysStatusError:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eSysStatusError << 6) | variable.Index);
                    break;
                case Variable.EType.eSysStatusWarning:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eSysStatusWarning << 6) | variable.Index);
                    break;
                case Variable.EType.eMemorySetPC:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eMemorySetPC << 6) | variable.Index);
                    break;
                case Variable.EType.eMemoryGlobal:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eMemoryGlobal << 6) | variable.Index);
                    break;
                case Variable.EType.eMemoryCycle:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eMemoryCycle << 6) | variable.Index);
                    break;
                case Variable.EType.eStatusFrequency:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eStatusFrequency << 6) | variable.Index);
                    break;
                case Variable.EType.eStatusVariable:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eStatusVariable << 6) | variable.Index);
                    break;
                case Variable.EType.ecnTestPoint:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.ecnTestPoint << 6) | variable.Index);
                    break;
                case Variable.EType.ecnTestStability:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.ecnTestStability << 6) | variable.Index);
                    break;
                case Variable.EType.ecnTestJumpFlag:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.ecnTestJumpFlag << 6) | variable.Index);
                    break;
                case Variable.EType.ecnTestJumpActive:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.ecnTestJumpActive << 6) | variable.Index);
                    break;
                case Variable.EType.ecnTestTrend:
                    m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.ecnTestTrend << 6) | variable.Index);
                    break;
                // Types without a case, such as eMemoryPort, leave the operand bits at zero.
                default:
                    break;
            }
        }

        /// <summary>
        /// Emits no word. It attaches the most recently saved slot as the operand of the current
        /// word, which in ICodeGenerator is the binary operation just emitted. With one slot saved,
        /// m_cMemoryIndex goes from 1 to 0 and the operand becomes slot 0. Calling it with no slot
        /// saved throws.
        /// </summary>
        protected override void PullFromMemory()
        {
            if (0 < m_cMemoryIndex)
            {
                m_cMemoryIndex--;
                if (m_nInstrIndex < 0)
                    MoveToReg();
                m_arInstructions[m_nInstrIndex] &= 0xF800;
                m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eMemoryLocal << 6) | m_cMemoryIndex);
            }
            else throw new IndexOutOfRangeException(Resources.StackEmpty);
        }

        protected override void PushToMemory()
        {
            if (m_cMemoryIndex < 16)
            {
                IncrInstrIndex();
                m_arInstructions[m_nInstrIndex] = (ushort)(((byte)EAction.eMoveRegToMem << 11) | (byte)EData.eMemoryLocal << 6 | m_cMemoryIndex);
                m_cMemoryIndex++;
            }
            else throw new IndexOutOfRangeException(Resources.StackOverflow);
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
        
        /// <summary>
        /// Starts a new word with only the action bits set. The operand bits stay zero until a
        /// Variable visit or PullFromMemory fills them.
        /// </summary>
        private void DoAction(EAction eAction)
        {
            IncrInstrIndex();
            m_arInstructions[m_nInstrIndex] = (ushort)((byte)eAction << 11);
        }

        private void IncrInstrIndex()
        {
            // The index may reach 12 at most, so at most 13 instructions leave the last of the 14
            // words for the end marker the editor appends.
            if (m_nInstrIndex < 12)
                m_nInstrIndex++;
            else throw new IndexOutOfRangeException(Resources.LongLogicRule);
        }

        #endregion Methods

        #region Constructors

        public InstructionCodeGen()
        {
            m_cMemoryIndex = 0;
            m_nInstrIndex = -1;
            m_arInstructions = new ushort[14];
        }

        #endregion Constructors
        #region Fields

        private byte m_cMemoryIndex;
        private int m_nInstrIndex;
        private ushort[] m_arInstructions;

        #endregion Fields
    }
}
