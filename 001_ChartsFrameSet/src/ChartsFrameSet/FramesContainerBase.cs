/*
 * Stacks chart frames vertically with a 4-pixel splitter between them and keeps each frame's share
 * of the height in the frame's RelativeHeight. LayoutFrames builds the stack. OnLayout decides
 * whether a layout pass comes from a splitter drag, which saves new relative heights, or from a
 * resize of the container, which reapplies the saved ones. MaximizeFrame and NormalizeAllFrames
 * switch between one frame filling the control and the normal stack, and _MaximizedFrame records
 * which mode is active. Children that do not implement IFramesContainerItem are treated as
 * splitters and are skipped when heights are computed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Summary description for FramesContainerBase.
	/// </summary>
	internal class FramesContainerBase : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components;

		public FramesContainerBase()
		{
			// Because the control is Opaque, no background is erased. The Paint handler fills the
			// background only when there are no frames.
			SetStyle(ControlStyles.Opaque, true);
			ResizeRedraw = true;
			InitializeComponent();
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			// 
			// FramesContainerBase
			// 
			this.Name = "FramesContainerBase";
			this.Size = new System.Drawing.Size(120, 48);
			this.Paint += new PaintEventHandler(FramesContainer_Paint);
		}
		#endregion

		// MaximizedFrame is null if the view is normalized
		protected IFramesContainerItem _MaximizedFrame;

		/// <summary>
		/// Has no effect if the control is not a child. Every other child, splitters included, is
		/// hidden. _MaximizedFrame becomes null when the control is not an IFramesContainerItem.
		/// </summary>
		protected void MaximizeFrame(Control ctrlToMaximize)
		{
			if(!Controls.Contains(ctrlToMaximize)) return;
			SuspendLayout();
			ctrlToMaximize.Visible = true;
			ctrlToMaximize.Dock = DockStyle.Fill;
			foreach(Control c in Controls)
			{
				if(c != ctrlToMaximize)
				{
					c.Visible = false;
				}
			}
			_MaximizedFrame = ctrlToMaximize as IFramesContainerItem;
			ResumeLayout(true);
		}

		protected void NormalizeAllFrames()
		{
			SuspendLayout();
			// Restores the docking LayoutFrames set up: the first child fills the space, and every
			// later child, splitters included, docks Bottom and is shown again.
			if(Controls.Count > 1)
			{
				Controls[0].Dock = DockStyle.Fill;
				Controls[0].Visible = true;
				for(int i = 1;i < Controls.Count;i ++)
				{
					Controls[i].Visible = true;
					Controls[i].Dock = DockStyle.Bottom;
				}
				_MaximizedFrame = null;
			}
			SetHeightsFromRelative();
			ResumeLayout(true);
		}

		/// <summary>
		/// Expects the item's Maximized flag to be set already: true maximizes this control, and
		/// false restores the normal stack. ctrl must implement IFramesContainerItem.
		/// </summary>
		protected void ToggleMaximizedFrame(Control ctrl)
		{
			IFramesContainerItem item = ctrl as IFramesContainerItem;
			if(item.Maximized)
			{
				MaximizeFrame(ctrl);
			}
			else
			{
				NormalizeAllFrames();
			}
		}

		/// <summary>
		/// Child order is frame 0, then each splitter and its frame: splitter i goes to index 2i-1
		/// and frame i to index 2i. Three frames give [f0, s1, f1, s2, f2]. The Fill frame at index
		/// 0 takes the space left after the Bottom-docked children.
		/// </summary>
		protected void LayoutFrames(ArrayList frameControls)
		{
			SuspendLayout();
			Controls.Clear();
			_MaximizedFrame = null;
			if(frameControls.Count != 0)
			{
				Control ctrl = frameControls[0] as Control;
				ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
				ctrl.Visible = true;
				Controls.Add(ctrl);
				Controls.SetChildIndex(ctrl, 0);
				(ctrl as IFramesContainerItem).index = 0;
				for(int i = 1;i < frameControls.Count;i ++)
				{
					ctrl = frameControls[i] as Control;
					(ctrl as IFramesContainerItem).index = i;
					Splitter splitter = (ctrl as IFramesContainerItem).Splitter;
					ctrl.Dock = System.Windows.Forms.DockStyle.Bottom;
					ctrl.Visible = true;
					splitter.Visible = true;
					Controls.Add(splitter);
					Controls.SetChildIndex(splitter, i*2-1);
					Controls.Add(ctrl);
					Controls.SetChildIndex(ctrl, i*2);
				}
			}
			SetHeightsFromRelative();
			ResumeLayout(false);
		}

		private void SetRelativeFromHeights()
		{
			// Four pixels are reserved for each splitter. With 5 children this is 4*4/2 = 8, so a
			// 404-pixel container leaves 396, and a 198-pixel frame gets a relative height of 0.5.
			int availHeight = Height - 4 * (Controls.Count-1)/2;
			double relSumm = 0;
			foreach(Control c in Controls)
			{
				IFramesContainerItem item = c as IFramesContainerItem;
				if(item == null) continue; // it is a splitter or other stuff
				item.RelativeHeight = (double)c.Height / availHeight;
				relSumm += item.RelativeHeight;
			}
		}

		private void SetHeightsFromRelative()
		{
			// 1. calc sum
			double relSumm = 0;
			foreach(Control c in Controls)
			{
				// Every child, splitters included, is suspended here, before the skip, and resumed
				// in step 3.
				c.SuspendLayout();
				IFramesContainerItem item = c as IFramesContainerItem;
				if(item == null) continue; // it is a splitter or other stuff
				relSumm += item.RelativeHeight;
			}
			int pos = 0;
			// 2. set heights for framesItems
			for(int i = 0;i < Controls.Count;++i)
			{
				Control c = Controls[i];
				IFramesContainerItem item = c as IFramesContainerItem;
				if(item != null) // otherwise it is a splitter or other stuff
				{
					// Count/2 gives the number of splitters for 2n-1 children. For example: Height
					// 404, 5 children, relative heights 0.5, 0.25 and 0.25 give an available
					// height of 396, heights 198, 99 and 99, and Y positions 0, 202 and 305.
					int availHeight = Height - 4 * (Controls.Count/2);
					c.Height = (int)System.Math.Round(item.RelativeHeight * availHeight / relSumm);
					c.Width = Width;
					c.Location = new Point(c.Location.X, pos);
					Splitter splitter = (c as IFramesContainerItem).Splitter;
					// Each frame's splitter sits in the 4-pixel gap directly above the frame.
					splitter.Location = new Point(c.Location.X, c.Location.Y - 4);
					splitter.Width = Width;
					pos += c.Height;
					pos += 4;
				}
				// The last child takes whatever height remains, which absorbs rounding. In the
				// example above, 404 - 305 = 99.
				if(i == Controls.Count-1)
				{
					c.Height = Height - c.Location.Y;
				}
			}
			// 3. resume layouts
			foreach(Control c in Controls)
			{
				c.ResumeLayout();
			}
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			// A child or a maximized frame affects layout as a splitter drag does. A resize of the
			// container itself, with no frame maximized, reapplies the stored proportions.
			if(levent.AffectedControl == null)
			{ // Autosize calcs
				base.OnLayout (levent);
				return;
			}
			if(levent.AffectedControl != this ||
				_MaximizedFrame != null)
			{ // layout comes not from controls
				base.OnLayout(levent);
				if(_MaximizedFrame == null)
				{ // do not scale maximized frame
					SetRelativeFromHeights(); // manual splitter drag
				}
				return;
			}
			// if the AffectedControl == this -- the layout was from the control, actually resizing
			SetHeightsFromRelative();
		}

		#region Painting
		private void FramesContainer_Paint(object sender, PaintEventArgs e)
		{
			if(Controls.Count != 0) return;
			e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), 0, 0, Width, Height);
			e.Graphics.DrawLine(Pens.Black, 0, 0, 0, Height); // just because the owner dialog may not have visible border
		}
		#endregion Painting
	}
}
