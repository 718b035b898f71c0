/*
 * Grid editing control for a logic formula stored as instruction words in an XmlParameter. When
 * the grid sets the value, the stored bytes are turned back into text; every text change is parsed
 * only to show token and parse errors, and on validation the text is parsed again, compiled with
 * InstructionCodeGen and written back as a 32-byte buffer with a stop word after the last
 * instruction. A parse failure or an exception during compilation leaves the parameter unchanged,
 * and EditingControlValueChanged is true only after a successful write.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using NLog;

using Calvotro.ModuleConfigurator.XmlProfileProvider;
using System.Security.Permissions;
using System.Security;

using com.calitha.goldparser;
using MK73CellLogicRule.Compiler;

namespace MK73CellLogicRule
{
    public partial class FormulaEditor : UserControl, IDataGridViewEditingControl
    {
        public FormulaEditor()
        {
            InitializeComponent();
            ResetState();
            // The grammar is loaded by name from the project resources, and both error handlers
            // feed ShowMessageError, which sets the error icon and red text.
            m_Parser = new LogicRuleParser("MK73CellLogicRule.Properties.Resources", "LogicRule");
            m_Parser.SetParseErrorHandler(new LALRParser.ParseErrorHandler(ParseErrorEvent));
            m_Parser.SetTokenErrorHandler(new LALRParser.TokenErrorHandler(TokenErrorEvent));
        }

        #region IDataGridViewEditingControl Members

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // dataGridViewCellStyle - This parameter is not used in this example.
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return m_dgvOwner;
            }
            set
            {
                m_dgvOwner = value;
            }
        }

        public object EditingControlFormattedValue
        {
            get
            {
                // Returns the parameter object, not the text; the text reaches the parameter only
                // in FormulaEditor_Validated.
                return m_EditingParameter;
            }

            // ResetState runs first, so a value that is not an XmlParameter leaves the editor
            // empty with no parameter, and FormulaEditor_Validated then writes nothing.
            set
            {
                ResetState();
                // Here is the entry point for DataGridView
                if (value is XmlParameter)
                {
                    m_EditingParameter = (XmlParameter)value;

                    byte[] byBuffer = (m_EditingParameter.Value as byte[]);
                    if (null != byBuffer)
                    {
                        ushort[] usBuffer = new ushort[16];

                        for (int index = 0, i = 0; i < usBuffer.Length; i++)
                        {
                            usBuffer[i] = BitConverter.ToUInt16(byBuffer, index);
                            index += sizeof(ushort);
                        }

                        Decompiler Dcmpl = new Decompiler();
                        Dcmpl.Decompile(usBuffer);
                        // Setting the text raises TextChanged, so the loaded formula is parsed at
                        // once and any error is shown.
                        richTextBoxInput.Text = LogicMatrix.AssembleNames(Dcmpl.Formula);
                    }
                }
            }
        }


        public int EditingControlRowIndex
        {
            get
            {
                return m_nRowIndex;
            }

            set
            {
                m_nRowIndex = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return m_bValueChanged;
            }

            set
            {
                m_bValueChanged = value;
            }
        }

        /// <summary>
        /// Returning true keeps every key, arrows included, in the text box instead of letting the
        /// grid use it for navigation.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // keyData - This parameter is not used in this example.
            // dataGridViewWantsInputKey - This parameter is not used in this example.
            return true;
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }


        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // context - This parameter is not used in this example.
            return m_EditingParameter;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // selectAll - This parameter is not used in this example.
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Clears old highlighting and the error icon, then parses only for its error callbacks;
        /// the tree returned here is discarded.
        /// </summary>
        private void richTextBoxInput_TextChanged(object sender, EventArgs e)
        {
            ClearError();
            ShowMessageError("");

            if (!string.IsNullOrEmpty(richTextBoxInput.Text))
            {
                m_Parser.Parse(richTextBoxInput.Text);
            }
        }

        private void FormulaEditor_Validated(object sender, EventArgs e)
        {
            ClearError();
            m_bValueChanged = false;

            if (null == m_EditingParameter)
            {
                return;
            }

            // An empty formula is stored as 32 zero bytes, that is 16 words with action eNoAction
            // and no operand.
            if (string.IsNullOrEmpty(richTextBoxInput.Text))
            {
                byte[] byBuff = new byte[2 * ICodeInterpretator.MAX_INSTRUCTION_NUM];
                m_EditingParameter.Value = byBuff;
                m_bValueChanged = true;
            }
            else
            {
                Expression expression = m_Parser.Parse(richTextBoxInput.Text);
                // Null means the parser rejected the text; the parameter keeps its old value and
                // m_bValueChanged stays false.
                if (null != expression)
                {
                    try
                    {
                        // generate binary buffer
                        InstructionCodeGen codeGenerator = new InstructionCodeGen();
                        expression.Accept(codeGenerator);
                        ushort[] usBuf = codeGenerator.Instructions;
                        // stop command
                        usBuf[codeGenerator.InstrNum] = 0x7C00;
                        byte[] byBuff = new byte[2 * ICodeInterpretator.MAX_INSTRUCTION_NUM];
                        int index = 0;

                        StringBuilder sbInfo = new StringBuilder();
                        sbInfo.AppendLine();
                        sbInfo.Append(string.Format("ParameterName: {0}", m_EditingParameter.Name));
                        // Copies the emitted words plus the stop word, leaving later bytes 0. The
                        // log shows each word in 4-bit groups, e.g. the stop word as 0111 1100
                        // 0000 0000.
                        for (int i = 0; i < codeGenerator.InstrNum + 1; i++)
                        {
                            Array.ConstrainedCopy(BitConverter.GetBytes(usBuf[i]), 0, byBuff, index, sizeof(ushort));
                            index += sizeof(ushort);

                            sbInfo.AppendLine();
                            sbInfo.Append(string.Format("\tCommand {0}: ", i + 1));
                            string strCmd = Convert.ToString(usBuf[i], 2).PadLeft(sizeof(ushort) * 8, '0');
                            for (int j = 0; j < 16; j += 4)
                            {
                                sbInfo.Append(strCmd.Substring(j, 4) + " ");
                            }
                        }
                        Debug.WriteLine(sbInfo);
                        // write logging information
                        logger.Info(sbInfo);

                        m_EditingParameter.Value = byBuff;
                        m_bValueChanged = true;
                    }
                    catch (IndexOutOfRangeException exc)
                    {
                        MessageBox.Show(exc.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Called from the constructor and for every new value; Clear can raise TextChanged, which
        /// with empty text only resets colours and the error icon.
        /// </summary>
        private void ResetState()
        {
            m_EditingParameter = null;
            m_bValueChanged = false;
            richTextBoxInput.Clear();
            richTextBoxInput.ForeColor = Color.ForestGreen;
        }

        private void TokenErrorEvent(LALRParser parser, TokenErrorEventArgs args)
        {
            ShowMessageError(string.Format(Properties.Resources.TokenError, args.Token));
        }

        private void ParseErrorEvent(LALRParser parser, ParseErrorEventArgs args)
        {
            ShowMessageError(string.Format(Properties.Resources.ParseError, args.UnexpectedToken));
        }

        private void ShowMessageError(string strMessage)
        {
            richTextBoxInput.ForeColor = (strMessage == "") ? Color.ForestGreen : Color.Red;
            errorMsgProvider.SetError(richTextBoxInput, strMessage);
        }

        /// <summary>
        /// Colours the token red by selecting its Location.Position for its text length, then
        /// restores the caret and sets the typing colour back to green.
        /// </summary>
        private void HighlightError(TerminalToken token)
        {
            ClearError();

            // save cursor position
            int selStart = richTextBoxInput.SelectionStart;
            // select error token
            richTextBoxInput.Select(token.Location.Position, token.Text.Length);
            // highlight error
            richTextBoxInput.SelectionColor = Color.Red;
            // restore cursor position
            richTextBoxInput.Select(selStart, 0);
            richTextBoxInput.SelectionColor = Color.ForestGreen;
        }

        /// <summary>
        /// Recolours all text green through a full selection, then restores the caret; setting
        /// SelectionColor on the empty selection keeps newly typed text green.
        /// </summary>
        private void ClearError()
        {
            // save cursor position
            int selStart = richTextBoxInput.SelectionStart;
            // select all text
            richTextBoxInput.SelectAll();
            // clear highlight error
            richTextBoxInput.SelectionColor = Color.ForestGreen;
            // restore cursor position
            richTextBoxInput.Select(selStart, 0);
            richTextBoxInput.SelectionColor = Color.ForestGreen;
            richTextBoxInput.ForeColor = Color.ForestGreen;
        }

        #region Member Data

        /// <summary>
        /// Set true only after FormulaEditor_Validated stores a new buffer, and reset at the start
        /// of every validation.
        /// </summary>
        private bool m_bValueChanged;
        /// <summary>
        /// Edited in place: FormulaEditor_Validated assigns Value on this same object.
        /// </summary>
        private XmlParameter m_EditingParameter;
        private DataGridView m_dgvOwner;
        private int m_nRowIndex;
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// One parser serves both the live check in TextChanged and the final parse in
        /// FormulaEditor_Validated.
        /// </summary>
        private LogicRuleParser m_Parser;
        #endregion Member Data

    }
}//namespace MK73CellLogicRule
