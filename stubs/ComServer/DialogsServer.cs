// Stand-in for the COM server object behind WelraVan's xnDialogsClass. Windows' common
// dialogs are not here: each xnShow... runs the dialog's course without a window (hDlg 0):
// InitDialog, the OK confirmation that a handler may cancel, DialogClose. The dialog's
// callbacks raise its events to the advised sinks.
namespace ComServer
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using stdole;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class DialogsServer : EventSource<__xnDialogs>, _xnDialogs
    {
        private StdFont font = new DialogFont();
        private uint fontColor;
        private readonly uint[] customColors = new uint[16];

        public bool xnShowOpen() => RunDialog();

        public bool xnShowSave() => RunDialog();

        public bool xnShowColor() => RunDialog();

        public bool xnShowFont() => RunDialog();

        public bool xnShowPrinter() => RunDialog();

        public bool xnShowHelp() => RunDialog();

        private bool RunDialog()
        {
            InitDialog(0);
            bool confirmed = ConfirmOK();
            DialogClose();
            return confirmed;
        }

        public void xnParseMultiFileName(ref string sDir, ref Array sFiles, ref int iFileCount)
        {
            string[] parts = sDir.TrimEnd('\0').Split('\0');
            sDir = parts[0];
            sFiles = parts.Skip(1).ToArray();
            iFileCount = sFiles.Length;
        }

        public void CentreDialog(int hDlg, ref object oCentreTo)
        {
        }

        public void GetDialogSize(int hDlg, ref int lL, ref int lT, ref int lW, ref int lH)
        {
            lL = lT = lW = lH = 0;
        }

        public void SetHelpPosition(ref int x, ref int y, ref int dx, ref int dy, ref EShowHelpWindowPos eWindowType)
        {
        }

        public bool ConfirmOK()
        {
            bool cancel = false;
            Raise(sink => sink.DialogOK(ref cancel));
            return !cancel;
        }

        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            int w = wParam, l = lParam;
            Raise(sink => sink.WMCommand(hDlg, ref w, ref l));
            wParam = w;
            lParam = l;
        }

        public void DialogClose() => Raise(sink => sink.DialogClose());

        public int TypeChange(int hDlg)
        {
            Raise(sink => sink.TypeChange(hDlg));
            return 0;
        }

        public int InitDialog(int hDlg)
        {
            Raise(sink => sink.InitDialog(hDlg));
            return 0;
        }

        public int FileChange(int hDlg)
        {
            Raise(sink => sink.FileChange(hDlg));
            return 0;
        }

        public int FolderChange(int hDlg)
        {
            Raise(sink => sink.FolderChange(hDlg));
            return 0;
        }

        public void cdLoadLibrary(ref string DllName)
        {
        }

        public void cdFreeLibrary()
        {
        }

        public string xnFormatFileName(string sFileName) => sFileName.Split('\0')[0].Trim();

        public uint get_CustomColor(short i) => customColors[i];

        public void set_CustomColor(short i, ref uint p1) => customColors[i] = p1;

        public uint get_FontColor() => fontColor;

        public void set_FontColor(ref uint p0) => fontColor = p0;

        public StdFont get_Font() => font;

        public void set_Font(ref StdFont p0) => font = p0;
    }

    // The font that the dialogs hold until a caller sets one: VB's default form font.
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class DialogFont : StdFont
    {
        public string Name { get; set; } = "MS Sans Serif";
        public decimal Size { get; set; } = 8;
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikethrough { get; set; }
        public short Weight { get; set; } = 400;
        public short Charset { get; set; }
#pragma warning disable 67
        public event FontEvents_FontChangedEventHandler FontChanged;
#pragma warning restore 67
    }
}
