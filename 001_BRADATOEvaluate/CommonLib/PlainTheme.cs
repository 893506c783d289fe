using WeifenLuo.WinFormsUI.Docking;

namespace BRADATO.CommonLib
{
    /// <summary>
    /// 替代品：DockPanelSuite 的主题包（ThemeVS2015 等）在此无法获得，自带的 DefaultTheme 又不能用于
    /// DockContent.Show，本主题沿用 DockPanel 自带的各部件工厂，只显示窗体内容，不绘制选项卡。
    /// </summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            // A temporary DockPanel is created only to read its default theme's extender. All
            // eleven part factories are copied from it one by one, so docking windows, splitters,
            // captions and indicators behave as in that default theme.
            DockPanelExtender ext = new DockPanel().Theme.Extender;
            Extender.AutoHideStripFactory = ext.AutoHideStripFactory;
            Extender.AutoHideWindowFactory = ext.AutoHideWindowFactory;
            Extender.WindowSplitterControlFactory = ext.WindowSplitterControlFactory;
            Extender.DockWindowFactory = ext.DockWindowFactory;
            Extender.DockPaneSplitterControlFactory = ext.DockPaneSplitterControlFactory;
            Extender.DockPaneCaptionFactory = ext.DockPaneCaptionFactory;
            Extender.DockPaneStripFactory = ext.DockPaneStripFactory;
            Extender.DockIndicatorFactory = ext.DockIndicatorFactory;
            Extender.DockOutlineFactory = ext.DockOutlineFactory;
            Extender.PaneIndicatorFactory = ext.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = ext.PanelIndicatorFactory;
        }
    }
}
