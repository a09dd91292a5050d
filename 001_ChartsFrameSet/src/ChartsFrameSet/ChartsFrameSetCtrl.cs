/*
 * Hosts a chart stack: a frames container fills the control, a 3-pixel border is docked on top and
 * an x-axis control is docked at the bottom. Outside design mode the three parts are handed to a
 * FrameSetImp, which is exposed as the object model. On every layout pass the control first pushes
 * a chart-area width derived from its own width into that object. It then checks that all visible
 * frame chart areas and the x-axis area are aligned horizontally.
 */
namespace ChartsFrameSet
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using CommonUtils;

	#region ChartsFrameSetCtrl
	public class ChartsFrameSetCtrl : System.Windows.Forms.UserControl
	{
		internal FrameSetImp _Imp;

		public ChartsFrameSetCtrl()
		{
			this.SetStyle(ControlStyles.Opaque, true);
			this.ResizeRedraw = true;
			InitializeComponent();

			if (!this.DesignMode)
			{
				this._Imp = new FrameSetImp(this.xAxisCtrl1, this.framesContainer1, this);
			}
		}

		internal XAxisCtrl xAxisCtrl1;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private Border border1;
		internal FramesContainer framesContainer1;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.xAxisCtrl1 = new XAxisCtrl();
			this.border1 = new Border();
			this.framesContainer1 = new FramesContainer();
			this.SuspendLayout();
			// 
			// xAxisCtrl1
			//
			this.xAxisCtrl1.BackColor = System.Drawing.Color.White;
			this.xAxisCtrl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.xAxisCtrl1.Location = new System.Drawing.Point(0, 459);
			this.xAxisCtrl1.Name = "xAxisCtrl1";
			this.xAxisCtrl1.Size = new System.Drawing.Size(632, 45);
			this.xAxisCtrl1.TabIndex = 5;
			// 
			// border1
			// 
			this.border1.Dock = System.Windows.Forms.DockStyle.Top;
			this.border1.Location = new System.Drawing.Point(0, 0);
			this.border1.Name = "border1";
			this.border1.Size = new System.Drawing.Size(632, 3);
			this.border1.TabIndex = 6;
			// 
			// framesContainer1
			// 
			this.framesContainer1.BackColor = System.Drawing.SystemColors.Control;
			this.framesContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.framesContainer1.Location = new System.Drawing.Point(0, 3);
			this.framesContainer1.Name = "framesContainer1";
			this.framesContainer1.Size = new System.Drawing.Size(632, 456);
			this.framesContainer1.TabIndex = 7;
			// 
			// ChartWindowCtrl
			// 
			this.BackColor = System.Drawing.Color.Firebrick;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.framesContainer1,
																		  this.border1,
																		  this.xAxisCtrl1});
			this.Name = "ChartWindowCtrl";
			this.Size = new System.Drawing.Size(632, 504);
			this.ResumeLayout(false);

		}
		#endregion

		public IFrameSet ObjectModel { get{return this._Imp;}}

		/// <summary>
		/// Adds the Left of the control and of every ancestor. The result is only compared between
		/// controls under the same parents, so the shared ancestor offsets cancel out.
		/// </summary>
		private int GetLeft(Control ctrl)
		{
			int x = 0;
			for (Control c = ctrl; c != null; c = c.Parent)
				x += c.Left;
			return x;
		}

		/// <summary>
		/// The first visible frame sets the reference left and width, and every later visible frame
		/// must match it exactly. A non-FrameCtrl entry fails the check at once. With no visible
		/// frames the x-axis and width checks are skipped and the layout counts as valid.
		/// </summary>
		private bool VerifyLayout()
		{
			ArrayList frameCtrls = ((IFramesContainer)this.framesContainer1).FrameControls;
			int left=0, width=0;
			bool bIsFirst = true;
			for (int idx=0; idx<frameCtrls.Count; idx++)
			{
				FrameCtrl frame = frameCtrls[idx] as FrameCtrl;
				if (frame == null) return false;
				if (frame.Visible)
				{
					int curLeft = GetLeft(frame.ChartArea);
					int curWidth = frame.ChartArea.Width;
					if (bIsFirst) {left = curLeft; width = curWidth; bIsFirst = false;}
					else if (left != curLeft || width != curWidth) return false;
				}
			}
			if (!bIsFirst)
			{
				if (this.xAxisCtrl1.Visible)
				{
					int xLeft = GetLeft(this.xAxisCtrl1.xArea1);
					if (xLeft != left || this.xAxisCtrl1.xArea1.Width != width) return false;
				}
				if (this._Imp.ChartAreaWidth != width) return false;
			}
			return true;
		}

		protected override void OnLayout(LayoutEventArgs levent) 
		{
			// The chart-area width is the control width minus 1 minus 50, e.g. 632 gives 581.
			int w = this.Width-1 - 50;
			// A width of 40 gives w = -11, so the control is widened by 12 to 52 and w becomes 1.
			// The shared width therefore never drops below 1.
			if (w <= 0)
			{
				this.Width = this.Width + (1 - w); // произойдет ещё одно событие OnLayout
				w = w + (1 - w);
			}
			
			this._Imp.ChartAreaWidth = w;
			base.OnLayout(levent);
			// The check runs after base.OnLayout so that it sees the docked children's updated
			// positions and sizes.
			if (!VerifyLayout())
				throw new Exception("Wrong Layout for X. ChartAreas and TimeAxis must be syncronized by X.");
		}
	}
	#endregion
}
