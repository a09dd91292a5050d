/*
 * Implements a fixed-size settings dialog for up to ten instrument rows (identifier, weight,
 * on/off switch), plus volume filters, opacity, a time value, a refresh interval and triad
 * grouping. Field initialization loads SettingsInd before the constructor body runs, and the
 * constructor copies the first fund's row data, cutoffs and triad flag into the controls. It then
 * disables the inputs of switched-off rows. Public properties convert control values to int, long
 * or bool, and the check boxes keep their rows' inputs enabled or disabled as they change. On OK
 * the ten weights are turned into whole percentages and the dialog stays open while two enabled
 * rows share an identifier.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Настройки сводной таблицы
    /// </summary>
    public class FormNastSvodSet : Form
    {
        /// <summary>
        /// Код элемента
        /// </summary>
        public const string hlpCod = "503";
        /// <summary>
        /// End
        /// </summary>
        public bool endSV = false;
        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components = null;

        private Button buttonCancel;

        private Button buttonOk;

        /// <summary>
        /// Public so the owner can reach it directly; InitializeComponent limits it to
        /// -100000000..100000000, and its label gives the unit as seconds.
        /// </summary>
        public NumericUpDown numericUpDownTime;

        private Label label2;

        /// <summary>
        /// Each ID box forces typed letters to upper case and accepts at most 12 characters;
        /// buttonOk_Click compares the ten boxes by exact string equality.
        /// </summary>
        public TextBox textBoxID1;

        public TextBox textBoxID2;

        public TextBox textBoxID3;

        public TextBox textBoxID4;

        public TextBox textBoxID5;

        public TextBox textBoxID6;

        public TextBox textBoxID7;

        public TextBox textBoxID8;

        public TextBox textBoxID9;

        public TextBox textBoxID10;

        /// <summary>
        /// Row switch; its CheckedChanged handler enables or disables the matching ID box and
        /// weight box together.
        /// </summary>
        private CheckBox checkBoxEn2;

        private CheckBox checkBoxEn3;

        private CheckBox checkBoxEn4;

        private CheckBox checkBoxEn5;

        private CheckBox checkBoxEn6;

        private CheckBox checkBoxEn7;

        private CheckBox checkBoxEn8;

        private CheckBox checkBoxEn9;

        private CheckBox checkBoxEn10;

        private Label label12;

        private Label label13;

        private Label label14;

        private Label label15;

        private Label label16;

        private Label label17;

        private Label label18;

        private Label label19;

        private Label label20;

        private Label label21;

        /// <summary>
        /// Row weight; Minimum is set to 1 and Maximum keeps the NumericUpDown default of 100, so
        /// every row adds at least 1 to SumPer.
        /// </summary>
        public NumericUpDown numericUpDownPer1;

        public NumericUpDown numericUpDownPer2;

        public NumericUpDown numericUpDownPer3;

        public NumericUpDown numericUpDownPer4;

        public NumericUpDown numericUpDownPer5;

        public NumericUpDown numericUpDownPer6;

        public NumericUpDown numericUpDownPer7;

        public NumericUpDown numericUpDownPer8;

        public NumericUpDown numericUpDownPer9;

        public NumericUpDown numericUpDownPer10;

        private GroupBox groupBox1;

        private Label label22;

        private Label label23;

        /// <summary>
        /// Opacity slider limited to 0..50 by InitializeComponent, starting at 1; NastOpacity reads
        /// and writes it.
        /// </summary>
        private TrackBar trackBarOpac;

        private GroupBox groupBox4;

        private CheckBox checkBoxOtsBigEnabled;

        /// <summary>
        /// Upper volume cutoff, paired with checkBoxOtsBigEnabled; its Minimum stays at the default
        /// 0.
        /// </summary>
        public NumericUpDown numericUpDownOtsekatBig;

        private Label label24;

        /// <summary>
        /// Lower volume cutoff, limited to -100000000..100000000.
        /// </summary>
        public NumericUpDown numericUpDownOtsekat;

        private Label label25;

        private Label label26;

        private Label label27;

        private Label label28;

        private Label label29;

        private Label label30;

        private Label label31;

        private Label label32;

        private Label label33;

        private Label label34;

        private Label label35;

        private GroupBox groupBox3;

        private GroupBox groupBox2;

        private CheckBox checkBoxEn1;

        private CheckBox checkBoxTriad;

        /// <summary>
        /// Refresh interval; its label gives the unit as milliseconds.
        /// </summary>
        public NumericUpDown numericUpDownRefresh;

        private Label label6;

        private Button buttonHLP;

        private Label labelALM;

        /// <summary>
        /// Field initializers run before the constructor body, so si is already loaded when the
        /// constructor reads si.Funds[0].
        /// </summary>
        public SettingsInd si = SettingsInd.Load();

        public FormNastSvodSet()
        {
            this.ClientSize = new Size(this.Width - 10, this.Height - 36);
            // Every control field is null until this call, so all control access in the
            // constructor must come after it.
            this.InitializeComponent();

            // Only the first entry of Funds is used; the list must hold at least one element or
            // indexing throws.
            this.textBoxID1.Text = si.Funds[0].NastSvodID1;
            this.textBoxID2.Text = si.Funds[0].NastSvodID2;
            this.textBoxID3.Text = si.Funds[0].NastSvodID3;
            this.textBoxID4.Text = si.Funds[0].NastSvodID4;
            this.textBoxID5.Text = si.Funds[0].NastSvodID5;
            this.textBoxID6.Text = si.Funds[0].NastSvodID6;
            this.textBoxID7.Text = si.Funds[0].NastSvodID7;
            this.textBoxID8.Text = si.Funds[0].NastSvodID8;
            this.textBoxID9.Text = si.Funds[0].NastSvodID9;
            this.textBoxID10.Text = si.Funds[0].NastSvodID10;

            // CheckedChanged handlers are already wired, so setting a box to true raises its
            // handler and enables the row. Setting false on a box that starts unchecked raises no
            // event.
            this.checkBoxEn1.Checked = si.Funds[0].IdEnab1;
            this.checkBoxEn2.Checked = si.Funds[0].IdEnab2;
            this.checkBoxEn3.Checked = si.Funds[0].IdEnab3;
            this.checkBoxEn4.Checked = si.Funds[0].IdEnab4;
            this.checkBoxEn5.Checked = si.Funds[0].IdEnab5;
            this.checkBoxEn6.Checked = si.Funds[0].IdEnab6;
            this.checkBoxEn7.Checked = si.Funds[0].IdEnab7;
            this.checkBoxEn8.Checked = si.Funds[0].IdEnab8;
            this.checkBoxEn9.Checked = si.Funds[0].IdEnab9;
            this.checkBoxEn10.Checked = si.Funds[0].IdEnab10;

            // The NumericUpDown.Value setter throws ArgumentOutOfRangeException for a stored value
            // outside -100000000..100000000.
            this.NastSvodOtsekat = si.Funds[0].NastSvodOtsekat;

            // Объем сделки
            this.NastOtsekatBig = si.Funds[0].NastrSvodOtsekatBig;
            // Only the flag is stored; the upper cutoff box stays usable whether the flag is on or
            // off.
            this.NastOtsekatBigEnabled = si.Funds[0].NastrSvodOtsBig;

            // Разделять триады
            this.Triad = si.Funds[0].NastrSvodTriad;


            // Needed because rows whose box stays unchecked never raise CheckedChanged, so their
            // controls would otherwise remain enabled. The ten blocks that follow repeat this for
            // each row.
            if (!this.checkBoxEn1.Checked)
            {
                this.textBoxID1.Enabled = false;
                this.numericUpDownPer1.Enabled = false;
            }

            if (!this.checkBoxEn2.Checked)
            {
                this.textBoxID2.Enabled = false;
                this.numericUpDownPer2.Enabled = false;
            }

            if (!this.checkBoxEn3.Checked)
            {
                this.textBoxID3.Enabled = false;
                this.numericUpDownPer3.Enabled = false;
            }

            if (!this.checkBoxEn4.Checked)
            {
                this.textBoxID4.Enabled = false;
                this.numericUpDownPer4.Enabled = false;
            }

            if (!this.checkBoxEn5.Checked)
            {
                this.textBoxID5.Enabled = false;
                this.numericUpDownPer5.Enabled = false;
            }

            if (!this.checkBoxEn6.Checked)
            {
                this.textBoxID6.Enabled = false;
                this.numericUpDownPer6.Enabled = false;
            }

            if (!this.checkBoxEn7.Checked)
            {
                this.textBoxID7.Enabled = false;
                this.numericUpDownPer7.Enabled = false;
            }

            if (!this.checkBoxEn8.Checked)
            {
                this.textBoxID8.Enabled = false;
                this.numericUpDownPer8.Enabled = false;
            }

            if (!this.checkBoxEn9.Checked)
            {
                this.textBoxID9.Enabled = false;
                this.numericUpDownPer9.Enabled = false;
            }

            if (!this.checkBoxEn10.Checked)
            {
                this.textBoxID10.Enabled = false;
                this.numericUpDownPer10.Enabled = false;
            }
        }

        /// <summary>
        /// Отсечка визуального уровня сделок
        /// </summary>
        public int NastSvodOtsekat
        {
            get
            {
                // The decimal is truncated by the cast; with no decimal places configured, the
                // value is already whole.
                return (int)this.numericUpDownOtsekat.Value;
            }
            set
            {
                this.numericUpDownOtsekat.Value = value;
            }
        }

        /// <summary>
        /// Прозрачность
        /// </summary>
        public int NastOpacity
        {
            get
            {
                return this.trackBarOpac.Value;
            }
            set
            {
                // TrackBar.Value throws ArgumentOutOfRangeException for values outside 0..50.
                this.trackBarOpac.Value = value;
            }
        }

        /// <summary>
        /// Время обновления
        /// </summary>
        public int NastSvodTime
        {
            // The constructor does not set this value, so the box keeps its designer default
            // unless the property is assigned.
            get
            {
                return (int)this.numericUpDownTime.Value;
            }
            set
            {
                this.numericUpDownTime.Value = value;
            }
        }

        /// <summary>
        /// Разделять триады
        /// </summary>
        public bool Triad
        {
            get
            {
                return checkBoxTriad.Checked;
            }
            set
            {
                // Assigning here has no effect on other controls; the flag is only read back
                // through the getter.
                this.checkBoxTriad.Checked = value;
            }
        }


        /// <summary>
        /// Обновление
        /// </summary>
        public int RefreshX
        {
            get
            {
                return (int)this.numericUpDownRefresh.Value;
            }
            // Like NastSvodTime, this is not filled by the constructor; the setter throws outside
            // -100000000..100000000.
            set
            {
                this.numericUpDownRefresh.Value = value;
            }
        }

        /// <summary>
        /// buttonCancel already carries DialogResult.Cancel, which closes the modal dialog; this
        /// handler only records the cancel in endSV.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.endSV = true;
        }

        /// <summary>
        /// Sum of all ten weights from the last OK press, disabled rows included; it is at least 10
        /// because each weight is at least 1.
        /// </summary>
        public int SumPer;
        /// <summary>
        /// Holds only the first row's unrounded share before it is rounded into Pe1.
        /// </summary>
        public double PerTMP;
        /// <summary>
        /// Проценты
        /// </summary>
        public int Pe1;
        /// <summary>
        /// Pe2 through Pe10 hold the rounded shares of rows 2 to 10, computed the same way as Pe1.
        /// </summary>
        public int Pe2;
        public int Pe3;
        public int Pe4;
        public int Pe5;
        public int Pe6;
        public int Pe7;
        public int Pe8;
        public int Pe9;
        public int Pe10;

        /// <summary>
        /// The setter changes the check box, which raises CheckedChanged when the value differs and
        /// so toggles the row's inputs as well.
        /// </summary>
        public bool IdEnab1
        {
            get
            {
                return checkBoxEn1.Checked;
            }
            set
            {
                this.checkBoxEn1.Checked = value;
            }
        }

        public bool IdEnab2
        {
            get
            {
                return checkBoxEn2.Checked;
            }
            set
            {
                this.checkBoxEn2.Checked = value;
            }
        }

        public bool IdEnab3
        {
            get
            {
                return checkBoxEn3.Checked;
            }
            set
            {
                this.checkBoxEn3.Checked = value;
            }
        }

        public bool IdEnab4
        {
            get
            {
                return checkBoxEn4.Checked;
            }
            set
            {
                this.checkBoxEn4.Checked = value;
            }
        }

        public bool IdEnab5
        {
            get
            {
                return checkBoxEn5.Checked;
            }
            set
            {
                this.checkBoxEn5.Checked = value;
            }
        }

        public bool IdEnab6
        {
            get
            {
                return checkBoxEn6.Checked;
            }
            set
            {
                this.checkBoxEn6.Checked = value;
            }
        }

        public bool IdEnab7
        {
            get
            {
                return checkBoxEn7.Checked;
            }
            set
            {
                this.checkBoxEn7.Checked = value;
            }
        }

        public bool IdEnab8
        {
            get
            {
                return checkBoxEn8.Checked;
            }
            set
            {
                this.checkBoxEn8.Checked = value;
            }
        }

        public bool IdEnab9
        {
            get
            {
                return checkBoxEn9.Checked;
            }
            set
            {
                this.checkBoxEn9.Checked = value;
            }
        }

        public bool IdEnab10
        {
            get
            {
                return checkBoxEn10.Checked;
            }
            set
            {
                this.checkBoxEn10.Checked = value;
            }
        }

        /// <summary>
        /// Percent1 to Percent10 expose the raw weights; each setter throws outside 1..100.
        /// </summary>
        public int Percent1
        {
            get
            {
                return (int)this.numericUpDownPer1.Value;
            }
            set
            {
                this.numericUpDownPer1.Value = value;
            }
        }

        public int Percent2
        {
            get
            {
                return (int)this.numericUpDownPer2.Value;
            }
            set
            {
                this.numericUpDownPer2.Value = value;
            }
        }

        public int Percent3
        {
            get
            {
                return (int)this.numericUpDownPer3.Value;
            }
            set
            {
                this.numericUpDownPer3.Value = value;
            }
        }

        public int Percent4
        {
            get
            {
                return (int)this.numericUpDownPer4.Value;
            }
            set
            {
                this.numericUpDownPer4.Value = value;
            }
        }

        public int Percent5
        {
            get
            {
                return (int)this.numericUpDownPer5.Value;
            }
            set
            {
                this.numericUpDownPer5.Value = value;
            }
        }
        
        public int Percent6
        {
            get
            {
                return (int)this.numericUpDownPer6.Value;
            }
            set
            {
                this.numericUpDownPer6.Value = value;
            }
        }

        public int Percent7
        {
            get
            {
                return (int)this.numericUpDownPer7.Value;
            }
            set
            {
                this.numericUpDownPer7.Value = value;
            }
        }

        public int Percent8
        {
            get
            {
                return (int)this.numericUpDownPer8.Value;
            }
            set
            {
                this.numericUpDownPer8.Value = value;
            }
        }

        public int Percent9
        {
            get
            {
                return (int)this.numericUpDownPer9.Value;
            }
            set
            {
                this.numericUpDownPer9.Value = value;
            }
        }
        
        public int Percent10
        {
            get
            {
                return (int)this.numericUpDownPer10.Value;
            }
            set
            {
                this.numericUpDownPer10.Value = value;
            }
        }


        /// <summary>
        /// Button.OnClick copies buttonOk's DialogResult.OK to the form before raising Click, so
        /// resetting DialogResult to None in this handler keeps the dialog open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Weights of disabled rows are summed too. Example: 50, 30, 20 and seven rows at 1
            // give SumPer 107.
            SumPer = Percent1 + Percent2 + Percent3 + Percent4 + Percent5 + Percent6 + Percent7 + Percent8 + Percent9 + Percent10;
            // The double cast avoids integer division, which would give 0 for any weight below
            // SumPer. With 50 of 107 this gives 46.73.
            PerTMP = ((double)Percent1 / SumPer) * 100;
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 46.73 becomes
            // 47. In the 107 example the rows give 47, 28, 19 and seven 1s, totalling 101, so the
            // shares need not add up to 100.
            Pe1 = Convert.ToInt32(PerTMP);
            Pe2 = Convert.ToInt32(((double)Percent2 / SumPer) * 100);
            Pe3 = Convert.ToInt32(((double)Percent3 / SumPer) * 100);
            Pe4 = Convert.ToInt32(((double)Percent4 / SumPer) * 100);
            Pe5 = Convert.ToInt32(((double)Percent5 / SumPer) * 100);
            Pe6 = Convert.ToInt32(((double)Percent6 / SumPer) * 100);
            Pe7 = Convert.ToInt32(((double)Percent7 / SumPer) * 100);
            Pe8 = Convert.ToInt32(((double)Percent8 / SumPer) * 100);
            Pe9 = Convert.ToInt32(((double)Percent9 / SumPer) * 100);
            Pe10 = Convert.ToInt32(((double)Percent10 / SumPer) * 100);

            string[] ar = new string[10];
            // OK is assumed first and withdrawn below if a duplicate is found; the percentages
            // above are kept either way.
            this.DialogResult = DialogResult.OK;

            //Проверка на повторение инструментов
            ar[0] = this.textBoxID1.Text;
            ar[1] = this.textBoxID2.Text;
            ar[2] = this.textBoxID3.Text;
            ar[3] = this.textBoxID4.Text;
            ar[4] = this.textBoxID5.Text;
            ar[5] = this.textBoxID6.Text;
            ar[6] = this.textBoxID7.Text;
            ar[7] = this.textBoxID8.Text;
            ar[8] = this.textBoxID9.Text;
            ar[9] = this.textBoxID10.Text;

            bool[] bs = new bool[10];

            bs[0] = this.IdEnab1;
            bs[1] = this.IdEnab2;
            bs[2] = this.IdEnab3;
            bs[3] = this.IdEnab4;
            bs[4] = this.IdEnab5;
            bs[5] = this.IdEnab6;
            bs[6] = this.IdEnab7;
            bs[7] = this.IdEnab8;
            bs[8] = this.IdEnab9;
            bs[9] = this.IdEnab10;


            // Every ordered pair of distinct enabled rows is compared, so each pair is checked
            // twice. The comparison is exact: two enabled empty boxes also count as a repeat, and
            // a trailing space makes two entries different.
            for (int i = 0; i < 10; i++)
                for (int j = 0; j < 10; j++)
                    if (i != j && ar[i] == ar[j] && bs[j] && bs[i])
                    {
                        this.DialogResult = DialogResult.None;
                    }

            // After a repeat the dialog remains open and shows a message; the user must change an
            // ID or switch a row off before OK can close it.
            if (DialogResult == DialogResult.None)
            {
                MessageBox.Show("Инструменты повторяются!");
            }
        }

        /// <summary>
        /// The handlers for rows 1 to 10 all follow this pattern and fire both from user clicks and
        /// from the constructor or IdEnab setters.
        /// </summary>
        private void checkBoxEn1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab1)
            {
                this.textBoxID1.Enabled = true;
                this.numericUpDownPer1.Enabled = true;
            }
            else
            {
                this.textBoxID1.Enabled = false;
                this.numericUpDownPer1.Enabled = false;
            }
        }

        private void checkBoxEn2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab2)
            {
                this.textBoxID2.Enabled = true;
                this.numericUpDownPer2.Enabled = true;
            }
            else
            {
                this.textBoxID2.Enabled = false;
                this.numericUpDownPer2.Enabled = false;
            }
        }

        private void checkBoxEn3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab3)
            {
                this.textBoxID3.Enabled = true;
                this.numericUpDownPer3.Enabled = true;
            }
            else
            {
                this.textBoxID3.Enabled = false;
                this.numericUpDownPer3.Enabled = false;
            }
        }

        private void checkBoxEn4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab4)
            {
                this.textBoxID4.Enabled = true;
                this.numericUpDownPer4.Enabled = true;
            }
            else
            {
                this.textBoxID4.Enabled = false;
                this.numericUpDownPer4.Enabled = false;
            }
        }

        private void checkBoxEn5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab5)
            {
                this.textBoxID5.Enabled = true;
                this.numericUpDownPer5.Enabled = true;
            }
            else
            {
                this.textBoxID5.Enabled = false;
                this.numericUpDownPer5.Enabled = false;
            }
        }

        private void checkBoxEn6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab6)
            {
                this.textBoxID6.Enabled = true;
                this.numericUpDownPer6.Enabled = true;
            }
            else
            {
                this.textBoxID6.Enabled = false;
                this.numericUpDownPer6.Enabled = false;
            }
        }

        private void checkBoxEn7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab7)
            {
                this.textBoxID7.Enabled = true;
                this.numericUpDownPer7.Enabled = true;
            }
            else
            {
                this.textBoxID7.Enabled = false;
                this.numericUpDownPer7.Enabled = false;
            }
        }

        private void checkBoxEn8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab8)
            {
                this.textBoxID8.Enabled = true;
                this.numericUpDownPer8.Enabled = true;
            }
            else
            {
                this.textBoxID8.Enabled = false;
                this.numericUpDownPer8.Enabled = false;
            }
        }

        private void checkBoxEn9_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab9)
            {
                this.textBoxID9.Enabled = true;
                this.numericUpDownPer9.Enabled = true;
            }
            else
            {
                this.textBoxID9.Enabled = false;
                this.numericUpDownPer9.Enabled = false;
            }
        }

        private void checkBoxEn10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IdEnab10)
            {
                this.textBoxID10.Enabled = true;
                this.numericUpDownPer10.Enabled = true;
            }
            else
            {
                this.textBoxID10.Enabled = false;
                this.numericUpDownPer10.Enabled = false;
            }
        }

        /// <summary>
        /// Отсечка большого объема
        /// </summary>
        public long NastOtsekatBig
        {
            // The decimal value is truncated to long.
            get
            {
                return (long)this.numericUpDownOtsekatBig.Value;
            }
            set
            {
                // Assigning a value above the box's Maximum or below 0 throws
                // ArgumentOutOfRangeException.
                this.numericUpDownOtsekatBig.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Включение отсечки больших сделок по объему
        /// </summary>
        public bool NastOtsekatBigEnabled
        {
            get
            {
                return this.checkBoxOtsBigEnabled.Checked;
            }
            set
            {
                this.checkBoxOtsBigEnabled.Checked = value;
            }
        }

        /// <summary>
        /// Opens a fixed help file at topic hlpCod; any exception from Help.ShowHelp is caught and
        /// ignored, so a failure shows no message.
        /// </summary>
        private void buttonHLP_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "c:\\PrivodKurz\\manual.chm", HelpNavigator.TopicId, FormNastSvodSet.hlpCod);
            }
            catch
            { }
        }

        /// <summary>
        /// Standard form disposal: the component container is released only for an explicit
        /// dispose, then the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the click and CheckedChanged handlers. It
        /// also sets the OK and Cancel button results, which close the dialog. With ControlBox
        /// false and a fixed border, those buttons are the dialog's visible way to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.numericUpDownTime = new NumericUpDown();
            this.label2 = new Label();
            this.textBoxID1 = new TextBox();
            this.textBoxID2 = new TextBox();
            this.textBoxID3 = new TextBox();
            this.textBoxID4 = new TextBox();
            this.textBoxID5 = new TextBox();
            this.textBoxID6 = new TextBox();
            this.textBoxID7 = new TextBox();
            this.textBoxID8 = new TextBox();
            this.textBoxID9 = new TextBox();
            this.textBoxID10 = new TextBox();
            this.checkBoxEn2 = new CheckBox();
            this.checkBoxEn3 = new CheckBox();
            this.checkBoxEn4 = new CheckBox();
            this.checkBoxEn5 = new CheckBox();
            this.checkBoxEn6 = new CheckBox();
            this.checkBoxEn7 = new CheckBox();
            this.checkBoxEn8 = new CheckBox();
            this.checkBoxEn9 = new CheckBox();
            this.checkBoxEn10 = new CheckBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.numericUpDownPer1 = new NumericUpDown();
            this.numericUpDownPer2 = new NumericUpDown();
            this.numericUpDownPer3 = new NumericUpDown();
            this.numericUpDownPer4 = new NumericUpDown();
            this.numericUpDownPer5 = new NumericUpDown();
            this.numericUpDownPer6 = new NumericUpDown();
            this.numericUpDownPer7 = new NumericUpDown();
            this.numericUpDownPer8 = new NumericUpDown();
            this.numericUpDownPer9 = new NumericUpDown();
            this.numericUpDownPer10 = new NumericUpDown();
            this.groupBox1 = new GroupBox();
            this.label22 = new Label();
            this.label23 = new Label();
            this.trackBarOpac = new TrackBar();
            this.groupBox4 = new GroupBox();
            this.checkBoxOtsBigEnabled = new CheckBox();
            this.numericUpDownOtsekatBig = new NumericUpDown();
            this.label24 = new Label();
            this.numericUpDownOtsekat = new NumericUpDown();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.groupBox3 = new GroupBox();
            this.checkBoxEn1 = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.numericUpDownRefresh = new NumericUpDown();
            this.label6 = new Label();
            this.checkBoxTriad = new CheckBox();
            this.buttonHLP = new Button();
            this.labelALM = new Label();
            ((ISupportInitialize)(this.numericUpDownTime)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer1)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer2)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer3)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer4)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer5)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer6)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer7)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer8)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer9)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownPer10)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.trackBarOpac)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownOtsekatBig)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownOtsekat)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(247, 274);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 63;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(167, 274);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 62;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // numericUpDownTime
            // 
            this.numericUpDownTime.Location = new Point(89, 18);
            this.numericUpDownTime.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownTime.Minimum = new decimal(new int[] { 100000000, 0, 0, int.MinValue });
            this.numericUpDownTime.Name = "numericUpDownTime";
            this.numericUpDownTime.Size = new Size(71, 20);
            this.numericUpDownTime.TabIndex = 67;
            this.numericUpDownTime.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(34, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 13);
            this.label2.TabIndex = 66;
            this.label2.Text = "Время, с";
            // 
            // textBoxID1
            // 
            this.textBoxID1.BackColor = SystemColors.Window;
            this.textBoxID1.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID1.ForeColor = SystemColors.WindowText;
            this.textBoxID1.Location = new Point(55, 17);
            this.textBoxID1.MaxLength = 12;
            this.textBoxID1.Name = "textBoxID1";
            this.textBoxID1.Size = new Size(106, 20);
            this.textBoxID1.TabIndex = 64;
            this.textBoxID1.TabStop = false;
            // 
            // textBoxID2
            // 
            this.textBoxID2.BackColor = SystemColors.Window;
            this.textBoxID2.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID2.ForeColor = SystemColors.WindowText;
            this.textBoxID2.Location = new Point(55, 40);
            this.textBoxID2.MaxLength = 12;
            this.textBoxID2.Name = "textBoxID2";
            this.textBoxID2.Size = new Size(106, 20);
            this.textBoxID2.TabIndex = 68;
            this.textBoxID2.TabStop = false;
            // 
            // textBoxID3
            // 
            this.textBoxID3.BackColor = SystemColors.Window;
            this.textBoxID3.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID3.ForeColor = SystemColors.WindowText;
            this.textBoxID3.Location = new Point(55, 63);
            this.textBoxID3.MaxLength = 12;
            this.textBoxID3.Name = "textBoxID3";
            this.textBoxID3.Size = new Size(106, 20);
            this.textBoxID3.TabIndex = 70;
            this.textBoxID3.TabStop = false;
            // 
            // textBoxID4
            // 
            this.textBoxID4.BackColor = SystemColors.Window;
            this.textBoxID4.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID4.ForeColor = SystemColors.WindowText;
            this.textBoxID4.Location = new Point(55, 86);
            this.textBoxID4.MaxLength = 12;
            this.textBoxID4.Name = "textBoxID4";
            this.textBoxID4.Size = new Size(106, 20);
            this.textBoxID4.TabIndex = 72;
            this.textBoxID4.TabStop = false;
            // 
            // textBoxID5
            // 
            this.textBoxID5.BackColor = SystemColors.Window;
            this.textBoxID5.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID5.ForeColor = SystemColors.WindowText;
            this.textBoxID5.Location = new Point(55, 109);
            this.textBoxID5.MaxLength = 12;
            this.textBoxID5.Name = "textBoxID5";
            this.textBoxID5.Size = new Size(106, 20);
            this.textBoxID5.TabIndex = 74;
            this.textBoxID5.TabStop = false;
            // 
            // textBoxID6
            // 
            this.textBoxID6.BackColor = SystemColors.Window;
            this.textBoxID6.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID6.ForeColor = SystemColors.WindowText;
            this.textBoxID6.Location = new Point(55, 132);
            this.textBoxID6.MaxLength = 12;
            this.textBoxID6.Name = "textBoxID6";
            this.textBoxID6.Size = new Size(106, 20);
            this.textBoxID6.TabIndex = 76;
            this.textBoxID6.TabStop = false;
            // 
            // textBoxID7
            // 
            this.textBoxID7.BackColor = SystemColors.Window;
            this.textBoxID7.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID7.ForeColor = SystemColors.WindowText;
            this.textBoxID7.Location = new Point(55, 155);
            this.textBoxID7.MaxLength = 12;
            this.textBoxID7.Name = "textBoxID7";
            this.textBoxID7.Size = new Size(106, 20);
            this.textBoxID7.TabIndex = 78;
            this.textBoxID7.TabStop = false;
            // 
            // textBoxID8
            // 
            this.textBoxID8.BackColor = SystemColors.Window;
            this.textBoxID8.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID8.ForeColor = SystemColors.WindowText;
            this.textBoxID8.Location = new Point(55, 178);
            this.textBoxID8.MaxLength = 12;
            this.textBoxID8.Name = "textBoxID8";
            this.textBoxID8.Size = new Size(106, 20);
            this.textBoxID8.TabIndex = 80;
            this.textBoxID8.TabStop = false;
            // 
            // textBoxID9
            // 
            this.textBoxID9.BackColor = SystemColors.Window;
            this.textBoxID9.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID9.ForeColor = SystemColors.WindowText;
            this.textBoxID9.Location = new Point(55, 201);
            this.textBoxID9.MaxLength = 12;
            this.textBoxID9.Name = "textBoxID9";
            this.textBoxID9.Size = new Size(106, 20);
            this.textBoxID9.TabIndex = 82;
            this.textBoxID9.TabStop = false;
            // 
            // textBoxID10
            // 
            this.textBoxID10.BackColor = SystemColors.Window;
            this.textBoxID10.CharacterCasing = CharacterCasing.Upper;
            this.textBoxID10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID10.ForeColor = SystemColors.WindowText;
            this.textBoxID10.Location = new Point(55, 224);
            this.textBoxID10.MaxLength = 12;
            this.textBoxID10.Name = "textBoxID10";
            this.textBoxID10.Size = new Size(106, 20);
            this.textBoxID10.TabIndex = 84;
            this.textBoxID10.TabStop = false;
            // 
            // checkBoxEn2
            // 
            this.checkBoxEn2.AutoSize = true;
            this.checkBoxEn2.Location = new Point(246, 42);
            this.checkBoxEn2.Name = "checkBoxEn2";
            this.checkBoxEn2.Size = new Size(42, 17);
            this.checkBoxEn2.TabIndex = 87;
            this.checkBoxEn2.Text = "ON";
            this.checkBoxEn2.UseVisualStyleBackColor = true;
            this.checkBoxEn2.CheckedChanged += new EventHandler(this.checkBoxEn2_CheckedChanged);
            // 
            // checkBoxEn3
            // 
            this.checkBoxEn3.AutoSize = true;
            this.checkBoxEn3.Location = new Point(246, 65);
            this.checkBoxEn3.Name = "checkBoxEn3";
            this.checkBoxEn3.Size = new Size(42, 17);
            this.checkBoxEn3.TabIndex = 88;
            this.checkBoxEn3.Text = "ON";
            this.checkBoxEn3.UseVisualStyleBackColor = true;
            this.checkBoxEn3.CheckedChanged += new EventHandler(this.checkBoxEn3_CheckedChanged);
            // 
            // checkBoxEn4
            // 
            this.checkBoxEn4.AutoSize = true;
            this.checkBoxEn4.Location = new Point(246, 88);
            this.checkBoxEn4.Name = "checkBoxEn4";
            this.checkBoxEn4.Size = new Size(42, 17);
            this.checkBoxEn4.TabIndex = 89;
            this.checkBoxEn4.Text = "ON";
            this.checkBoxEn4.UseVisualStyleBackColor = true;
            this.checkBoxEn4.CheckedChanged += new EventHandler(this.checkBoxEn4_CheckedChanged);
            // 
            // checkBoxEn5
            // 
            this.checkBoxEn5.AutoSize = true;
            this.checkBoxEn5.Location = new Point(246, 111);
            this.checkBoxEn5.Name = "checkBoxEn5";
            this.checkBoxEn5.Size = new Size(42, 17);
            this.checkBoxEn5.TabIndex = 90;
            this.checkBoxEn5.Text = "ON";
            this.checkBoxEn5.UseVisualStyleBackColor = true;
            this.checkBoxEn5.CheckedChanged += new EventHandler(this.checkBoxEn5_CheckedChanged);
            // 
            // checkBoxEn6
            // 
            this.checkBoxEn6.AutoSize = true;
            this.checkBoxEn6.Location = new Point(246, 134);
            this.checkBoxEn6.Name = "checkBoxEn6";
            this.checkBoxEn6.Size = new Size(42, 17);
            this.checkBoxEn6.TabIndex = 91;
            this.checkBoxEn6.Text = "ON";
            this.checkBoxEn6.UseVisualStyleBackColor = true;
            this.checkBoxEn6.CheckedChanged += new EventHandler(this.checkBoxEn6_CheckedChanged);
            // 
            // checkBoxEn7
            // 
            this.checkBoxEn7.AutoSize = true;
            this.checkBoxEn7.Location = new Point(246, 157);
            this.checkBoxEn7.Name = "checkBoxEn7";
            this.checkBoxEn7.Size = new Size(42, 17);
            this.checkBoxEn7.TabIndex = 92;
            this.checkBoxEn7.Text = "ON";
            this.checkBoxEn7.UseVisualStyleBackColor = true;
            this.checkBoxEn7.CheckedChanged += new EventHandler(this.checkBoxEn7_CheckedChanged);
            // 
            // checkBoxEn8
            // 
            this.checkBoxEn8.AutoSize = true;
            this.checkBoxEn8.Location = new Point(246, 180);
            this.checkBoxEn8.Name = "checkBoxEn8";
            this.checkBoxEn8.Size = new Size(42, 17);
            this.checkBoxEn8.TabIndex = 93;
            this.checkBoxEn8.Text = "ON";
            this.checkBoxEn8.UseVisualStyleBackColor = true;
            this.checkBoxEn8.CheckedChanged += new EventHandler(this.checkBoxEn8_CheckedChanged);
            // 
            // checkBoxEn9
            // 
            this.checkBoxEn9.AutoSize = true;
            this.checkBoxEn9.Location = new Point(246, 203);
            this.checkBoxEn9.Name = "checkBoxEn9";
            this.checkBoxEn9.Size = new Size(42, 17);
            this.checkBoxEn9.TabIndex = 94;
            this.checkBoxEn9.Text = "ON";
            this.checkBoxEn9.UseVisualStyleBackColor = true;
            this.checkBoxEn9.CheckedChanged += new EventHandler(this.checkBoxEn9_CheckedChanged);
            // 
            // checkBoxEn10
            // 
            this.checkBoxEn10.AutoSize = true;
            this.checkBoxEn10.Location = new Point(246, 226);
            this.checkBoxEn10.Name = "checkBoxEn10";
            this.checkBoxEn10.Size = new Size(42, 17);
            this.checkBoxEn10.TabIndex = 95;
            this.checkBoxEn10.Text = "ON";
            this.checkBoxEn10.UseVisualStyleBackColor = true;
            this.checkBoxEn10.CheckedChanged += new EventHandler(this.checkBoxEn10_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(166, 227);
            this.label12.Name = "label12";
            this.label12.Size = new Size(15, 13);
            this.label12.TabIndex = 105;
            this.label12.Text = "%";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(166, 204);
            this.label13.Name = "label13";
            this.label13.Size = new Size(15, 13);
            this.label13.TabIndex = 104;
            this.label13.Text = "%";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(166, 181);
            this.label14.Name = "label14";
            this.label14.Size = new Size(15, 13);
            this.label14.TabIndex = 103;
            this.label14.Text = "%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(166, 158);
            this.label15.Name = "label15";
            this.label15.Size = new Size(15, 13);
            this.label15.TabIndex = 102;
            this.label15.Text = "%";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(166, 135);
            this.label16.Name = "label16";
            this.label16.Size = new Size(15, 13);
            this.label16.TabIndex = 101;
            this.label16.Text = "%";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(166, 112);
            this.label17.Name = "label17";
            this.label17.Size = new Size(15, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "%";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(166, 89);
            this.label18.Name = "label18";
            this.label18.Size = new Size(15, 13);
            this.label18.TabIndex = 99;
            this.label18.Text = "%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(166, 66);
            this.label19.Name = "label19";
            this.label19.Size = new Size(15, 13);
            this.label19.TabIndex = 98;
            this.label19.Text = "%";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(166, 43);
            this.label20.Name = "label20";
            this.label20.Size = new Size(15, 13);
            this.label20.TabIndex = 97;
            this.label20.Text = "%";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(166, 20);
            this.label21.Name = "label21";
            this.label21.Size = new Size(15, 13);
            this.label21.TabIndex = 96;
            this.label21.Text = "%";
            // 
            // numericUpDownPer1
            // 
            this.numericUpDownPer1.Location = new Point(187, 17);
            this.numericUpDownPer1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer1.Name = "numericUpDownPer1";
            this.numericUpDownPer1.Size = new Size(46, 20);
            this.numericUpDownPer1.TabIndex = 106;
            this.numericUpDownPer1.TabStop = false;
            this.numericUpDownPer1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer2
            // 
            this.numericUpDownPer2.Location = new Point(187, 40);
            this.numericUpDownPer2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer2.Name = "numericUpDownPer2";
            this.numericUpDownPer2.Size = new Size(46, 20);
            this.numericUpDownPer2.TabIndex = 107;
            this.numericUpDownPer2.TabStop = false;
            this.numericUpDownPer2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer3
            // 
            this.numericUpDownPer3.Location = new Point(187, 63);
            this.numericUpDownPer3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer3.Name = "numericUpDownPer3";
            this.numericUpDownPer3.Size = new Size(46, 20);
            this.numericUpDownPer3.TabIndex = 108;
            this.numericUpDownPer3.TabStop = false;
            this.numericUpDownPer3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer4
            // 
            this.numericUpDownPer4.Location = new Point(187, 86);
            this.numericUpDownPer4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer4.Name = "numericUpDownPer4";
            this.numericUpDownPer4.Size = new Size(46, 20);
            this.numericUpDownPer4.TabIndex = 109;
            this.numericUpDownPer4.TabStop = false;
            this.numericUpDownPer4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer5
            // 
            this.numericUpDownPer5.Location = new Point(187, 109);
            this.numericUpDownPer5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer5.Name = "numericUpDownPer5";
            this.numericUpDownPer5.Size = new Size(46, 20);
            this.numericUpDownPer5.TabIndex = 110;
            this.numericUpDownPer5.TabStop = false;
            this.numericUpDownPer5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer6
            // 
            this.numericUpDownPer6.Location = new Point(187, 132);
            this.numericUpDownPer6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer6.Name = "numericUpDownPer6";
            this.numericUpDownPer6.Size = new Size(46, 20);
            this.numericUpDownPer6.TabIndex = 111;
            this.numericUpDownPer6.TabStop = false;
            this.numericUpDownPer6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer7
            // 
            this.numericUpDownPer7.Location = new Point(187, 155);
            this.numericUpDownPer7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer7.Name = "numericUpDownPer7";
            this.numericUpDownPer7.Size = new Size(46, 20);
            this.numericUpDownPer7.TabIndex = 112;
            this.numericUpDownPer7.TabStop = false;
            this.numericUpDownPer7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer8
            // 
            this.numericUpDownPer8.Location = new Point(187, 178);
            this.numericUpDownPer8.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer8.Name = "numericUpDownPer8";
            this.numericUpDownPer8.Size = new Size(46, 20);
            this.numericUpDownPer8.TabIndex = 113;
            this.numericUpDownPer8.TabStop = false;
            this.numericUpDownPer8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer9
            // 
            this.numericUpDownPer9.Location = new Point(187, 201);
            this.numericUpDownPer9.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer9.Name = "numericUpDownPer9";
            this.numericUpDownPer9.Size = new Size(46, 20);
            this.numericUpDownPer9.TabIndex = 114;
            this.numericUpDownPer9.TabStop = false;
            this.numericUpDownPer9.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownPer10
            // 
            this.numericUpDownPer10.Location = new Point(187, 224);
            this.numericUpDownPer10.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPer10.Name = "numericUpDownPer10";
            this.numericUpDownPer10.Size = new Size(46, 20);
            this.numericUpDownPer10.TabIndex = 115;
            this.numericUpDownPer10.TabStop = false;
            this.numericUpDownPer10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.trackBarOpac);
            this.groupBox1.Location = new Point(300, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(261, 65);
            this.groupBox1.TabIndex = 116;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Прозрачность";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(232, 48);
            this.label22.Name = "label22";
            this.label22.Size = new Size(27, 13);
            this.label22.TabIndex = 65;
            this.label22.Text = "Max";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(3, 48);
            this.label23.Name = "label23";
            this.label23.Size = new Size(24, 13);
            this.label23.TabIndex = 64;
            this.label23.Text = "Min";
            // 
            // trackBarOpac
            // 
            this.trackBarOpac.Location = new Point(3, 14);
            this.trackBarOpac.Maximum = 50;
            this.trackBarOpac.Name = "trackBarOpac";
            this.trackBarOpac.Size = new Size(255, 45);
            this.trackBarOpac.TabIndex = 62;
            this.trackBarOpac.Value = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxOtsBigEnabled);
            this.groupBox4.Controls.Add(this.numericUpDownOtsekatBig);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.numericUpDownOtsekat);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Location = new Point(300, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(261, 72);
            this.groupBox4.TabIndex = 117;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Фильтр объем сделки";
            // 
            // checkBoxOtsBigEnabled
            // 
            this.checkBoxOtsBigEnabled.Appearance = Appearance.Button;
            this.checkBoxOtsBigEnabled.AutoSize = true;
            this.checkBoxOtsBigEnabled.Location = new Point(219, 43);
            this.checkBoxOtsBigEnabled.Name = "checkBoxOtsBigEnabled";
            this.checkBoxOtsBigEnabled.Size = new Size(33, 23);
            this.checkBoxOtsBigEnabled.TabIndex = 71;
            this.checkBoxOtsBigEnabled.Text = "ON";
            this.checkBoxOtsBigEnabled.UseVisualStyleBackColor = true;
            // 
            // numericUpDownOtsekatBig
            // 
            this.numericUpDownOtsekatBig.Location = new Point(68, 44);
            this.numericUpDownOtsekatBig.Maximum = new decimal(new int[] { -727379968, 232, 0, 0 });
            this.numericUpDownOtsekatBig.Name = "numericUpDownOtsekatBig";
            this.numericUpDownOtsekatBig.Size = new Size(145, 20);
            this.numericUpDownOtsekatBig.TabIndex = 67;
            this.numericUpDownOtsekatBig.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(9, 46);
            this.label24.Name = "label24";
            this.label24.Size = new Size(48, 13);
            this.label24.TabIndex = 66;
            this.label24.Text = "Меньше";
            // 
            // numericUpDownOtsekat
            // 
            this.numericUpDownOtsekat.Location = new Point(68, 18);
            this.numericUpDownOtsekat.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownOtsekat.Minimum = new decimal(new int[] { 100000000, 0, 0, int.MinValue });
            this.numericUpDownOtsekat.Name = "numericUpDownOtsekat";
            this.numericUpDownOtsekat.Size = new Size(145, 20);
            this.numericUpDownOtsekat.TabIndex = 65;
            this.numericUpDownOtsekat.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(9, 20);
            this.label25.Name = "label25";
            this.label25.Size = new Size(46, 13);
            this.label25.TabIndex = 64;
            this.label25.Text = "Больше";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(4, 20);
            this.label26.Name = "label26";
            this.label26.Size = new Size(38, 13);
            this.label26.TabIndex = 65;
            this.label26.Text = "ID №1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(4, 43);
            this.label27.Name = "label27";
            this.label27.Size = new Size(38, 13);
            this.label27.TabIndex = 69;
            this.label27.Text = "ID №2";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(4, 66);
            this.label28.Name = "label28";
            this.label28.Size = new Size(38, 13);
            this.label28.TabIndex = 71;
            this.label28.Text = "ID №3";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(4, 89);
            this.label29.Name = "label29";
            this.label29.Size = new Size(38, 13);
            this.label29.TabIndex = 73;
            this.label29.Text = "ID №4";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(4, 112);
            this.label30.Name = "label30";
            this.label30.Size = new Size(38, 13);
            this.label30.TabIndex = 75;
            this.label30.Text = "ID №5";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(4, 135);
            this.label31.Name = "label31";
            this.label31.Size = new Size(38, 13);
            this.label31.TabIndex = 77;
            this.label31.Text = "ID №6";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(4, 158);
            this.label32.Name = "label32";
            this.label32.Size = new Size(38, 13);
            this.label32.TabIndex = 79;
            this.label32.Text = "ID №7";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(4, 181);
            this.label33.Name = "label33";
            this.label33.Size = new Size(38, 13);
            this.label33.TabIndex = 81;
            this.label33.Text = "ID №8";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(4, 204);
            this.label34.Name = "label34";
            this.label34.Size = new Size(38, 13);
            this.label34.TabIndex = 83;
            this.label34.Text = "ID №9";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(4, 227);
            this.label35.Name = "label35";
            this.label35.Size = new Size(44, 13);
            this.label35.TabIndex = 85;
            this.label35.Text = "ID №10";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.numericUpDownPer10);
            this.groupBox3.Controls.Add(this.numericUpDownPer9);
            this.groupBox3.Controls.Add(this.numericUpDownPer8);
            this.groupBox3.Controls.Add(this.numericUpDownPer7);
            this.groupBox3.Controls.Add(this.numericUpDownPer6);
            this.groupBox3.Controls.Add(this.numericUpDownPer5);
            this.groupBox3.Controls.Add(this.numericUpDownPer4);
            this.groupBox3.Controls.Add(this.numericUpDownPer3);
            this.groupBox3.Controls.Add(this.numericUpDownPer2);
            this.groupBox3.Controls.Add(this.numericUpDownPer1);
            this.groupBox3.Controls.Add(this.checkBoxEn1);
            this.groupBox3.Controls.Add(this.checkBoxEn2);
            this.groupBox3.Controls.Add(this.checkBoxEn3);
            this.groupBox3.Controls.Add(this.checkBoxEn4);
            this.groupBox3.Controls.Add(this.checkBoxEn5);
            this.groupBox3.Controls.Add(this.checkBoxEn6);
            this.groupBox3.Controls.Add(this.checkBoxEn7);
            this.groupBox3.Controls.Add(this.checkBoxEn8);
            this.groupBox3.Controls.Add(this.checkBoxEn9);
            this.groupBox3.Controls.Add(this.checkBoxEn10);
            this.groupBox3.Controls.Add(this.textBoxID1);
            this.groupBox3.Controls.Add(this.textBoxID10);
            this.groupBox3.Controls.Add(this.textBoxID9);
            this.groupBox3.Controls.Add(this.textBoxID8);
            this.groupBox3.Controls.Add(this.textBoxID7);
            this.groupBox3.Controls.Add(this.textBoxID6);
            this.groupBox3.Controls.Add(this.textBoxID5);
            this.groupBox3.Controls.Add(this.textBoxID4);
            this.groupBox3.Controls.Add(this.textBoxID3);
            this.groupBox3.Controls.Add(this.textBoxID2);
            this.groupBox3.Location = new Point(5, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(291, 255);
            this.groupBox3.TabIndex = 118;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Инструменты";
            // 
            // checkBoxEn1
            // 
            this.checkBoxEn1.AutoSize = true;
            this.checkBoxEn1.Location = new Point(246, 20);
            this.checkBoxEn1.Name = "checkBoxEn1";
            this.checkBoxEn1.Size = new Size(42, 17);
            this.checkBoxEn1.TabIndex = 86;
            this.checkBoxEn1.Text = "ON";
            this.checkBoxEn1.UseVisualStyleBackColor = true;
            this.checkBoxEn1.CheckedChanged += new EventHandler(this.checkBoxEn1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDownRefresh);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.checkBoxTriad);
            this.groupBox2.Controls.Add(this.numericUpDownTime);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new Point(331, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(200, 100);
            this.groupBox2.TabIndex = 119;
            this.groupBox2.TabStop = false;
            // 
            // numericUpDownRefresh
            // 
            this.numericUpDownRefresh.Location = new Point(89, 70);
            this.numericUpDownRefresh.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericUpDownRefresh.Minimum = new decimal(new int[] { 100000000, 0, 0, int.MinValue });
            this.numericUpDownRefresh.Name = "numericUpDownRefresh";
            this.numericUpDownRefresh.Size = new Size(71, 20);
            this.numericUpDownRefresh.TabIndex = 121;
            this.numericUpDownRefresh.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(33, 74);
            this.label6.Name = "label6";
            this.label6.Size = new Size(50, 13);
            this.label6.TabIndex = 120;
            this.label6.Text = "Обн., мс";
            // 
            // checkBoxTriad
            // 
            this.checkBoxTriad.AutoSize = true;
            this.checkBoxTriad.Location = new Point(40, 47);
            this.checkBoxTriad.Name = "checkBoxTriad";
            this.checkBoxTriad.Size = new Size(120, 17);
            this.checkBoxTriad.TabIndex = 72;
            this.checkBoxTriad.Text = "Разделять триады";
            this.checkBoxTriad.UseVisualStyleBackColor = true;
            // 
            // buttonHLP
            // 
            this.buttonHLP.Location = new Point(327, 274);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new Size(75, 23);
            this.buttonHLP.TabIndex = 120;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new EventHandler(this.buttonHLP_Click);
            // 
            // labelALM
            // 
            this.labelALM.AutoSize = true;
            this.labelALM.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelALM.ForeColor = Color.Red;
            this.labelALM.Location = new Point(-2, 275);
            this.labelALM.Name = "labelALM";
            this.labelALM.Size = new Size(167, 18);
            this.labelALM.TabIndex = 128;
            this.labelALM.Text = " *Только для ММВБ";
            // 
            // FormNastSvodSet
            // 
            this.AccessibleRole = AccessibleRole.None;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(568, 308);
            this.ControlBox = false;
            this.Controls.Add(this.labelALM);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormNastSvodSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.TopMost = true;
            ((ISupportInitialize)(this.numericUpDownTime)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer1)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer2)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer3)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer4)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer5)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer6)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer7)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer8)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer9)).EndInit();
            ((ISupportInitialize)(this.numericUpDownPer10)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.trackBarOpac)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownOtsekatBig)).EndInit();
            ((ISupportInitialize)(this.numericUpDownOtsekat)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownRefresh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
