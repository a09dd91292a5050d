/*
 * A button that is skipped by tab and never draws focus cues. When clicked, it walks up its parent
 * chain and asks the first IFocusReturn it finds to return focus.
 */
using System;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	internal class ButtonEx : Button
	{
		public ButtonEx()
		{
			this.Click += new EventHandler(ButtonEx_Click);
			this.Paint +=new PaintEventHandler(ButtonEx_Paint);
			this.TabStop = false;
		}

		protected override bool ShowFocusCues
		{
			get { return false; }
		}

		private void ButtonEx_Click(object sender, EventArgs e)
		{
			Control c = this.Parent;
			// The loop ends once c has no parent, so the top-level control is never tested as an
			// IFocusReturn.
			while(c.Parent != null)
			{
				if (c is ChartsFrameSet.IFocusReturn)
				{
					IFocusReturn fr = c as IFocusReturn;
					fr.ProcessReturnFocus();
					break;
				}
				c = c.Parent;
			}
		}

		private void ButtonEx_Paint(object sender, PaintEventArgs e)
		{
		}
	}
}
