/*
 * An empty user control that sets only its designer name. It draws nothing of its own and inherits
 * all painting and behaviour from UserControl.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Summary description for TitleBarInterior.
	/// </summary>
	internal class TitleBarInterior : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		#region Construction
		public TitleBarInterior()
		{
			InitializeComponent();
		}
		#endregion Construction

		#region Component Designer generated code
		/// <summary>
		/// The designer container is disposed together with the control when disposing is true.
		/// </summary>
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
			// TitleBarInterior
			// 
			this.Name = "TitleBarInterior";
		}
		#endregion
	}
}
