/*
 * Base for forms docked into the main window's DockPanel. The first time the form lands in a
 * DockPane, it records a minimum size derived from its stretch-anchored controls. Every later
 * resize is then clamped to that minimum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace BRADATO.CommonLib
{
    /// <summary>
    /// 程序中停靠在主窗口 DockPanel 上的窗体的基类
    /// </summary>
    public class DockContentEx : DockContent
    {
        /// <summary>
        /// Stays empty until the first docking. An empty Size is 0×0, so SetBoundsCore clamps
        /// nothing before then.
        /// </summary>
        private Size minDockedSize = Size.Empty;

        /// <summary>
        /// DockPane 先以很小的默认尺寸装入窗体，上下（左右）都锚定的控件会被压到 0，之后放大时
        /// 不再回到原来的位置（Mono 下可见）。装入 DockPane 时，把最小尺寸设为这些控件不被压扁所需的大小。
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            if (this.Parent is DockPane && minDockedSize.IsEmpty)
            {
                Size min = new Size(1, 1);
                foreach (Control c in this.Controls)
                {
                    // For a control anchored top and bottom, the minimum height is the gap above
                    // plus the gap below, plus one pixel. For example, a client height of 400 with
                    // a 350-high control gives 51.
                    if (c.Dock == DockStyle.None && (c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == (AnchorStyles.Top | AnchorStyles.Bottom))
                    {
                        min.Height = Math.Max(min.Height, this.ClientSize.Height - c.Height + 1);
                    }
                    if (c.Dock == DockStyle.None && (c.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == (AnchorStyles.Left | AnchorStyles.Right))
                    {
                        min.Width = Math.Max(min.Width, this.ClientSize.Width - c.Width + 1);
                    }
                }
                // Computed once, because the result is never empty (at least 1×1). Later parent
                // changes keep this first value.
                minDockedSize = min;
            }
            base.OnParentChanged(e);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, Math.Max(width, minDockedSize.Width), Math.Max(height, minDockedSize.Height), specified);
        }
    }
}
