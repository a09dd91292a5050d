/*
 * Groups visible chart objects so that the group itself acts as one visible object. Drawing,
 * fast-layer drawing and transform-change notices are passed to each member in list order, with
 * drawing skipped for members that are off-screen. Hit testing runs in reverse order and stores
 * the member that answered in LastHitTested for later use. The group has no container and no data
 * of its own, and its Detach and RefreshFast do nothing.
 */
namespace PlotterDrawing
{
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using CommonUtils;

    #region VisibleObjectsCollection class
    internal class VisibleObjectsCollection : IVisibleObject, IAttachable
    {
        private ScreenTransform _Screen;
        internal readonly ArrayList _GObjects = new ArrayList();
        internal IVisibleObject LastHitTested;

        public VisibleObjectsCollection(ScreenTransform st) { this._Screen = st; }

        #region IVisibleObject Members

        public IVisibleObjectsContainer Container { get { return null; } }

        /// <summary>
        /// Only members with AutoScaleEnabled count. If there are none, min stays double.MaxValue
        /// and max stays double.MinValue, so min is greater than max.
        /// </summary>
        public void GetMinMaxValues(out double min, out double max)
        {
            min = double.MaxValue; max = double.MinValue;
            double min1, max1;
            foreach (IVisibleObject Obj in _GObjects)
            {
                if (Obj.Data.AutoScaleEnabled)
                {
                    Obj.GetMinMaxValues(out min1, out max1);
                    if (min1 < min) min = min1;
                    if (max < max1) max = max1;
                }
            }
        }

        public void Draw(Graphics g)
        {
            foreach (IVisibleObject Obj in _GObjects)
            {
                if (!Obj.IsOutOfScreen)
                    Obj.Draw(g);
            }
        }

        public void DrawFastLayer(Graphics g)
        {
            foreach (IVisibleObject Obj in _GObjects)
                if (!Obj.IsOutOfScreen) Obj.DrawFastLayer(g);
        }

        /// <summary>
        /// Walking from the end means the object drawn last, which is on top, is hit first. Fully
        /// locked and off-screen objects are skipped. LastHitTested is reset first, so it is null
        /// whenever no member is hit.
        /// </summary>
        public HitTestResult HitTest(Point pt)
        {
            this.LastHitTested = null;
            for (int idx = _GObjects.Count - 1; idx >= 0; idx--)
            {
                IVisibleObject Obj = _GObjects[idx] as IVisibleObject;
                if (Obj != null && (Obj.Data.LockType != ChartDrawing.LockTypeEnum.Full) && !Obj.IsOutOfScreen)
                {
                    HitTestResult HitResult = Obj.HitTest(pt);
                    if (HitResult != HitTestResult.None)
                    {
                        this.LastHitTested = Obj;
                        return HitResult;
                    }
                }
            }
            return HitTestResult.None;
        }

        public void ToScreenTransformChanged()
        {
            foreach (IVisibleObject Obj in _GObjects)
                Obj.ToScreenTransformChanged();
        }

        /// <summary>
        /// True when no member is on screen, which includes an empty collection.
        /// </summary>
        public bool IsOutOfScreen
        {
            get
            {
                foreach (IVisibleObject Obj in _GObjects)
                    if (!Obj.IsOutOfScreen) return false;
                return true;
            }
        }

        public void RefreshFast() { }

        #endregion

        public ChartDrawing Data { get { return null; } }
        void IAttachable.Detach() { }
    }

    #endregion
}
