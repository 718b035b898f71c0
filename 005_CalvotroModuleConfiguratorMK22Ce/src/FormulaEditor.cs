using System;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression;
using com.calitha.goldparser;

namespace Calvotro.ModuleConfigurator.MK22CellFormula
{
	public partial class FormulaEditor : UserControl, IDataGridViewEditingControl
	{
		#region Attributes
		/// <summary>
		/// Validated sets it only after a new array is stored; ResetState and the start of each
		/// validation clear it.
		/// </summary>
		private bool m_bValueChanged;
		/// <summary>
		/// Null until the grid hands in an XmlParameter; while it is null, Validated stores
		/// nothing.
		/// </summary>
		private XmlParameter m_EditingParameter;
		private DataGridView m_dgvOwner;
		private int m_nRowIndex;
		/// <summary>
		/// Shared by the live check and by Validated; Constants are read right after Parse, so they
		/// belong to the text just parsed.
		/// </summary>
		private MyParser m_Parser;
		#endregion
		
		#region Constructors
		public FormulaEditor()
		{
			InitializeComponent();
			ResetState();
			m_Parser = new MyParser(@"Calvotro.ModuleConfigurator.MK22CellFormula.Properties.Resources", "MathExpression");
			m_Parser.setParseErrorHandler(this.ParseErrorEvent);
			m_Parser.setTokenErrorHandler(this.TokenErrorEvent);
		}
		#endregion

		#region IDataGridViewEditingControl implementation
		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
		}

		public DataGridView EditingControlDataGridView {
			get {
				return m_dgvOwner;
			}
			set {
				m_dgvOwner = value;
			}
		}

		public object EditingControlFormattedValue {
			get {
				return m_EditingParameter;
			}
			set {
				// Clears the text and the previous parameter first, so any non-XmlParameter value
				// leaves an empty editor with nothing to write back.
				ResetState();

				if (value is XmlParameter) {
					m_EditingParameter = (XmlParameter)value;
					
					// Restore string
					byte[] code = m_EditingParameter.Value as byte[];
					if (!ReferenceEquals(null, code)) {
						ushort[] instr = new ushort[32];
						float[] consts = new float[8];

						int sourceIndex = 0;
						for (int destIndex = 0; destIndex < 8; destIndex++) {
							consts[destIndex] = BitConverter.ToSingle(code, sourceIndex);
							sourceIndex += 4;
						}
						for (int destIndex = 0; destIndex < 32; destIndex++) {
							instr[destIndex] = BitConverter.ToUInt16(code, sourceIndex);
							sourceIndex += 2;
						}
						
						Decompiler decompiller = new Decompiler();
						decompiller.Decompile(instr, consts);
						// Setting Text raises TextChanged, so the rebuilt formula is checked and
						// coloured like typed input.
						richTextBoxInput.Text = decompiller.Formula;
					}
				}
			}
		}

		public int EditingControlRowIndex {
			get {
				return m_nRowIndex;
			}
			set {
				m_nRowIndex = value;
			}
		}

		public bool EditingControlValueChanged {
			get {
				return m_bValueChanged;
			}
			set {
				m_bValueChanged = value;
			}
		}
		
		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			// Claims every key, so arrows, Home and End move the caret inside the formula instead
			// of moving the grid to another cell.
			return true;
		}

		public Cursor EditingPanelCursor {
			get {
				return this.Cursor;
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return m_EditingParameter;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
		}
		

		public bool RepositionEditingControlOnValueChange {
			get {
				return false;
			}
		}
		
		#endregion
		#region Event handlers
		// Verifying math expression by parse it
		private void richTextBoxInput_TextChanged(object sender, EventArgs e)
		{
			ClearError();
			ShowMessageError(String.Empty);
			try {
				// The tree is discarded; parsing here only lets the error handlers mark bad input.
				if (!String.IsNullOrEmpty(richTextBoxInput.Text)) {
					Expression tree = m_Parser.Parse(richTextBoxInput.Text);
				}
			}
			catch(ConstantOverflowException exc) {
				// An overflowing constant arrives as an exception instead; its token is selected
				// and the message is shown.
				richTextBoxInput.Select(exc.Token.Location.Position, exc.Token.Text.Length);
				ShowMessageError(exc.Message);
			}
		}
		
		
		private void FormulaEditor_Validated(object sender, EventArgs e)
		{
			ClearError();
			// Reset first, so a failed parse or a code generation error leaves the flag false and
			// Value unchanged.
			m_bValueChanged = false;

			if (ReferenceEquals(null, m_EditingParameter)) {
				return;
			}

			if (String.IsNullOrEmpty(richTextBoxInput.Text)) {
				byte[] strFormula = new byte[96];
				m_EditingParameter.Value = strFormula;
				m_bValueChanged = true;
			}
			else {
				Expression tree = m_Parser.Parse(richTextBoxInput.Text);
				if (!ReferenceEquals(null, tree)) {
					try {
						InstructionCodeGen codeGen = new InstructionCodeGen();
						tree.Accept(codeGen);

						// Append end code to sequence of instructions
						ushort[] instructions = codeGen.Instructions;
						// InstrNum is at most 31, so the end code always fits the 32-word array; a
						// two-instruction formula gets it at index 2.
						instructions[codeGen.InstrNum] = (byte)ICodeInterpretator.EAction.eEndOperation;

						// Pack constants and instructions into byte array
						float[] constants = m_Parser.Constants;
						// Constants fill from byte 0 and instructions from byte 32; at most 32
						// words, including the end code, end by byte 95.
						byte[] strFormula = new byte[96];
						int destIndex = 0;
						for (int constIndex = 0; constIndex < constants.Length; constIndex++) {
							Array.ConstrainedCopy(BitConverter.GetBytes(constants[constIndex]), 0,
								strFormula, destIndex, 4);
							destIndex += 4;
						}
						destIndex = 32;
						for (int instrIndex = 0; instrIndex < codeGen.InstrNum + 1; instrIndex++) {
							Array.ConstrainedCopy(BitConverter.GetBytes(instructions[instrIndex]), 0,
								strFormula, destIndex, 2);
							destIndex += 2;
						}

						m_EditingParameter.Value = strFormula;
						m_bValueChanged = true;
					}
					catch (IndexOutOfRangeException exc) {
						MessageBox.Show(exc.Message, Properties.Resources.Error,
						                MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		
		#endregion
		
		#region	Private methods
		
		// Reinitialise all members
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
		
		
		private void HighlightError(TerminalToken token)
		{
			ClearError();
			// The caret is restored after colouring so typing continues at the same position; new
			// text turns green by ClearError on the next change (colouring the caret right after a
			// red range at the end of the text breaks the repaint of the next BackSpace under Mono).
			int oldSelection = richTextBoxInput.SelectionStart;
			richTextBoxInput.Select(token.Location.Position, token.Text.Length);
			richTextBoxInput.SelectionColor = Color.Red;
			richTextBoxInput.Select(oldSelection, 0);
		}
		
		
		private void ClearError()
		{
			// Recolours the whole text, then the empty selection at the caret, so text typed next
			// is green too.
			int oldSelection = richTextBoxInput.SelectionStart;
			richTextBoxInput.SelectAll();
			richTextBoxInput.SelectionColor = Color.ForestGreen;
			richTextBoxInput.Select(oldSelection, 0);
			richTextBoxInput.SelectionColor = Color.ForestGreen;
		}
		#endregion
	}
}
