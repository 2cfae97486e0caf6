// Stand-in for the DTM500 framework's dialogs, resource server and debug trace.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial interface IResourceServer { }
    public partial interface IDlgHelp { }
    public partial interface IDlg { }
    public partial class DTGDebuggerHelper
    {
        public enum Severity { SvFail }
        public static DTGDebuggerHelper GetInstance { get; } = new DTGDebuggerHelper();
    }
    public partial class Dlg : IDlg { }
    public partial class DlgHelp : IDlgHelp { }
    public static partial class DebugTrace { }
    public partial class ResourceServer : IResourceServer { }
    public partial interface IDlg
    {
        void DTGErrorMsg(string component, SeverityLevel severity, string message);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFile, int helpId);
    }
    public partial class Dlg
    {
        public static Dlg GetInstance { get; } = new Dlg();
        public void DTGErrorMsg(string component, SeverityLevel severity, string message) { }
        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFile, int helpId) { return default(DialogResult); }
    }
    public partial interface IDlgHelp { void ShowHelp(Control owner, int countryCode, string helpFile); }
    public partial class DlgHelp { public void ShowHelp(Control owner, int countryCode, string helpFile) { } }
    public partial interface IResourceServer
    {
        Icon GetIcon(string id);
        Icon GetIconFromFile(string id, string file);
        Image GetImage(string id);
        Image GetImageFromFile(string id, string file);
        string GetString(string id);
        string GetStringFromFile(string id, string file);
        void SetCulture(string culture);
        void SetCulture(int countryCode);
    }
    public partial class ResourceServer
    {
        public Icon GetIcon(string id) { return default(Icon); }
        public Icon GetIconFromFile(string id, string file) { return default(Icon); }
        public Image GetImage(string id) { return default(Image); }
        public Image GetImageFromFile(string id, string file) { return default(Image); }
        public string GetString(string id) { return default(string); }
        public string GetStringFromFile(string id, string file) { return default(string); }
        public void SetCulture(string culture) { }
        public void SetCulture(int countryCode) { }
    }
    public partial class DTGDebuggerHelper
    {
        public void DTGDebugMessage(string component, DRAVEVIO.DTM500.Library.Severity severity, string message) { }
        public void DTGDebugMessage(string component, DTGDebuggerHelper.Severity severity, string message) { }
        public void DTGTraceMessage(string component, DRAVEVIO.DTM500.Library.Severity severity, string message) { }
        public void DTGTraceMessage(string component, DTGDebuggerHelper.Severity severity, string message) { }
    }
    public static partial class DebugTrace
    {
        public static void LogError(string p0, string p1) { }  
        public static void LogError(string p0, global::DRAVEVIO.DTM500.Library.Severity p1, string p2) { }  
    }
}
