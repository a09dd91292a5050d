/*
 * Starts the main form only when a single-instance check passes. The check counts processes
 * through .NET CLR performance counter instance names. A fixed tool window with no control box and
 * one bold label is also defined here.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    public class FormSHOW : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(1, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "*действия*";
            //
            // FormSHOW
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 30);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSHOW";
            this.ShowIcon = false;
            this.Text = "Действия";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public FormSHOW()
        {
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            InitializeComponent();
        }
    }

    class Program
    {
        [STAThread]
        public static void Main()
        {
            if (TryExecCC())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormNEmain());
            }
        }

        /// <summary>
        /// Counts the .NET CLR Memory counter instances whose names begin with PrivodKurz. One
        /// match is tolerated, so only two or more show the warning and return false. Names shorter
        /// than ten characters are skipped, so Substring cannot throw.
        /// </summary>
        private static bool TryExecCC()
        {
            bool f = true;
            int i = 0;
            System.Diagnostics.PerformanceCounterCategory pcc = new System.Diagnostics.PerformanceCounterCategory(".NET CLR Memory");
            foreach (string iname in pcc.GetInstanceNames())
            {
                if (iname.Length >= 10)
                {
                    if (iname.Substring(0, 10) == "PrivodKurz")
                    {
                        i = i + 1;
                    }
                }
            }
            if (i > 1)
            {
                MessageBox.Show("Один экземпляр программы уже запущен!");
                f = false;
            }
            return f;
        }

    }
}
