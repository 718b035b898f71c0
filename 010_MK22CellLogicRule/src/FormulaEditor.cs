using System;
using System.Windows.Forms;
using System.ComponentModel;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using MK22CellLogicRule.Compiler;
using MK22CellLogicRule.Properties;
using com.calitha.goldparser;

namespace MK22CellLogicRule
{
    public class FormulaEditor : UserControl, IDataGridViewEditingControl
    {
        private bool m_bValueChanged;
        private XmlParameter m_EditingParameter;
        private DataGridView m_dgvOwner;
        private int m_nRowIndex;
        LogicRuleParser m_Parser;


        public FormulaEditor()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because it uses richTextBoxInput. If Clear
            // raises TextChanged here, the handler sees empty text and leaves m_Parser, still
            // null, alone.
            ResetState();

            m_Parser = new LogicRuleParser("MK22CellLogicRule.Properties.Resources", "LogicRule");
            // Parse and token errors reach the user only through these handlers, which turn the
            // text red and set the error icon.
            m_Parser.SetParseErrorHandler(new LALRParser.ParseErrorHandler(ParseErrorEvent));
            m_Parser.SetTokenErrorHandler(new LALRParser.TokenErrorHandler(TokenErrorEvent));
        }

        #region IDataGridViewEditingControl Members
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        public DataGridView EditingControlDataGridView
        {
            get { return m_dgvOwner; }
            set { m_dgvOwner = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return m_EditingParameter; }
            // Resets first, so a value that is not an XmlParameter leaves an empty editor with no
            // parameter. Validated then writes nothing.
            set
            {
                ResetState();
                if (value is XmlParameter)
                {
                    m_EditingParameter = (XmlParameter)value;
                    byte[] arFormula = m_EditingParameter.Value as byte[];
                    if (arFormula != null)
                    {
                        // Reads exactly 16 words from bytes 0–31 in machine byte order, so the
                        // stored array must hold at least 32 bytes. Words after the end marker are
                        // read as well.
                        UInt16[] arInstructions = new UInt16[InstructionCodeGen.MAX_INSTRUCTION_NUM];                        
                        for (int nIndex = 0, nFormulaPos = 0; nIndex < arInstructions.Length; nIndex++, nFormulaPos += 2)
                        {                            
                            arInstructions[nIndex] = BitConverter.ToUInt16(arFormula, nFormulaPos);
                        }
                        Decompiler decompiler = new Decompiler();
                        decompiler.Decompile(arInstructions);
                        // Setting Text raises TextChanged, so the loaded formula is parsed at once
                        // and any error shows immediately.
                        richTextBoxInput.Text = LogicMatrix.AssembleNames( decompiler.Formula);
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
        /// Returning true claims every key, so arrows and similar keys stay in the text box instead
        /// of moving the grid selection.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            return true;
        }

        public Cursor EditingPanelCursor
        {
            get
            {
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

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Parsing here only gives feedback and the tree is discarded. ShowMessageError("") first
        /// resets the text to green, then parser handlers called during Parse can set it red again.
        /// </summary>
        private void richTextBoxInput_TextChanged(object sender, EventArgs e)
        {
            ClearError();
            this.ShowMessageError("");
            if (!String.IsNullOrEmpty(richTextBoxInput.Text))
                    m_Parser.Parse(richTextBoxInput.Text);
        }

        private void FormulaEditor_Validated(object sender, EventArgs e)
        {
            
            ClearError();
            // Becomes true only when a value is actually written. Parse failures and generator
            // exceptions leave both the parameter and this flag untouched.
            m_bValueChanged = false;
            if (null == m_EditingParameter)
            {
                return;
            }
            if (String.IsNullOrEmpty(richTextBoxInput.Text))
            {// Если строка пуста - чистим канал
                byte[] formula = new byte[InstructionCodeGen.MAX_INSTRUCTION_NUM * 2];
                m_EditingParameter.Value = formula;
                m_bValueChanged = true;
            }
            else
            {
                // When Parse returns null, nothing is written and the previous value stays.
                Expression expression = m_Parser.Parse(richTextBoxInput.Text);
                if (expression != null)
                {
                    try
                    {
                        ICodeGenerator generator = new InstructionCodeGen();
                        expression.Accept(generator);

                        UInt16[] arInstructions = ((InstructionCodeGen)generator).Instructions;
                        // The end marker, 31<<11 = 0xF800, goes in the word right after the last
                        // code word.
                        arInstructions[((InstructionCodeGen)generator).InstrNum] = (ushort)((ushort)ICodeGenerator.EAction.eEndOperation << (ushort)ICodeGenerator.EShift.eAction);
                        byte[] formula = new byte[InstructionCodeGen.MAX_INSTRUCTION_NUM * 2];

                        // Copies the code words plus the marker, two bytes each, and the rest of
                        // the 32 bytes stay zero. For example, three code words give InstrNum 3,
                        // the marker at word 3, and bytes 0–7 filled.
                        for (int nInstrPos = 0, nFormulaPos = 0; nInstrPos < ((InstructionCodeGen)generator).InstrNum + 1; nInstrPos++, nFormulaPos += 2)
                        {
                            Array.ConstrainedCopy(BitConverter.GetBytes(arInstructions[nInstrPos]), 0,
                                                  formula, nFormulaPos, 2);
                        }
                        m_EditingParameter.Value = formula;
                        m_bValueChanged = true;
                    }
                    catch (IndexOutOfRangeException indexEx)
                    {
                        MessageBox.Show(indexEx.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the editor to no parameter, unchanged, with empty green text. Called by the
        /// constructor and each time a new value is loaded.
        /// </summary>
        private void ResetState()
        {
            m_EditingParameter = (XmlParameter)null;
            m_bValueChanged = false;
            richTextBoxInput.Clear();
            richTextBoxInput.ForeColor = System.Drawing.Color.ForestGreen;
        }

        #region Parser Events
        private void TokenErrorEvent(LALRParser parser, TokenErrorEventArgs args)
        {
            ShowMessageError(String.Format(Resources.TokenError, args.Token));
        }

        void ParseErrorEvent(LALRParser parser, ParseErrorEventArgs args)
        {
            ShowMessageError(String.Format(Resources.ParseError, args.UnexpectedToken));
        }
        #endregion
        #region Output and Visualization Errors
        private void ShowMessageError(String strMessage)
        {
            // An empty message means no error: the text turns green, and ErrorProvider removes its
            // icon for an empty string.
            richTextBoxInput.ForeColor = strMessage == "" ? System.Drawing.Color.ForestGreen : System.Drawing.Color.Red;
            errorMsgProvider.SetError(richTextBoxInput, strMessage);
        }

        /// <summary>
        /// Colors only the token's span red. It then returns the caret and sets the insertion color
        /// back to green, so new typing is not red.
        /// </summary>
        private void HighlightError(TerminalToken token)
        {
            ClearError();
            int nOldPointerPos = richTextBoxInput.SelectionStart;
            richTextBoxInput.Select(token.Location.Position, token.Text.Length);
            richTextBoxInput.SelectionColor = System.Drawing.Color.Red;
            richTextBoxInput.Select(nOldPointerPos, 0);
            richTextBoxInput.SelectionColor = System.Drawing.Color.ForestGreen;
        }

        /// <summary>
        /// Recoloring through the selection moves the caret, so its position is saved and restored.
        /// The final ForeColor undoes any whole-box red set by ShowMessageError.
        /// </summary>
        private void ClearError()
        {
            var nPointerPos = richTextBoxInput.SelectionStart;
            richTextBoxInput.SelectAll();
            richTextBoxInput.SelectionColor = System.Drawing.Color.ForestGreen;
            richTextBoxInput.Select(nPointerPos, 0);
            richTextBoxInput.SelectionColor = System.Drawing.Color.ForestGreen;
            richTextBoxInput.ForeColor = System.Drawing.Color.ForestGreen;
        }
        #endregion
        #region Designer
        private IContainer components = null;
        private System.Windows.Forms.RichTextBox richTextBoxInput;
        private System.Windows.Forms.ErrorProvider errorMsgProvider;
        private System.Windows.Forms.Panel panel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTextBoxInput = new System.Windows.Forms.RichTextBox();
            this.errorMsgProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorMsgProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBoxInput
            // 
            this.richTextBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxInput.DetectUrls = false;
            this.richTextBoxInput.EnableAutoDragDrop = true;
            this.richTextBoxInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.richTextBoxInput.Location = new System.Drawing.Point(1, 1);
            this.richTextBoxInput.Margin = new System.Windows.Forms.Padding(1);
            this.richTextBoxInput.Multiline = false;
            this.richTextBoxInput.Name = "richTextBoxInput";
            this.richTextBoxInput.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBoxInput.Size = new System.Drawing.Size(231, 23);
            this.richTextBoxInput.TabIndex = 0;
            this.richTextBoxInput.Text = "";
            this.richTextBoxInput.WordWrap = false;
            this.richTextBoxInput.TextChanged += new System.EventHandler(this.richTextBoxInput_TextChanged);
            // 
            // errorMsgProvider
            // 
            this.errorMsgProvider.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(233, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(17, 25);
            this.panel1.TabIndex = 1;
            // 
            // FormulaEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.richTextBoxInput);
            this.Name = "FormulaEditor";
            this.Size = new System.Drawing.Size(250, 25);
            this.Validated += new System.EventHandler(this.FormulaEditor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.errorMsgProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }

    [CellTypeName("MK22CellLogicRule")]
    public class DataGridViewFormulaCell : DataGridViewTextBoxCell, IParameterEditor
    {
        public DataGridViewFormulaCell()
            : base()
        {
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell puts a text box of its own in place of EditType's control (its
            // DataGridViewCell part only checks), so there the text box part is left out.
            if (null == Type.GetType("Mono.Runtime"))
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid has already created the FormulaEditor named by EditType. The raw
            // XmlParameter is passed, not formatted text, so the editor can read the bytes.
            FormulaEditor cell = this.DataGridView.EditingControl as FormulaEditor;
            XmlParameter param = (XmlParameter)this.GetValue(rowIndex);
            cell.EditingControlFormattedValue = param;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            XmlParameter param = value as XmlParameter;
            if (ReferenceEquals(null, param))
            {
                return "";
            }
            // A null value shows as empty text; a changed parameter is tinted so unsaved edits stand out.
            cellStyle.BackColor = param.IsValueChanged?System.Drawing.Color.LightSteelBlue: System.Drawing.SystemColors.Window;
            return GetFormula(param);
        }

        public override System.Type EditType
        {
            get
            {
               return typeof(FormulaEditor);
            }
        }
        public override System.Type ValueType
        {
            get
            {
                return typeof(XmlParameter);
            }
        }

        /// <summary>
        /// Gives the same text the grid shows, for callers outside the grid, or empty text when the
        /// cell has no value.
        /// </summary>
        String IParameterEditor.GetText()
        {
            if(ReferenceEquals(null, Value))
            {
                return "";
            }
            else
            {
                return GetFormula(this.Value as XmlParameter);
            }
        }
        /// <summary>
        /// A Value that is not a byte array is shown through its ToString. A byte array is read as
        /// 16 words exactly as in the editor, so it also needs 32 bytes.
        /// </summary>
        private String GetFormula(XmlParameter parameter)
        {
            if(ReferenceEquals(null, parameter))
            {
                throw new NullReferenceException();
            }
            byte[] arFormula = parameter.Value as byte[];
            if(ReferenceEquals(null, arFormula))
            {
                return parameter.ToString();
            }
            else
            {
                UInt16[] arInstructions = new UInt16[InstructionCodeGen.MAX_INSTRUCTION_NUM];
                for (int nIndex = 0, nFormulaPos = 0; nIndex < arInstructions.Length; nIndex++, nFormulaPos += 2)
                {
                    arInstructions[nIndex] = BitConverter.ToUInt16(arFormula, nFormulaPos);
                }
                Decompiler decompiler = new Decompiler();
                decompiler.Decompile(arInstructions);
                return LogicMatrix.AssembleNames(decompiler.Formula);
            }
        }
    }
}
