/*
 * Converts between stored operand notation and user-facing names. AssembleNames turns "RchN.M"
 * into N followed by the ERch name for M, "Sys.M" into the ESys name, and "Sysadd.M" into the
 * ESysadd name; DisassembleNames does the reverse. Enum positions are the operand numbers, so
 * reordering or inserting members changes which name maps to which stored operand.
 */
using System.Text.RegularExpressions;
using System.Text;
using MK22CellLogicRule.Properties;
using System;

namespace MK22CellLogicRule
{
    static class LogicMatrix
    {// Сборка имен для пользователя
        private enum ERch : byte
        {
            ChO = 0,
            SeH,
            SeL,
            ChE,
            Op1,
            Op2,
            Op3,
            Op4,
            Dst,
            Dust,
            Mf,
            Ms,
            Mst,
            Mr,
            Mw,
            Mnp
        }
        private enum ESys : byte
        {
            ErrLD = 0,
            ResLD,
            LgOffSt,
            LgOffUs,
            RS_Off,
            CAN_Off,
            OneWr,
            AllChOff,
            rsRD,
            rsWT,
            eepERR,
            eepLC,
            svEx,
            svG,
            svF,
            svNS
        }
        private enum ESysadd : byte
        {
            LgMD,
            LgExEr
        }

        public static string AssembleNames(string strFormula)
        {
            if (strFormula == null)
                return "";
            StringBuilder sbTempFormula = new StringBuilder(strFormula);
            // Example: "Rch2.4" yields index 2 and data 4, so it becomes "2Op1". A data number
            // with no ERch member gives a null name, which String.Format prints as empty, leaving
            // just the digit.
            Regex reStruct = new Regex(@"(Rch)(\d{1})(.)(\d{1,2})");
            // Matches are found in the unchanged input, so nShift tracks how much the builder has
            // grown or shrunk before each match. Turning "Rch2.4" into "2Op1" moves later text
            // back by 2.
            int nShift = 0;
            foreach (Match mcTemp in reStruct.Matches(strFormula))
            {
                string strMatch = mcTemp.ToString();
                int nIndex = Int32.Parse(strMatch.Substring(3, 1));
                byte cData = Byte.Parse(strMatch.Substring(5, strMatch.Length - 5));
                int nLength = sbTempFormula.Length;
                sbTempFormula.Remove(mcTemp.Index + nShift, mcTemp.Length).Insert(mcTemp.Index + nShift, String.Format("{0}{1}", nIndex, Enum.GetName(typeof(ERch), cData)));
                nShift += sbTempFormula.Length - nLength;
            }

            // Замена "Sys.8" на Enum.GetName.
            strFormula = sbTempFormula.ToString();
            nShift = 0;
            // Although "." matches any character, "Sysadd.0" is not caught here, because "Sysa" is
            // followed by a letter, not a digit. Example: "Sys.8" becomes "rsRD".
            reStruct = new Regex(@"(Sys.)(\d{1,2})");
            foreach (Match mcTemp in reStruct.Matches(strFormula))
            {
                string strMatch = mcTemp.ToString();
                byte cData = Byte.Parse(strMatch.Substring(4, strMatch.Length - 4));
                int nLength = sbTempFormula.Length;
                sbTempFormula.Remove(mcTemp.Index + nShift, mcTemp.Length).Insert(mcTemp.Index + nShift, Enum.GetName(typeof(ESys), cData));
                nShift += sbTempFormula.Length - nLength;
            }

            // Замена "Sysadd.0" на Enum.GetName.
            reStruct = new Regex(@"(Sysadd.)(\d{1})");
            // Matches come from the text before the Sys pass, but Replace works on the whole
            // builder by value, so shifted positions do not matter. "Sysadd.0" becomes "LgMD".
            foreach (Match mcTemp in reStruct.Matches(strFormula))
            {
                string strMatch = mcTemp.ToString();
                byte cData = Byte.Parse(strMatch.Substring(7, strMatch.Length - 7));
                sbTempFormula.Replace(strMatch, Enum.GetName(typeof(ESysadd), cData));
            }

            return sbTempFormula.ToString();
        }

        public static string DisassembleNames(string strFormula)
        {
            StringBuilder sbTempFormula = new StringBuilder(strFormula);
            string[] arNames = Enum.GetNames(typeof(ESys));
            byte cNum = 0;
            for (int nIndex = 0; nIndex < arNames.Length; nIndex++)
            {
                string strName = arNames[nIndex];
                cNum = (byte)Enum.Parse(typeof(ESys), strName);
                // Plain replacement across the whole text: "rsRD" becomes "Sys.8". System names
                // are converted before channel names, and the channel regexes then scan that
                // intermediate text.
                sbTempFormula.Replace(strName, String.Format("Sys.{0}", cNum));
            }
            arNames = Enum.GetNames(typeof(ESysadd));
            for (int nIndex = 0; nIndex < arNames.Length; nIndex++)
            {
                string strName = arNames[nIndex];
                cNum = (byte)Enum.Parse(typeof(ESysadd), strName);
                sbTempFormula.Replace(strName, String.Format("Sysadd.{0}", cNum));
            }
            strFormula = sbTempFormula.ToString();
            arNames = Enum.GetNames(typeof(ERch));
            for (int nIndex = 0; nIndex < arNames.Length; nIndex++)
            {
                string strName = arNames[nIndex];
                Regex reStruct = new Regex(@"(\d{1})(" + strName + ")");
                foreach (Match mcTemp in reStruct.Matches(strFormula))
                {
                    // Ms comes before Mst in ERch, so "2Mst" would otherwise match as "2Ms" plus a
                    // stray "t". It is skipped here, and the Mst pass later turns "2Mst" into
                    // "Rch2.12".
                    if (strName == "Ms" && strFormula.Length-1 >= mcTemp.Index + 3 && strFormula[mcTemp.Index + 3].ToString() == "t") 
                    {
                        continue;
                    }
                         string strMatch = mcTemp.ToString();
                         int nNum = int.Parse(strMatch[0].ToString());
                         cNum = (byte)Enum.Parse(typeof(ERch), strMatch.Substring(1));
                         // Match positions come from the buffer after the system names are replaced;
                         // later channel replacements only lengthen it, so the start index never
                         // passes the operand.
                         sbTempFormula.Replace(strMatch, String.Format("Rch{0}.{1}", nNum, cNum), mcTemp.Index, sbTempFormula.Length - mcTemp.Index);
                }                
            }
            return sbTempFormula.ToString();
        }
    }    
}
