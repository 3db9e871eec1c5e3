// Stand-in for the COM server object behind WelraVan's xnGuiXPClass. This machine has no
// display, no XP themes and no device contexts: the stand-in has a screen of its own
// (1024 x 768 at Windows' default 96 dpi), draws nothing and themes nothing. Positions
// come from the controls handed in (VB's Left, Top and Container).
namespace ComServer
{
    using System;
    using System.Runtime.InteropServices;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class GuiXPServer : _xnGuiXP
    {
        private static readonly int[] screen = { 1024, 768 };

        public string xnWhoCreatedMe() => GetType().FullName;

        public bool xnXPInterfaceActive() => false;

        public bool xnInitCommonControls() => true;

        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical)
        {
        }

        public void xnMakeTransparentControl(ref object fControls)
        {
        }

        public void xnPreparaTabs(ref object objForm, int lBckColor, bool bResize)
        {
        }

        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart)
        {
        }

        public int xnGetFontsDPI() => 96;

        public double xnGetAspectRatio() =>
            (double)xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN) / xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN);

        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric) => (int)iMetric < screen.Length ? screen[(int)iMetric] : 0;

        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop)
        {
            dLeft = dTop = 0;
            for (object control = objControl; control != null; control = Property(control, "Container"))
            {
                dLeft += Convert.ToDouble(Property(control, "Left"));
                dTop += Convert.ToDouble(Property(control, "Top"));
            }
        }

        private static object Property(object control, string name) => control.GetType().GetProperty(name)?.GetValue(control);
    }
}
