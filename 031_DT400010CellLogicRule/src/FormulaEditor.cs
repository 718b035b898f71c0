using System;
using System.Drawing;
using System.Windows.Forms;

using com.calitha.goldparser;

using com.calitha.commons;

using Calvotro.ModuleConfigurator.XmlProfileProvider;
using DT400_010_CellLogicRule.Compiler;

namespace DT400_010_CellLogicRule
{
	public partial class FormulaEditor : UserControl, IDataGridViewEditingControl
	{
		private bool m_bValueChanged;
		private XmlParameter m_EditingParameter;

		private DataGridView m_dgvOwner;
		private int m_nRowIndex;

		/// <summary>
		/// One parser per editor, built from the embedded grammar table, with both error events
		/// wired to this control.
		/// </summary>
		private LogicRuleParser m_Parser;

		public FormulaEditor()
		{
			InitializeComponent();

			// Runs before m_Parser exists; the text-change handler parses only non-empty text, so
			// clearing the box needs no parser.
			ResetState();

			m_Parser = new LogicRuleParser("DT400_010_CellLogicRule.Properties.Resources", "LogicRule");
			m_Parser.SetParseErrorHandler(ParseErrorEvent);
			m_Parser.SetTokenErrorHandler(TokenErrorEvent);
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			// don't change anything here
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
				return m_EditingParameter;
			}
			set
			{
				// Drops the previous row's parameter and text first. A value that is not an
				// XmlParameter leaves the editor empty, and Validated then returns without
				// writing.
				ResetState();

				if (value is XmlParameter)
				{
					m_EditingParameter = (XmlParameter)value;

					byte[] aBuffer = m_EditingParameter.Value as byte[];
					if (null != aBuffer)
					{
						ushort[] aRule = new ushort[ICodeInterpretator.MAX_INSTRUCTION_NUM];
						for (int nIndex = 0, nInstrNum = 0; nInstrNum < aRule.Length; nInstrNum++, nIndex += 2)
						{
							aRule[nInstrNum] = BitConverter.ToUInt16(aBuffer, nIndex);
						}

                        Decompiler dec = new Decompiler();
						dec.Decompile(aRule);

						richTextBoxInput.Text = dec.Formula;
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

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			// Claiming every key keeps arrows and similar keys in the text box instead of letting
			// them move the grid's current cell.
			return true;
		}

		public Cursor EditingPanelCursor
		{
			get
			{
				return Cursor;
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return m_EditingParameter;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
		}

		public bool RepositionEditingControlOnValueChange
		{
			get
			{
				return false;
			}
		}


		private void richTextBoxInput_TextChanged(object sender, EventArgs e)
		{
			// Clears the old colouring and message so that only errors in the current text remain.
			ClearError();
			ShowMessageError("");

            if (!String.IsNullOrEmpty(richTextBoxInput.Text))
            {
				// The result is discarded; the call is made only for the error events it raises.
				m_Parser.Parse(richTextBoxInput.Text);
            }
		}

		private void FormulaEditor_Validated(object sender, EventArgs e)
		{
			ClearError();
			// The flag stays false unless a new value is written below.
			m_bValueChanged = false;

			if (null == m_EditingParameter)
			{
				return;
			}

			if (String.IsNullOrEmpty(richTextBoxInput.Text))
			{
				// Empty text stores a zero-filled buffer of 14 words.
				byte[] aNewValue = new byte[ICodeInterpretator.MAX_INSTRUCTION_NUM * 2];

				m_EditingParameter.Value = aNewValue;

				m_bValueChanged = true;
            }
            else
            {

                // A null result leaves the parameter unchanged; its errors were already shown
                // while typing.
                Expression ast = m_Parser.Parse(richTextBoxInput.Text);

				if (!Object.ReferenceEquals(null, ast))
				{
					// On any exception the message is shown and the parameter keeps its old bytes.
					try
					{
						InstructionCodeGen oCodeGen = new InstructionCodeGen();
						ast.Accept(oCodeGen);

						ushort[] aRule = oCodeGen.Instructions;

						// Writes eEndOperation (31 << 11 = 0xF800) right after the last generated
						// word.
						aRule[oCodeGen.InstrNum] = (int)ICodeInterpretator.EAction.eEndOperation << (int)ICodeInterpretator.EShift.eAction;

						byte[] aNewValue = new byte[ICodeInterpretator.MAX_INSTRUCTION_NUM * 2];

						// Copies the generated words plus the end word. For example, three
						// instructions fill bytes 0 to 7, and bytes 8 to 27 stay zero.
						for (int nIndex = 0, nInstrNum = 0; nInstrNum < oCodeGen.InstrNum + 1; nInstrNum++, nIndex += 2)
						{
							Array.ConstrainedCopy(BitConverter.GetBytes(aRule[nInstrNum]), 0, aNewValue, nIndex, 2);
						}

						m_EditingParameter.Value = aNewValue;
						m_bValueChanged = true;
					}
					catch (IndexOutOfRangeException err)
					{
						MessageBox.Show(err.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					catch (Exception err)
					{
						MessageBox.Show(err.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		private void ResetState()
		{
			m_EditingParameter = null;
			m_bValueChanged = false;
			richTextBoxInput.Clear();
			richTextBoxInput.ForeColor = Color.ForestGreen;
		}

		private void TokenErrorEvent(LALRParser parser, TokenErrorEventArgs args)
		{
			ShowMessageError(String.Format(Properties.Resources.TokenError, args.Token));
			HighlightError(args.Token);
		}

		private void ParseErrorEvent(LALRParser parser, ParseErrorEventArgs args)
		{
			ShowMessageError(String.Format(Properties.Resources.ParseError, args.UnexpectedToken));
			HighlightError(args.UnexpectedToken);
		}

		private void ShowMessageError(string strMessage)
		{
			errorMsgProvider.SetError(richTextBoxInput, strMessage);
		}

		/// <summary>
		/// ClearError comes first so that only the latest error is shown in red. The caret is then
		/// restored; new text turns green by ClearError on the next change (colouring the caret
		/// right after a red range at the end of the text breaks the repaint of the next BackSpace
		/// under Mono).
		/// </summary>
		private void HighlightError(TerminalToken token)
		{
			ClearError();

			int nSel = richTextBoxInput.SelectionStart;
			// The token's Location.Position is used as a character offset, so the selection covers
			// just the offending token.
			richTextBoxInput.Select(token.Location.Position, token.Text.Length);
			richTextBoxInput.SelectionColor = Color.Red;
			richTextBoxInput.Select(nSel, 0);
		}

		private void ClearError()
		{
			int nSel = richTextBoxInput.SelectionStart;
			richTextBoxInput.SelectAll();
			richTextBoxInput.SelectionColor = Color.ForestGreen;
			richTextBoxInput.Select(nSel, 0);
			// Setting the colour again on the empty selection makes text typed at the caret green
			// too.
			richTextBoxInput.SelectionColor = Color.ForestGreen;
		}

	}
}
