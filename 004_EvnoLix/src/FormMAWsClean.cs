/*
 * Sets the database clean-up reminder as a dialog: a switch and the date of the last clean-up,
 * which opens at today's date. Enter and Esc act as Ok and Cancel through AcceptButton and
 * CancelButton.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// "Сжатие БД": the reminder switch and the date of the last clean-up. The caller passes in only
    /// the switch, so the date starts at today: Ok records a clean-up done today unless changed.
    /// </summary>
    public class FormMAWsClean : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox checkBoxCleanRem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerLastClean;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        private void InitializeComponent()
        {
            this.checkBoxCleanRem = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerLastClean = new System.Windows.Forms.DateTimePicker();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxCleanRem
            // 
            this.checkBoxCleanRem.AutoSize = true;
            this.checkBoxCleanRem.Location = new System.Drawing.Point(12, 12);
            this.checkBoxCleanRem.Name = "checkBoxCleanRem";
            this.checkBoxCleanRem.Text = "Напоминать об очистке файлов БД (14 дней)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 40);
            this.label1.Name = "label1";
            this.label1.Text = "Последняя очистка";
            // 
            // dateTimePickerLastClean
            // 
            this.dateTimePickerLastClean.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerLastClean.Location = new System.Drawing.Point(130, 36);
            this.dateTimePickerLastClean.Name = "dateTimePickerLastClean";
            this.dateTimePickerLastClean.Size = new System.Drawing.Size(112, 20);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(86, 68);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "Ok";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(167, 68);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // FormMAWsClean
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(254, 101);
            this.Controls.Add(this.checkBoxCleanRem);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePickerLastClean);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormMAWsClean";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Сжатие БД";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormMAWsClean()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the picker exists; there is no setter for this
            // date, so it shows today unless the user changes it.
            dateTimePickerLastClean.Value = DateTime.Today;
        }

        public bool UTL_CleanRem
        {
            get { return checkBoxCleanRem.Checked; }
            set { checkBoxCleanRem.Checked = value; }
        }

        public DateTime UTL_LastClean
        {
            get { return dateTimePickerLastClean.Value.Date; }
        }
    }
}
