using System.ComponentModel;
using System.Windows.Forms;

namespace ChartsFrameSet
{
	/// <summary>
	/// Provides control area of the size of y-axes and frame title areas. 
	/// </summary>
	internal class CornerCtrl : UserControl
	{
		private System.ComponentModel.Container components = null;

		public CornerCtrl()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The designer container is disposed only when disposing; the base call runs on both
		/// paths.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer-generated setup; the control only sets its name.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// CornerCtrl
			// 
			this.Name = "CornerCtrl";
		}

	}
}
