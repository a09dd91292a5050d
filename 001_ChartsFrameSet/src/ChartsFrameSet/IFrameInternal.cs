namespace ChartsFrameSet
{
	/// <summary>
	/// The frame as the component itself uses it.
	/// </summary>
	internal interface IFrameInternal : IFrame
	{
	}
}
