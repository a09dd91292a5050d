namespace ChartsFrameSet
{
}
