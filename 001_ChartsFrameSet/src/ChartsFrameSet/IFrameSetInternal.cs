namespace ChartsFrameSet
{
	/// <summary>
	/// The frame set as the component itself uses it.
	/// </summary>
	internal interface IFrameSetInternal : IFrameSet
	{
	}
}
