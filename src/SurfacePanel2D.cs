/*
 * Redirects mouse-wheel input on a 2D panel. Control plus the wheel sends a view zoom request as
 * event 524 carrying a ZoomType code. The plain wheel sends the cursor position to event 525 or
 * 526, and falls back to Panel2D's own wheel handling only when the handler answers false.
 */
using System.Windows.Forms;
using Google.Protobuf;
using TGS;
using TGS.Controls;
using TGS.ModuleInterface.EventCenter;
using TGS.Utility;
using TGS.Geometry;

namespace SurfaceForm
{
    class SurfacePanel2D : Panel2D
    {
        /// <summary>
        /// The values are sent as integers, ZoomOut as 2 and ZoomIn as 3, so the order must match
        /// the codes the receiver expects.
        /// </summary>
        private enum ZoomType
        {
            AdaptWidth,
            AdaptHeight,
            ZoomOut,
            ZoomIn,

        }

        protected override void OnMouseWheelCore(MouseEventArgs e)
        {
            // Control with the wheel zooms the view, the plain wheel zooms the work range.
            if ((int)Keys.Control == ((int)Control.ModifierKeys & (int)Keys.Control))//按住shift放大放小视图
            {
                skiaPane_MouseWheel_ScaleView(e);
            }
            else
               skiaPane_MouseWheel_ScaleWorkRange(e);
        }
        #region 自定义滑轮操作
        /// <summary>
        /// 滑轮操作，放大缩小工作区域
        /// </summary>
        /// <param name="e"></param>
        public virtual void skiaPane_MouseWheel_ScaleWorkRange(MouseEventArgs e)
        {
            //win操作
            TGS.BasePB.DoubleArray dA = new TGS.BasePB.DoubleArray();//平视
            // The cursor position in panel pixels is packed as a two-value DoubleArray, X then Y.
            dA.Values.Add(e.X);
            dA.Values.Add(e.Y);
            //鼠标点所对应的坐标点
            InteropEventArgs param = new InteropEventArgs(dA.ToByteArray());
            // The Control test repeats the caller's check so this method keeps plain-wheel behaviour
            // when called directly.
            if (e.Delta > 0 && ((int)Keys.Control !=((int)Control.ModifierKeys & (int)Keys.Control)))//滑轮放大   
            {
                // An unhandled event ends processing without the base wheel behaviour.
                if (!RaiseEvent(525, param)) return;
            }
            else if (e.Delta < 0 && ((int)Keys.Control !=((int)Control.ModifierKeys & (int)Keys.Control)))//滑轮缩小  
            {
                if (!RaiseEvent(526, param)) return;
            }
            // A null result also stops here; a false result lets Panel2D apply its default wheel
            // handling.
            if (param.ResultData == null) return;
            if (param.ResultData.ToBool()) return;
            base.OnMouseWheelCore(e);

        }
        /// <summary>
        /// 滑轮操作，放大缩小视图，shift+
        /// </summary>
        /// <param name="e"></param>
        public virtual void skiaPane_MouseWheel_ScaleView(MouseEventArgs e)
        {
            // A positive delta (wheel away from the user) sends ZoomOut and a negative delta sends
            // ZoomIn; the RaiseEvent result is not used.
            if (e.Delta > 0 && ((int)Keys.Control ==((int)Control.ModifierKeys & (int)Keys.Control)))
            {
                RaiseEvent(524, new InteropEventArgs((int)ZoomType.ZoomOut));
            }
            else if (e.Delta < 0 && ((int)Keys.Control ==((int)Control.ModifierKeys & (int)Keys.Control)))
            {
                RaiseEvent(524, new InteropEventArgs((int)ZoomType.ZoomIn));
            }
        }
        #endregion
    }
}
