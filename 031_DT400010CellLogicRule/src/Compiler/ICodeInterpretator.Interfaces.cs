// Kept out of the build (DT400_010_CellLogicRule.csproj): a second copy of ICodeInterpretator, moved here from
// Interfaces.cs, with other opcode numbers (End 0, NoAction 0x1F, Negation 3, Or 4, And 5, Xor 6). The build uses
// ICodeInterpretator.cs, whose codes (and MAX_INSTRUCTION_NUM, EShift) FormulaEditor and the other parts use.
namespace DT400_010_CellLogicRule.Compiler
{
    /// <summary>
    /// Base for both directions of translation; each subclass implements the same primitive steps
    /// over either instruction words or formula text.
    /// </summary>
    internal abstract class ICodeInterpretator
    {
        #region Enumerations

        public enum EAction : byte
        {
            /// <summary>
            /// Values are 5-bit fields; 0x1F and 0x00 both terminate a program.
            /// </summary>
            eNoAction       = 0x1F,
            eEndOperation   = 0x00,
            eMoveToReg      = 0x01,
            eMoveRegToMem   = 0x02,
            eNegation       = 0x03,
            eBitwiseOr      = 0x04,
            eBitwiseAnd     = 0x05,
            eBitwiseXor     = 0x06
        }

        public enum EData : byte
        {
            eNoData             = 0x00,
            /// <summary>
            /// Local memory (the temporary stack) sits at 7, between the cycle memory and frequency
            /// status codes.
            /// </summary>
            eMemoryLocal        = 0x07,
            eSysStatusGlobal    = 0x01,
            eSysStatusError     = 0x02,
            eSysStatusWarning   = 0x03,
            eMemorySetPC        = 0x04,
            eMemoryGlobal       = 0x05,
            eMemoryCycle        = 0x06,
            eStatusFrequency    = 0x08,
            eStatusVariable     = 0x09,
            ecnTestPoint        = 0x0A,
            ecnTestStability    = 0x0B,
            ecnTestJumpFlag     = 0x0C,
            ecnTestJumpActive   = 0x0D,
            ecnTestTrend        = 0x0E
        }
        #endregion Enumerations

        #region Methods

        protected abstract void PullFromMemory();
        
        protected abstract void PushToMemory();

        protected abstract void MoveToReg();

        protected abstract void Assign();

        protected abstract void BitwiseOr();

        protected abstract void BitwiseXor();

        protected abstract void BitwiseAnd();

        protected abstract void Negate();

        #endregion Methods
    }
}
