/*
 * Provides a modal settings dialog for a semi-automatic order mode. Callers set the int and bool
 * properties before showing the dialog and read them back after it closes; each property reads or
 * writes one control. CheckedChanged handlers enable or disable the inputs that depend on a
 * checkbox, and the Load handler applies the same rules once at startup. Load has to do this
 * because handlers only fire on a change, so a checkbox left at its default unchecked state never
 * disables its fields by itself. The OK button closes with DialogResult.OK after raising
 * ChangeStopMinusValue from 0 to 1, and Cancel closes without that step.
 */
namespace EvnoLix
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class FormSMSET : Form
	{
		private IContainer components;

		private Button buttonCancel;

		private Button buttonOk;

		private Label label1;

		private NumericUpDown numericUpDownTTLOrderEnter;

		private Label label2;

		private NumericUpDown numericUpDownEnterOrderTTL;

		private Label label3;

		private NumericUpDown numericUpDownEnterOrderPrStep;

		private Label label4;

		private NumericUpDown numericUpDownStartTake;

		private GroupBox groupBox1;

		private RadioButton radioButtonOrderStop;

		private RadioButton radioButtonCurPrStop;

		private Label label5;

		private CheckBox checkBoxStopMove;

		private NumericUpDown numericUpDownStopMoveStep;

		private CheckBox checkBoxStopMoveVisible;

		private GroupBox groupBox3;

		private NumericUpDown numericUpDownStopSpred;

		private Label label7;

		private CheckBox checkBoxStopIgnorEnabled;

		private GroupBox groupBox4;

		private GroupBox groupBox5;

		private NumericUpDown numericUpDownTakeSpred;

		private Label label8;

		private CheckBox checkBoxTakeIgnorEnabled;

		private NumericUpDown numericUpDownTotalStopValue;

		private Label label9;

		private CheckBox checkBoxTotalStopEnabled;

		private NumericUpDown numericUpDownTotalTakeValue;

		private Label label10;

		private CheckBox checkBoxTotalTakeEnabled;

		private GroupBox groupBox6;

		private NumericUpDown numericUpDownChangeTakeNewTake;

		/// <summary>
		/// Exposed as ChangeTakeValue, not under a name matching this field.
		/// </summary>
		private NumericUpDown numericUpDownChangeTakeStartValue;

		private Label label11;

		private Label label12;

		private CheckBox checkBoxChangeTake;

		/// <summary>
		/// Its Enabled follows checkBoxStopMove. Disabling it greys out every control it contains,
		/// so the whole stop-change section is usable only while the sliding stop checkbox is
		/// checked.
		/// </summary>
		private GroupBox groupBoxChangeStop;

		private NumericUpDown numericUpDownStopDizPrValue;

		private Label label14;

		/// <summary>
		/// Backs the ChangeStop property and toggles numericUpDownStopDizPrValue.
		/// </summary>
		private CheckBox checkBoxStopSkolzDizable;

		private NumericUpDown numericUpDownChangeTakeMax;

		private Label label15;

		private NumericUpDown numericUpDownChangeStopMinusValue;

		private Label label13;

		private CheckBox checkBoxChangeStopMinus;

		private NumericUpDown numericUpDownChangeStopMin;

		private Label label16;

		private NumericUpDown numericUpDownChangeStopMinusDecValue;

		private Label label17;

		private Button buttonHLP;

		/// <summary>
		/// The int properties below follow one pattern. The getter casts the control's decimal
		/// Value to int, and the setter converts back. Setting a value outside the control's
		/// Minimum..Maximum makes NumericUpDown throw ArgumentOutOfRangeException, so callers must
		/// respect each range. Here the range is 1..100000, so setting 0 throws.
		/// </summary>
		public int TTLOrderEnter
		{
			get
			{
				return (int)this.numericUpDownTTLOrderEnter.Value;
			}
			set
			{
				this.numericUpDownTTLOrderEnter.Value = (decimal)value;
			}
		}

		public int EnterOrderTTL
		{
			get
			{
				return (int)this.numericUpDownEnterOrderTTL.Value;
			}
			set
			{
				this.numericUpDownEnterOrderTTL.Value = (decimal)value;
			}
		}

		public int EnterOrderPrStep
		{
			get
			{
				return (int)this.numericUpDownEnterOrderPrStep.Value;
			}
			set
			{
				this.numericUpDownEnterOrderPrStep.Value = (decimal)value;
			}
		}

		/// <summary>
		/// Unlike most fields, this one accepts negatives: its Minimum decimal has the sign bit
		/// set, so the range is -1000000..100000.
		/// </summary>
		public int StartTake
		{
			get
			{
				return (int)this.numericUpDownStartTake.Value;
			}
			set
			{
				this.numericUpDownStartTake.Value = (decimal)value;
			}
		}

		/// <summary>
		/// StopOrder and StopCurPr share groupBox1, so the radio buttons are mutually exclusive.
		/// Setting one to true clears the other, but setting one to false does not check the other.
		/// Neither is checked by default, so both can read false if the caller sets neither.
		/// </summary>
		public bool StopOrder
		{
			get
			{
				return this.radioButtonOrderStop.Checked;
			}
			set
			{
				this.radioButtonOrderStop.Checked = value;
			}
		}

		public bool StopCurPr
		{
			get
			{
				return this.radioButtonCurPrStop.Checked;
			}
			set
			{
				this.radioButtonCurPrStop.Checked = value;
			}
		}

		public bool StopMove
		{
			get
			{
				return this.checkBoxStopMove.Checked;
			}
			set
			{
				this.checkBoxStopMove.Checked = value;
			}
		}

		public int StopMoveValue
		{
			get
			{
				return (int)this.numericUpDownStopMoveStep.Value;
			}
			set
			{
				this.numericUpDownStopMoveStep.Value = (decimal)value;
			}
		}

		public bool StopMoveVisible
		{
			get
			{
				return this.checkBoxStopMoveVisible.Checked;
			}
			set
			{
				this.checkBoxStopMoveVisible.Checked = value;
			}
		}

		public bool StopIgnorEnabled
		{
			get
			{
				return this.checkBoxStopIgnorEnabled.Checked;
			}
			set
			{
				this.checkBoxStopIgnorEnabled.Checked = value;
			}
		}

		public bool TakeIgnorEnabled
		{
			get
			{
				return this.checkBoxTakeIgnorEnabled.Checked;
			}
			set
			{
				this.checkBoxTakeIgnorEnabled.Checked = value;
			}
		}

		public int StopSpredValue
		{
			get
			{
				return (int)this.numericUpDownStopSpred.Value;
			}
			set
			{
				this.numericUpDownStopSpred.Value = (decimal)value;
			}
		}

		public int TakeSpredValue
		{
			get
			{
				return (int)this.numericUpDownTakeSpred.Value;
			}
			set
			{
				this.numericUpDownTakeSpred.Value = (decimal)value;
			}
		}

		public bool TotalStop
		{
			get
			{
				return this.checkBoxTotalStopEnabled.Checked;
			}
			set
			{
				this.checkBoxTotalStopEnabled.Checked = value;
			}
		}

		public int TotalStopValue
		{
			get
			{
				return (int)this.numericUpDownTotalStopValue.Value;
			}
			set
			{
				this.numericUpDownTotalStopValue.Value = (decimal)value;
			}
		}

		public bool TotalTake
		{
			get
			{
				return this.checkBoxTotalTakeEnabled.Checked;
			}
			set
			{
				this.checkBoxTotalTakeEnabled.Checked = value;
			}
		}

		public int TotalTakeValue
		{
			get
			{
				return (int)this.numericUpDownTotalTakeValue.Value;
			}
			set
			{
				this.numericUpDownTotalTakeValue.Value = (decimal)value;
			}
		}

		public bool ChangeTake
		{
			get
			{
				return this.checkBoxChangeTake.Checked;
			}
			set
			{
				this.checkBoxChangeTake.Checked = value;
			}
		}

		public int ChangeTakeValue
		{
			get
			{
				return (int)this.numericUpDownChangeTakeStartValue.Value;
			}
			set
			{
				this.numericUpDownChangeTakeStartValue.Value = (decimal)value;
			}
		}

		public int ChangeTakeNewTake
		{
			get
			{
				return (int)this.numericUpDownChangeTakeNewTake.Value;
			}
			set
			{
				this.numericUpDownChangeTakeNewTake.Value = (decimal)value;
			}
		}

		public int ChangeTakeMax
		{
			get
			{
				return (int)this.numericUpDownChangeTakeMax.Value;
			}
			set
			{
				this.numericUpDownChangeTakeMax.Value = (decimal)value;
			}
		}

		/// <summary>
		/// Reads and writes checkBoxStopSkolzDizable. Its dependent value is ChangeStopValue.
		/// </summary>
		public bool ChangeStop
		{
			get
			{
				return this.checkBoxStopSkolzDizable.Checked;
			}
			set
			{
				this.checkBoxStopSkolzDizable.Checked = value;
			}
		}

		public int ChangeStopValue
		{
			get
			{
				return (int)this.numericUpDownStopDizPrValue.Value;
			}
			set
			{
				this.numericUpDownStopDizPrValue.Value = (decimal)value;
			}
		}

		public bool ChangeStopMinus
		{
			get
			{
				return this.checkBoxChangeStopMinus.Checked;
			}
			set
			{
				this.checkBoxChangeStopMinus.Checked = value;
			}
		}

		/// <summary>
		/// The range is -100000..100000. buttonOk_Click changes a value of 0 to 1 before the dialog
		/// closes, so callers reading this after OK never see 0.
		/// </summary>
		public int ChangeStopMinusValue
		{
			get
			{
				return (int)this.numericUpDownChangeStopMinusValue.Value;
			}
			set
			{
				this.numericUpDownChangeStopMinusValue.Value = (decimal)value;
			}
		}

		public int ChangeStopMinusMin
		{
			get
			{
				return (int)this.numericUpDownChangeStopMin.Value;
			}
			set
			{
				this.numericUpDownChangeStopMin.Value = (decimal)value;
			}
		}

		public int ChangeStopMinusValueToDec
		{
			get
			{
				return (int)this.numericUpDownChangeStopMinusDecValue.Value;
			}
			set
			{
				this.numericUpDownChangeStopMinusDecValue.Value = (decimal)value;
			}
		}

		public FormSMSET()
		{
			this.ClientSize = new Size(base.Width - 10, base.Height - 36);
			// Creates the controls and attaches the event handlers. The properties dereference
			// these controls, so they only work after this call.
			this.InitializeComponent();
		}

		/// <summary>
		/// Enables the three take-change inputs together while the checkbox is checked.
		/// </summary>
		private void checkBoxChangeTake_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxChangeTake.Checked)
			{
				this.numericUpDownChangeTakeStartValue.Enabled = true;
				this.numericUpDownChangeTakeNewTake.Enabled = true;
				this.numericUpDownChangeTakeMax.Enabled = true;
			}
			else
			{
				this.numericUpDownChangeTakeStartValue.Enabled = false;
				this.numericUpDownChangeTakeNewTake.Enabled = false;
				this.numericUpDownChangeTakeMax.Enabled = false;
			}
		}

		/// <summary>
		/// Toggles the stop-ignore spread box, the total-stop checkbox and its value box together.
		/// </summary>
		private void checkBoxStopIgnorEnabled_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxStopIgnorEnabled.Checked)
			{
				this.numericUpDownStopSpred.Enabled = true;
				this.checkBoxTotalStopEnabled.Enabled = true;
				this.numericUpDownTotalStopValue.Enabled = true;
			}
			else
			{
				this.numericUpDownStopSpred.Enabled = false;
				this.checkBoxTotalStopEnabled.Enabled = false;
				this.numericUpDownTotalStopValue.Enabled = false;
			}
		}

		/// <summary>
		/// Toggles the group box along with the two sliding-stop inputs. This also disables or
		/// re-enables every nested control in groupBoxChangeStop, whatever their own Enabled values
		/// are.
		/// </summary>
		private void checkBoxStopMove_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxStopMove.Checked)
			{
				this.checkBoxStopMoveVisible.Enabled = true;
				this.numericUpDownStopMoveStep.Enabled = true;
				this.groupBoxChangeStop.Enabled = true;
			}
			else
			{
				this.checkBoxStopMoveVisible.Enabled = false;
				this.numericUpDownStopMoveStep.Enabled = false;
				this.groupBoxChangeStop.Enabled = false;
			}
		}

		private void checkBoxStopSkolzDizable_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxStopSkolzDizable.Checked)
			{
				this.numericUpDownStopDizPrValue.Enabled = true;
			}
			else
			{
				this.numericUpDownStopDizPrValue.Enabled = false;
			}
		}

		/// <summary>
		/// Mirrors checkBoxStopIgnorEnabled_CheckedChanged for the take-ignore controls.
		/// </summary>
		private void checkBoxTakeIgnorEnabled_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxTakeIgnorEnabled.Checked)
			{
				this.numericUpDownTakeSpred.Enabled = true;
				this.checkBoxTotalTakeEnabled.Enabled = true;
				this.numericUpDownTotalTakeValue.Enabled = true;
			}
			else
			{
				this.numericUpDownTakeSpred.Enabled = false;
				this.checkBoxTotalTakeEnabled.Enabled = false;
				this.numericUpDownTotalTakeValue.Enabled = false;
			}
		}

		private void checkBoxTotalStopEnabled_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxTotalStopEnabled.Checked)
			{
				this.numericUpDownTotalStopValue.Enabled = true;
			}
			else
			{
				this.numericUpDownTotalStopValue.Enabled = false;
			}
		}

		private void checkBoxTotalTakeEnabled_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxTotalTakeEnabled.Checked)
			{
				this.numericUpDownTotalTakeValue.Enabled = true;
			}
			else
			{
				this.numericUpDownTotalTakeValue.Enabled = false;
			}
		}

		/// <summary>
		/// Runs each handler's rule once for the state the caller set before showing the form. The
		/// order matters: the TotalTake and TotalStop blocks run after the Ignor blocks, so the
		/// final Enabled state of the two total value boxes follows their own checkbox. For
		/// example, with take-ignore checked and total-take unchecked, the value box is first
		/// enabled and then disabled.
		/// </summary>
		private void FormSMSET_Load(object sender, EventArgs e)
		{
			if (this.checkBoxStopMove.Checked)
			{
				this.checkBoxStopMoveVisible.Enabled = true;
				this.numericUpDownStopMoveStep.Enabled = true;
				this.groupBoxChangeStop.Enabled = true;
			}
			else
			{
				this.checkBoxStopMoveVisible.Enabled = false;
				this.numericUpDownStopMoveStep.Enabled = false;
				this.groupBoxChangeStop.Enabled = false;
			}
			if (this.checkBoxTakeIgnorEnabled.Checked)
			{
				this.numericUpDownTakeSpred.Enabled = true;
				this.checkBoxTotalTakeEnabled.Enabled = true;
				this.numericUpDownTotalTakeValue.Enabled = true;
			}
			else
			{
				this.numericUpDownTakeSpred.Enabled = false;
				this.checkBoxTotalTakeEnabled.Enabled = false;
				this.numericUpDownTotalTakeValue.Enabled = false;
			}
			if (this.checkBoxStopIgnorEnabled.Checked)
			{
				this.numericUpDownStopSpred.Enabled = true;
				this.checkBoxTotalStopEnabled.Enabled = true;
				this.numericUpDownTotalStopValue.Enabled = true;
			}
			else
			{
				this.numericUpDownStopSpred.Enabled = false;
				this.checkBoxTotalStopEnabled.Enabled = false;
				this.numericUpDownTotalStopValue.Enabled = false;
			}
			if (this.checkBoxStopSkolzDizable.Checked)
			{
				this.numericUpDownStopDizPrValue.Enabled = true;
			}
			else
			{
				this.numericUpDownStopDizPrValue.Enabled = false;
			}
			if (this.checkBoxTotalTakeEnabled.Checked)
			{
				this.numericUpDownTotalTakeValue.Enabled = true;
			}
			else
			{
				this.numericUpDownTotalTakeValue.Enabled = false;
			}
			if (this.checkBoxTotalStopEnabled.Checked)
			{
				this.numericUpDownTotalStopValue.Enabled = true;
			}
			else
			{
				this.numericUpDownTotalStopValue.Enabled = false;
			}
			// The last block returns early instead of using else, so its two branches never both
			// run.
			if (this.checkBoxChangeTake.Checked)
			{
				this.numericUpDownChangeTakeStartValue.Enabled = true;
				this.numericUpDownChangeTakeNewTake.Enabled = true;
				this.numericUpDownChangeTakeMax.Enabled = true;
				return;
			}
			this.numericUpDownChangeTakeStartValue.Enabled = false;
			this.numericUpDownChangeTakeNewTake.Enabled = false;
			this.numericUpDownChangeTakeMax.Enabled = false;
		}

		/// <summary>
		/// Opens the help file at a fixed topic. Any exception is swallowed, so a missing file or
		/// path leaves the dialog open without an error.
		/// </summary>
		private void buttonHLP_Click(object sender, EventArgs e)
		{
			try
			{
				Help.ShowHelp(this, "c:\\PrivodKurz\\manual.chm", HelpNavigator.TopicId, "906");
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The button's DialogResult is OK, so the form closes after this handler returns. Callers
		/// therefore read the adjusted value: 0 becomes 1, while -5 or 3 stay as they are. Cancel
		/// skips this, so the adjustment happens only on OK.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			if (this.ChangeStopMinusValue == 0)
			{
				this.ChangeStopMinusValue = 1;
			}
		}

		/// <summary>
		/// Releases the components container if it was created, then lets Form dispose the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Basic timing fields sit on the left, the stop group and the stop- and
		/// take-ignore groups in the middle, and the take-change and stop-change groups on the
		/// right, with OK, Cancel and Help below. BeginInit and EndInit bracket each NumericUpDown
		/// so Minimum, Maximum and Value can be assigned in any order without range errors.
		/// CheckedChanged handlers are attached here, so a property set after construction that
		/// changes a checkbox fires its handler immediately. The form is a fixed-size, top-most
		/// dialog with no control box, centred on its parent, and OK and Cancel carry the
		/// DialogResult values that close it.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCancel = new Button();
			this.buttonOk = new Button();
			this.numericUpDownTTLOrderEnter = new NumericUpDown();
			this.label1 = new Label();
			this.label2 = new Label();
			this.numericUpDownEnterOrderTTL = new NumericUpDown();
			this.label3 = new Label();
			this.numericUpDownEnterOrderPrStep = new NumericUpDown();
			this.label4 = new Label();
			this.numericUpDownStartTake = new NumericUpDown();
			this.groupBox1 = new GroupBox();
			this.checkBoxStopMoveVisible = new CheckBox();
			this.label5 = new Label();
			this.checkBoxStopMove = new CheckBox();
			this.numericUpDownStopMoveStep = new NumericUpDown();
			this.radioButtonOrderStop = new RadioButton();
			this.radioButtonCurPrStop = new RadioButton();
			this.groupBox3 = new GroupBox();
			this.numericUpDownTotalStopValue = new NumericUpDown();
			this.label9 = new Label();
			this.checkBoxTotalStopEnabled = new CheckBox();
			this.numericUpDownStopSpred = new NumericUpDown();
			this.label7 = new Label();
			this.checkBoxStopIgnorEnabled = new CheckBox();
			this.groupBox4 = new GroupBox();
			this.groupBox5 = new GroupBox();
			this.numericUpDownTotalTakeValue = new NumericUpDown();
			this.numericUpDownTakeSpred = new NumericUpDown();
			this.label10 = new Label();
			this.label8 = new Label();
			this.checkBoxTotalTakeEnabled = new CheckBox();
			this.checkBoxTakeIgnorEnabled = new CheckBox();
			this.groupBox6 = new GroupBox();
			this.numericUpDownChangeTakeMax = new NumericUpDown();
			this.label15 = new Label();
			this.numericUpDownChangeTakeNewTake = new NumericUpDown();
			this.numericUpDownChangeTakeStartValue = new NumericUpDown();
			this.label11 = new Label();
			this.label12 = new Label();
			this.checkBoxChangeTake = new CheckBox();
			this.groupBoxChangeStop = new GroupBox();
			this.numericUpDownChangeStopMinusDecValue = new NumericUpDown();
			this.label17 = new Label();
			this.numericUpDownChangeStopMin = new NumericUpDown();
			this.label16 = new Label();
			this.numericUpDownChangeStopMinusValue = new NumericUpDown();
			this.label13 = new Label();
			this.checkBoxChangeStopMinus = new CheckBox();
			this.numericUpDownStopDizPrValue = new NumericUpDown();
			this.label14 = new Label();
			this.checkBoxStopSkolzDizable = new CheckBox();
			this.buttonHLP = new Button();
			this.numericUpDownTTLOrderEnter.BeginInit();
			this.numericUpDownEnterOrderTTL.BeginInit();
			this.numericUpDownEnterOrderPrStep.BeginInit();
			this.numericUpDownStartTake.BeginInit();
			this.groupBox1.SuspendLayout();
			this.numericUpDownStopMoveStep.BeginInit();
			this.groupBox3.SuspendLayout();
			this.numericUpDownTotalStopValue.BeginInit();
			this.numericUpDownStopSpred.BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.numericUpDownTotalTakeValue.BeginInit();
			this.numericUpDownTakeSpred.BeginInit();
			this.groupBox6.SuspendLayout();
			this.numericUpDownChangeTakeMax.BeginInit();
			this.numericUpDownChangeTakeNewTake.BeginInit();
			this.numericUpDownChangeTakeStartValue.BeginInit();
			this.groupBoxChangeStop.SuspendLayout();
			this.numericUpDownChangeStopMinusDecValue.BeginInit();
			this.numericUpDownChangeStopMin.BeginInit();
			this.numericUpDownChangeStopMinusValue.BeginInit();
			this.numericUpDownStopDizPrValue.BeginInit();
			base.SuspendLayout();
			this.buttonCancel.Anchor = AnchorStyles.Bottom;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(234, 279);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 45;
			this.buttonCancel.Text = "Отмена";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonOk.Anchor = AnchorStyles.Bottom;
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(149, 279);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75, 23);
			this.buttonOk.TabIndex = 44;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			this.numericUpDownTTLOrderEnter.Location = new System.Drawing.Point(104, 18);
			this.numericUpDownTTLOrderEnter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownTTLOrderEnter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownTTLOrderEnter.Name = "numericUpDownTTLOrderEnter";
			this.numericUpDownTTLOrderEnter.Size = new Size(65, 20);
			this.numericUpDownTTLOrderEnter.TabIndex = 58;
			this.numericUpDownTTLOrderEnter.TabStop = false;
			this.numericUpDownTTLOrderEnter.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 13);
			this.label1.Name = "label1";
			this.label1.Size = new Size(93, 26);
			this.label1.TabIndex = 59;
			this.label1.Text = "Время ожидания\r\nввода заявки, с";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 42);
			this.label2.Name = "label2";
			this.label2.Size = new Size(93, 26);
			this.label2.TabIndex = 61;
			this.label2.Text = "Время ожидания\r\nиспол. заявки, с";
			this.numericUpDownEnterOrderTTL.Location = new System.Drawing.Point(104, 45);
			this.numericUpDownEnterOrderTTL.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownEnterOrderTTL.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownEnterOrderTTL.Name = "numericUpDownEnterOrderTTL";
			this.numericUpDownEnterOrderTTL.Size = new Size(65, 20);
			this.numericUpDownEnterOrderTTL.TabIndex = 60;
			this.numericUpDownEnterOrderTTL.TabStop = false;
			this.numericUpDownEnterOrderTTL.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 71);
			this.label3.Name = "label3";
			this.label3.Size = new Size(103, 26);
			this.label3.TabIndex = 63;
			this.label3.Text = "Отклонение цены, \r\nпункты";
			this.numericUpDownEnterOrderPrStep.Location = new System.Drawing.Point(104, 72);
			this.numericUpDownEnterOrderPrStep.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownEnterOrderPrStep.Name = "numericUpDownEnterOrderPrStep";
			this.numericUpDownEnterOrderPrStep.Size = new Size(65, 20);
			this.numericUpDownEnterOrderPrStep.TabIndex = 62;
			this.numericUpDownEnterOrderPrStep.TabStop = false;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 99);
			this.label4.Name = "label4";
			this.label4.Size = new Size(97, 26);
			this.label4.TabIndex = 65;
			this.label4.Text = "Старт Take Profit, \r\nпункты";
			this.numericUpDownStartTake.Location = new System.Drawing.Point(104, 99);
			this.numericUpDownStartTake.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownStartTake.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
			this.numericUpDownStartTake.Name = "numericUpDownStartTake";
			this.numericUpDownStartTake.Size = new Size(65, 20);
			this.numericUpDownStartTake.TabIndex = 64;
			this.numericUpDownStartTake.TabStop = false;
			this.groupBox1.Controls.Add(this.checkBoxStopMoveVisible);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.checkBoxStopMove);
			this.groupBox1.Controls.Add(this.numericUpDownStopMoveStep);
			this.groupBox1.Controls.Add(this.radioButtonOrderStop);
			this.groupBox1.Controls.Add(this.radioButtonCurPrStop);
			this.groupBox1.Location = new System.Drawing.Point(183, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(174, 129);
			this.groupBox1.TabIndex = 68;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "СТОП";
			this.checkBoxStopMoveVisible.AutoSize = true;
			this.checkBoxStopMoveVisible.Location = new System.Drawing.Point(5, 73);
			this.checkBoxStopMoveVisible.Name = "checkBoxStopMoveVisible";
			this.checkBoxStopMoveVisible.Size = new Size(153, 17);
			this.checkBoxStopMoveVisible.TabIndex = 72;
			this.checkBoxStopMoveVisible.Text = "Отображать скольжение";
			this.checkBoxStopMoveVisible.UseVisualStyleBackColor = true;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 94);
			this.label5.Name = "label5";
			this.label5.Size = new Size(76, 26);
			this.label5.TabIndex = 71;
			this.label5.Text = "Скольжение, \r\nпункты";
			this.checkBoxStopMove.AutoSize = true;
			this.checkBoxStopMove.Location = new System.Drawing.Point(5, 55);
			this.checkBoxStopMove.Name = "checkBoxStopMove";
			this.checkBoxStopMove.Size = new Size(116, 17);
			this.checkBoxStopMove.TabIndex = 64;
			this.checkBoxStopMove.Text = "Скользящий стоп";
			this.checkBoxStopMove.UseVisualStyleBackColor = true;
			this.checkBoxStopMove.CheckedChanged += new EventHandler(this.checkBoxStopMove_CheckedChanged);
			this.numericUpDownStopMoveStep.Location = new System.Drawing.Point(88, 97);
			this.numericUpDownStopMoveStep.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownStopMoveStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownStopMoveStep.Name = "numericUpDownStopMoveStep";
			this.numericUpDownStopMoveStep.Size = new Size(65, 20);
			this.numericUpDownStopMoveStep.TabIndex = 70;
			this.numericUpDownStopMoveStep.TabStop = false;
			this.numericUpDownStopMoveStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.radioButtonOrderStop.AutoSize = true;
			this.radioButtonOrderStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButtonOrderStop.Location = new System.Drawing.Point(5, 14);
			this.radioButtonOrderStop.Name = "radioButtonOrderStop";
			this.radioButtonOrderStop.Size = new Size(155, 17);
			this.radioButtonOrderStop.TabIndex = 62;
			this.radioButtonOrderStop.TabStop = true;
			this.radioButtonOrderStop.Text = "На основе цены в заявке";
			this.radioButtonOrderStop.UseVisualStyleBackColor = true;
			this.radioButtonCurPrStop.AutoSize = true;
			this.radioButtonCurPrStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButtonCurPrStop.Location = new System.Drawing.Point(5, 33);
			this.radioButtonCurPrStop.Name = "radioButtonCurPrStop";
			this.radioButtonCurPrStop.Size = new Size(153, 17);
			this.radioButtonCurPrStop.TabIndex = 63;
			this.radioButtonCurPrStop.TabStop = true;
			this.radioButtonCurPrStop.Text = "На основе текущей цены";
			this.radioButtonCurPrStop.UseVisualStyleBackColor = true;
			this.groupBox3.Controls.Add(this.numericUpDownTotalStopValue);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.checkBoxTotalStopEnabled);
			this.groupBox3.Controls.Add(this.numericUpDownStopSpred);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.checkBoxStopIgnorEnabled);
			this.groupBox3.Location = new System.Drawing.Point(183, 165);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(174, 108);
			this.groupBox3.TabIndex = 73;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Игнорирование СТОП";
			this.numericUpDownTotalStopValue.Location = new System.Drawing.Point(93, 79);
			this.numericUpDownTotalStopValue.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownTotalStopValue.Name = "numericUpDownTotalStopValue";
			this.numericUpDownTotalStopValue.Size = new Size(71, 20);
			this.numericUpDownTotalStopValue.TabIndex = 76;
			this.numericUpDownTotalStopValue.TabStop = false;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 76);
			this.label9.Name = "label9";
			this.label9.Size = new Size(61, 26);
			this.label9.TabIndex = 75;
			this.label9.Text = "Цена хуже\r\nна, пункты";
			this.checkBoxTotalStopEnabled.AutoSize = true;
			this.checkBoxTotalStopEnabled.Location = new System.Drawing.Point(11, 59);
			this.checkBoxTotalStopEnabled.Name = "checkBoxTotalStopEnabled";
			this.checkBoxTotalStopEnabled.Size = new Size(155, 17);
			this.checkBoxTotalStopEnabled.TabIndex = 74;
			this.checkBoxTotalStopEnabled.Text = "Не учитывать спред если";
			this.checkBoxTotalStopEnabled.UseVisualStyleBackColor = true;
			this.checkBoxTotalStopEnabled.CheckedChanged += new EventHandler(this.checkBoxTotalStopEnabled_CheckedChanged);
			this.numericUpDownStopSpred.Location = new System.Drawing.Point(93, 33);
			this.numericUpDownStopSpred.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownStopSpred.Name = "numericUpDownStopSpred";
			this.numericUpDownStopSpred.Size = new Size(71, 20);
			this.numericUpDownStopSpred.TabIndex = 73;
			this.numericUpDownStopSpred.TabStop = false;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 30);
			this.label7.Name = "label7";
			this.label7.Size = new Size(85, 26);
			this.label7.TabIndex = 73;
			this.label7.Text = "Спред больше, \r\nпункты";
			this.checkBoxStopIgnorEnabled.AutoSize = true;
			this.checkBoxStopIgnorEnabled.Location = new System.Drawing.Point(11, 14);
			this.checkBoxStopIgnorEnabled.Name = "checkBoxStopIgnorEnabled";
			this.checkBoxStopIgnorEnabled.Size = new Size(158, 17);
			this.checkBoxStopIgnorEnabled.TabIndex = 73;
			this.checkBoxStopIgnorEnabled.Text = "Игнорирование стоп если";
			this.checkBoxStopIgnorEnabled.UseVisualStyleBackColor = true;
			this.checkBoxStopIgnorEnabled.CheckedChanged += new EventHandler(this.checkBoxStopIgnorEnabled_CheckedChanged);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.numericUpDownTTLOrderEnter);
			this.groupBox4.Controls.Add(this.numericUpDownEnterOrderTTL);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.numericUpDownEnterOrderPrStep);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.numericUpDownStartTake);
			this.groupBox4.Location = new System.Drawing.Point(4, 36);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(174, 129);
			this.groupBox4.TabIndex = 74;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Основное";
			this.groupBox5.Controls.Add(this.numericUpDownTotalTakeValue);
			this.groupBox5.Controls.Add(this.numericUpDownTakeSpred);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.checkBoxTotalTakeEnabled);
			this.groupBox5.Controls.Add(this.checkBoxTakeIgnorEnabled);
			this.groupBox5.Location = new System.Drawing.Point(4, 165);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(174, 108);
			this.groupBox5.TabIndex = 74;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Игнорирование TAKE";
			this.numericUpDownTotalTakeValue.Location = new System.Drawing.Point(90, 79);
			this.numericUpDownTotalTakeValue.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownTotalTakeValue.Name = "numericUpDownTotalTakeValue";
			this.numericUpDownTotalTakeValue.Size = new Size(71, 20);
			this.numericUpDownTotalTakeValue.TabIndex = 79;
			this.numericUpDownTotalTakeValue.TabStop = false;
			this.numericUpDownTakeSpred.Location = new System.Drawing.Point(90, 33);
			this.numericUpDownTakeSpred.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownTakeSpred.Name = "numericUpDownTakeSpred";
			this.numericUpDownTakeSpred.Size = new Size(71, 20);
			this.numericUpDownTakeSpred.TabIndex = 73;
			this.numericUpDownTakeSpred.TabStop = false;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(5, 76);
			this.label10.Name = "label10";
			this.label10.Size = new Size(66, 26);
			this.label10.TabIndex = 78;
			this.label10.Text = "Цена лучше\r\nна, пункты";
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 30);
			this.label8.Name = "label8";
			this.label8.Size = new Size(85, 26);
			this.label8.TabIndex = 73;
			this.label8.Text = "Спред больше, \r\nпункты";
			this.checkBoxTotalTakeEnabled.AutoSize = true;
			this.checkBoxTotalTakeEnabled.Location = new System.Drawing.Point(8, 59);
			this.checkBoxTotalTakeEnabled.Name = "checkBoxTotalTakeEnabled";
			this.checkBoxTotalTakeEnabled.Size = new Size(155, 17);
			this.checkBoxTotalTakeEnabled.TabIndex = 77;
			this.checkBoxTotalTakeEnabled.Text = "Не учитывать спред если";
			this.checkBoxTotalTakeEnabled.UseVisualStyleBackColor = true;
			this.checkBoxTotalTakeEnabled.CheckedChanged += new EventHandler(this.checkBoxTotalTakeEnabled_CheckedChanged);
			this.checkBoxTakeIgnorEnabled.AutoSize = true;
			this.checkBoxTakeIgnorEnabled.Location = new System.Drawing.Point(8, 14);
			this.checkBoxTakeIgnorEnabled.Name = "checkBoxTakeIgnorEnabled";
			this.checkBoxTakeIgnorEnabled.Size = new Size(163, 17);
			this.checkBoxTakeIgnorEnabled.TabIndex = 73;
			this.checkBoxTakeIgnorEnabled.Text = "Игнорирование TAKE если";
			this.checkBoxTakeIgnorEnabled.UseVisualStyleBackColor = true;
			this.checkBoxTakeIgnorEnabled.CheckedChanged += new EventHandler(this.checkBoxTakeIgnorEnabled_CheckedChanged);
			this.groupBox6.Controls.Add(this.numericUpDownChangeTakeMax);
			this.groupBox6.Controls.Add(this.label15);
			this.groupBox6.Controls.Add(this.numericUpDownChangeTakeNewTake);
			this.groupBox6.Controls.Add(this.numericUpDownChangeTakeStartValue);
			this.groupBox6.Controls.Add(this.label11);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Controls.Add(this.checkBoxChangeTake);
			this.groupBox6.Location = new System.Drawing.Point(363, 2);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(174, 112);
			this.groupBox6.TabIndex = 80;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Изменение Take";
			this.numericUpDownChangeTakeMax.Location = new System.Drawing.Point(102, 87);
			this.numericUpDownChangeTakeMax.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownChangeTakeMax.Name = "numericUpDownChangeTakeMax";
			this.numericUpDownChangeTakeMax.Size = new Size(65, 20);
			this.numericUpDownChangeTakeMax.TabIndex = 81;
			this.numericUpDownChangeTakeMax.TabStop = false;
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(4, 89);
			this.label15.Name = "label15";
			this.label15.Size = new Size(69, 13);
			this.label15.TabIndex = 80;
			this.label15.Text = "Max, пункты";
			this.numericUpDownChangeTakeNewTake.Location = new System.Drawing.Point(102, 62);
			this.numericUpDownChangeTakeNewTake.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownChangeTakeNewTake.Name = "numericUpDownChangeTakeNewTake";
			this.numericUpDownChangeTakeNewTake.Size = new Size(65, 20);
			this.numericUpDownChangeTakeNewTake.TabIndex = 79;
			this.numericUpDownChangeTakeNewTake.TabStop = false;
			this.numericUpDownChangeTakeStartValue.Location = new System.Drawing.Point(102, 37);
			this.numericUpDownChangeTakeStartValue.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownChangeTakeStartValue.Name = "numericUpDownChangeTakeStartValue";
			this.numericUpDownChangeTakeStartValue.Size = new Size(65, 20);
			this.numericUpDownChangeTakeStartValue.TabIndex = 73;
			this.numericUpDownChangeTakeStartValue.TabStop = false;
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(3, 59);
			this.label11.Name = "label11";
			this.label11.Size = new Size(102, 26);
			this.label11.TabIndex = 78;
			this.label11.Text = "добав. к \"Сколь.\", \r\nпункты";
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 40);
			this.label12.Name = "label12";
			this.label12.Size = new Size(61, 13);
			this.label12.TabIndex = 73;
			this.label12.Text = "на, пункты";
			this.checkBoxChangeTake.AutoSize = true;
			this.checkBoxChangeTake.Location = new System.Drawing.Point(6, 11);
			this.checkBoxChangeTake.Name = "checkBoxChangeTake";
			this.checkBoxChangeTake.Size = new Size(148, 30);
			this.checkBoxChangeTake.TabIndex = 73;
			this.checkBoxChangeTake.Text = "При каждом улучшении \r\nцены";
			this.checkBoxChangeTake.UseVisualStyleBackColor = true;
			this.checkBoxChangeTake.CheckedChanged += new EventHandler(this.checkBoxChangeTake_CheckedChanged);
			this.groupBoxChangeStop.Controls.Add(this.numericUpDownChangeStopMinusDecValue);
			this.groupBoxChangeStop.Controls.Add(this.label17);
			this.groupBoxChangeStop.Controls.Add(this.numericUpDownChangeStopMin);
			this.groupBoxChangeStop.Controls.Add(this.label16);
			this.groupBoxChangeStop.Controls.Add(this.numericUpDownChangeStopMinusValue);
			this.groupBoxChangeStop.Controls.Add(this.label13);
			this.groupBoxChangeStop.Controls.Add(this.checkBoxChangeStopMinus);
			this.groupBoxChangeStop.Controls.Add(this.numericUpDownStopDizPrValue);
			this.groupBoxChangeStop.Controls.Add(this.label14);
			this.groupBoxChangeStop.Controls.Add(this.checkBoxStopSkolzDizable);
			this.groupBoxChangeStop.Location = new System.Drawing.Point(363, 115);
			this.groupBoxChangeStop.Name = "groupBoxChangeStop";
			this.groupBoxChangeStop.Size = new Size(174, 158);
			this.groupBoxChangeStop.TabIndex = 81;
			this.groupBoxChangeStop.TabStop = false;
			this.groupBoxChangeStop.Text = "Изменение СТОП";
			this.numericUpDownChangeStopMinusDecValue.Location = new System.Drawing.Point(103, 107);
			this.numericUpDownChangeStopMinusDecValue.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownChangeStopMinusDecValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownChangeStopMinusDecValue.Name = "numericUpDownChangeStopMinusDecValue";
			this.numericUpDownChangeStopMinusDecValue.Size = new Size(65, 20);
			this.numericUpDownChangeStopMinusDecValue.TabIndex = 85;
			this.numericUpDownChangeStopMinusDecValue.TabStop = false;
			this.numericUpDownChangeStopMinusDecValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 110);
			this.label17.Name = "label17";
			this.label17.Size = new Size(61, 13);
			this.label17.TabIndex = 84;
			this.label17.Text = "на, пункты";
			this.numericUpDownChangeStopMin.Location = new System.Drawing.Point(103, 132);
			this.numericUpDownChangeStopMin.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownChangeStopMin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownChangeStopMin.Name = "numericUpDownChangeStopMin";
			this.numericUpDownChangeStopMin.Size = new Size(65, 20);
			this.numericUpDownChangeStopMin.TabIndex = 83;
			this.numericUpDownChangeStopMin.TabStop = false;
			this.numericUpDownChangeStopMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(4, 134);
			this.label16.Name = "label16";
			this.label16.Size = new Size(66, 13);
			this.label16.TabIndex = 82;
			this.label16.Text = "Min, пункты";
			this.numericUpDownChangeStopMinusValue.Location = new System.Drawing.Point(103, 82);
			this.numericUpDownChangeStopMinusValue.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownChangeStopMinusValue.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
			this.numericUpDownChangeStopMinusValue.Name = "numericUpDownChangeStopMinusValue";
			this.numericUpDownChangeStopMinusValue.Size = new Size(65, 20);
			this.numericUpDownChangeStopMinusValue.TabIndex = 76;
			this.numericUpDownChangeStopMinusValue.TabStop = false;
			this.numericUpDownChangeStopMinusValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 76);
			this.label13.Name = "label13";
			this.label13.Size = new Size(61, 26);
			this.label13.TabIndex = 75;
			this.label13.Text = "цена хуже,\r\nпункты";
			this.checkBoxChangeStopMinus.AutoSize = true;
			this.checkBoxChangeStopMinus.Location = new System.Drawing.Point(7, 59);
			this.checkBoxChangeStopMinus.Name = "checkBoxChangeStopMinus";
			this.checkBoxChangeStopMinus.Size = new Size(127, 17);
			this.checkBoxChangeStopMinus.TabIndex = 74;
			this.checkBoxChangeStopMinus.Text = "Уменьш. стоп, если";
			this.checkBoxChangeStopMinus.UseVisualStyleBackColor = true;
			this.numericUpDownStopDizPrValue.Location = new System.Drawing.Point(102, 35);
			this.numericUpDownStopDizPrValue.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownStopDizPrValue.Name = "numericUpDownStopDizPrValue";
			this.numericUpDownStopDizPrValue.Size = new Size(65, 20);
			this.numericUpDownStopDizPrValue.TabIndex = 73;
			this.numericUpDownStopDizPrValue.TabStop = false;
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 29);
			this.label14.Name = "label14";
			this.label14.Size = new Size(69, 26);
			this.label14.TabIndex = 73;
			this.label14.Text = "Цена лучше \r\nна, пункты";
			this.checkBoxStopSkolzDizable.AutoSize = true;
			this.checkBoxStopSkolzDizable.Location = new System.Drawing.Point(6, 13);
			this.checkBoxStopSkolzDizable.Name = "checkBoxStopSkolzDizable";
			this.checkBoxStopSkolzDizable.Size = new Size(153, 17);
			this.checkBoxStopSkolzDizable.TabIndex = 73;
			this.checkBoxStopSkolzDizable.Text = "Откл. скольз. стоп если*";
			this.checkBoxStopSkolzDizable.UseVisualStyleBackColor = true;
			this.checkBoxStopSkolzDizable.CheckedChanged += new EventHandler(this.checkBoxStopSkolzDizable_CheckedChanged);
			this.buttonHLP.Location = new System.Drawing.Point(319, 279);
			this.buttonHLP.Name = "buttonHLP";
			this.buttonHLP.Size = new Size(75, 23);
			this.buttonHLP.TabIndex = 82;
			this.buttonHLP.Text = "Справка";
			this.buttonHLP.UseVisualStyleBackColor = true;
			this.buttonHLP.Click += new EventHandler(this.buttonHLP_Click);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(543, 311);
			this.ControlBox = false;
			base.Controls.Add(this.buttonHLP);
			base.Controls.Add(this.groupBoxChangeStop);
			base.Controls.Add(this.groupBox6);
			base.Controls.Add(this.groupBox5);
			base.Controls.Add(this.groupBox4);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonOk);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "FormSMSET";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Настройки Semi Auto";
			base.TopMost = true;
			base.Load += new EventHandler(this.FormSMSET_Load);
			this.numericUpDownTTLOrderEnter.EndInit();
			this.numericUpDownEnterOrderTTL.EndInit();
			this.numericUpDownEnterOrderPrStep.EndInit();
			this.numericUpDownStartTake.EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.numericUpDownStopMoveStep.EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.numericUpDownTotalStopValue.EndInit();
			this.numericUpDownStopSpred.EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.numericUpDownTotalTakeValue.EndInit();
			this.numericUpDownTakeSpred.EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.numericUpDownChangeTakeMax.EndInit();
			this.numericUpDownChangeTakeNewTake.EndInit();
			this.numericUpDownChangeTakeStartValue.EndInit();
			this.groupBoxChangeStop.ResumeLayout(false);
			this.groupBoxChangeStop.PerformLayout();
			this.numericUpDownChangeStopMinusDecValue.EndInit();
			this.numericUpDownChangeStopMin.EndInit();
			this.numericUpDownChangeStopMinusValue.EndInit();
			this.numericUpDownStopDizPrValue.EndInit();
			base.ResumeLayout(false);
		}
	}
}
