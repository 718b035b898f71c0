/*
 * Converts formulas between the compact display form and the form the parser reads. AssembleNames
 * rewrites "Rch<cell>.<bit>" to "G<bit>:<cell>", "Sys.<n>" to "G<n>" and "Sysadd.<n>" to "B<n>".
 * DisassembleNames applies the reverse rewrites before LogicRuleParser parses. Both methods find
 * matches in the input string and edit a StringBuilder copy of it.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace MK73CellLogicRule
{
    public static class LogicMatrix
    {
        /// <summary>
        /// DisassembleNames passes Enum.Parse only the digits written after G, so the register
        /// value equals that number. The members run from ChO at 0 to Mnp at 15.
        /// </summary>
        private enum ERch : byte
        {
            ChO
            , SeH, SeL
            , ChE
            , Op1, Op2, Op3, Op4
            , Dst, Dust
            , Mf, Ms, Mst, Mr, Mw, Mnp
        }

        private enum ESys : byte
        {
            ErrLD
            , ResLD
            , LgOffSt
            , LgOffUs
            , RS_Off
            , CAN_Off
            , OneWr
            , AllChOff
            , rsRD
            , rsWT
            , eepERR
            , eepLC
            , svEx
            , svG
            , svF
            , svNS
        }

        private enum ESysadd : byte
        {
            LgMD
            , LgExEr
        }

        //===========================================================================
        //                  Convert to/from user-friendly form
        //===========================================================================

        public static string AssembleNames( string strFormula )
        {
            // Null input gives an empty string instead of an exception.
            if ( strFormula == null )
                return "";
            StringBuilder sb = new StringBuilder( strFormula );
            // The middle group is '.', which matches any single character, and the bit may have
            // one or two digits. "Rch1.8" gives cell 1 and bit 8, and becomes "G8:1".
            Regex r = new Regex( @"(Rch)(\d{1})(.)(\d{1,2})" );
            foreach ( Match match in r.Matches( strFormula ).Cast<Match>().Reverse() )
            {
                string s = match.ToString();
                int nCell = Int32.Parse( s.Substring( 3, 1 ) );
                byte nExpectedData = Byte.Parse( s.Substring( 5, s.Length - 5 ) );
                // Each match is replaced at its own position, working from the end of the text so
                // earlier positions from the original string stay valid.
                sb.Remove( match.Index, match.Length ).Insert( match.Index, String.Format( "G{0}:{1}", nExpectedData, nCell ) );
            }

            // Matches run on the original string, so text made by the first pass is not matched
            // again; "Sys.2" becomes "G2" wherever it occurs in sb. "Sysadd.1" is not caught here
            // because the character after "Sysa" is not a digit.
            Regex r2 = new Regex( @"(Sys.)(\d{1,2})" );
            foreach ( Match match in r2.Matches( strFormula ) )
            {
                string s = match.ToString();
                byte nExpectedData = Byte.Parse( s.Substring( 4, s.Length - 4 ) );
                sb.Replace( s, String.Format( "G{0}", nExpectedData ) );
            }

            // Only a single digit is taken, so "Sysadd.1" becomes "B1".
            Regex r3 = new Regex( @"(Sysadd.)(\d{1})" );
            foreach ( Match match in r3.Matches( strFormula ) )
            {
                string s = match.ToString();
                byte nExpectedData = Byte.Parse( s.Substring( 7, s.Length - 7 ) );
                sb.Replace( s, String.Format( "B{0}", nExpectedData ) );
            }

            return sb.ToString();
        }

        public static string DisassembleNames( string strFormula )
        {
            StringBuilder sb = new StringBuilder( strFormula );

            // The cell form is replaced before the bare G form. By the time the next loop meets
            // "G8" inside "G8:1", sb no longer contains it, because "G8:1" has already become
            // "Rch1.8".
            Regex r = new Regex( @"(G)(\d{1,2}):(\d{1})" );
            foreach ( Match match in r.Matches( strFormula ) )
            {
                string s = match.ToString();
                int nCell = Int32.Parse( s[s.Length - 1].ToString() );
                // The text between G and the colon, such as "8" from "G8:1", is numeric, so
                // Enum.Parse returns that number as the register value.
                LogicMatrix.ERch regType = ( LogicMatrix.ERch )Enum.Parse( typeof( LogicMatrix.ERch ), s.Substring( 1, s.Length - 3 ) );
                sb.Replace( s, String.Format( "Rch{0}.{1}", nCell, (byte)regType ) );
            }

            // Example: "G2" becomes "Sys.2".
            Regex r2 = new Regex( @"(G)(\d{1,2})" );
            foreach ( Match match in r2.Matches( strFormula ) )
            {
                string s = match.ToString();
                byte nExpectedData = Byte.Parse( s.Substring( 1, s.Length - 1 ) );
                sb.Replace( s, String.Format( "Sys.{0}", nExpectedData ) );
            }

            // Example: "B1" becomes "Sysadd.1". Two-digit forms such as "B12" are accepted here as
            // well.
            Regex r3 = new Regex( @"(B)(\d{1,2})" );
            foreach ( Match match in r3.Matches( strFormula ) )
            {
                string s = match.ToString();
                byte nExpectedData = Byte.Parse( s.Substring( 1, s.Length - 1 ) );
                sb.Replace( s, String.Format( "Sysadd.{0}", nExpectedData ) );
            }

            return sb.ToString();
        }
    }
}
