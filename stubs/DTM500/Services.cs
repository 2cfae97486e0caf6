// Stand-in for the DTM500 framework's services: its dialogs (Dlg, DlgHelp), its resource server, and
// its debug trace (DebugTrace, DTGDebuggerHelper), which writes to standard error when the
// environment variable DTM500_TRACE is set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    #region Dialogs

    public interface IDlg
    {
        void DTGErrorMsg(string component, SeverityLevel severity, string message);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFile, int helpId);
    }

    /// <summary>
    /// Message boxes. A test (or the frame's --answer option) may queue the answers beforehand; with
    /// blnAutoAnswer set an unanswered box takes its default button instead of waiting for a user.
    /// </summary>
    public class Dlg : IDlg
    {
        internal static readonly Queue<DialogResult> queAnswers = new Queue<DialogResult>();
        internal static readonly List<string> lstShown = new List<string>();
        internal static bool blnAutoAnswer;

        public static Dlg GetInstance { get; } = new Dlg();

        public void DTGErrorMsg(string component, SeverityLevel severity, string message)
        {
            DebugTrace.LogError(component, message);
            MessageBoxIcon enmIcon = severity >= SeverityLevel.Error ? MessageBoxIcon.Error : (severity == SeverityLevel.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            DTGMessageBox(message, MessageBoxButtons.OK, enmIcon, MessageBoxDefaultButton.Button1, 0, component, string.Empty, 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton, MessageBoxOptions options, string caption, string helpFile, int helpId)
        {
            lstShown.Add(caption + ": " + text);
            DebugTrace.LogError("Dlg", caption + ": " + text);
            if (queAnswers.Count > 0)
            {
                return queAnswers.Dequeue();
            }
            if (blnAutoAnswer)
            {
                return DefaultAnswer(buttons, defButton);
            }
            return MessageBox.Show(text, caption, buttons, icon, defButton);
        }

        private static DialogResult DefaultAnswer(MessageBoxButtons enmButtons, MessageBoxDefaultButton enmDefault)
        {
            DialogResult[] arrAnswers;
            switch (enmButtons)
            {
                case MessageBoxButtons.OKCancel: arrAnswers = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: arrAnswers = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: arrAnswers = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: arrAnswers = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: arrAnswers = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: arrAnswers = new[] { DialogResult.OK }; break;
            }
            int intIndex = enmDefault == MessageBoxDefaultButton.Button3 ? 2 : (enmDefault == MessageBoxDefaultButton.Button2 ? 1 : 0);
            return arrAnswers[Math.Min(intIndex, arrAnswers.Length - 1)];
        }
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFile);
    }

    public class DlgHelp : IDlgHelp
    {
        /// <summary>
        /// Opens the DTM's help file, from the DTM's folder.
        /// </summary>
        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            string strPath = Path.Combine(ResourceServer.strDirectory ?? AppDomain.CurrentDomain.BaseDirectory, helpFile ?? string.Empty);
            DebugTrace.LogError("DlgHelp", "Help " + strPath + " (" + countryCode + ")");
            if (!File.Exists(strPath))
            {
                Dlg.GetInstance.DTGMessageBox("Help file not found: " + strPath, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, "Help", string.Empty, 0);
                return;
            }
            Help.ShowHelp(owner, strPath);
        }
    }

    #endregion

    #region Resources

    public interface IResourceServer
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

    /// <summary>
    /// Answers the framework's own texts, and reads a DTM's resource file ("NAME.CULTURE.resx", else
    /// "NAME.resx", in the DTM's folder) for the current culture. An unknown id is echoed.
    /// </summary>
    public class ResourceServer : IResourceServer
    {
        #region Fields

        /// <summary>The DTM's folder, where its resource files lie; set when DTM.XML is read.</summary>
        internal static string strDirectory;
        private static readonly Dictionary<string, Dictionary<string, object>> dicFiles = new Dictionary<string, Dictionary<string, object>>();
        private static readonly Dictionary<string, string> dicOwnTexts = new Dictionary<string, string>
        {
            { "DTGBUTTONCONTROL_OK", "OK" },
            { "DTGBUTTONCONTROL_CANCEL", "Cancel" },
            { "DTGBUTTONCONTROL_APPLY", "Apply" },
            { "DTGBUTTONCONTROL_CLOSE", "Close" }
        };
        private CultureInfo objCulture = new CultureInfo("en-US");

        #endregion

        public void SetCulture(string culture)
        {
            objCulture = new CultureInfo(culture);
        }

        public void SetCulture(int countryCode)
        {
            objCulture = new CultureInfo(countryCode);
        }

        public string GetString(string id)
        {
            string strText;
            return (id != null && dicOwnTexts.TryGetValue(id, out strText)) ? strText : id;
        }

        public Icon GetIcon(string id)
        {
            return null;
        }

        public Image GetImage(string id)
        {
            return null;
        }

        public string GetStringFromFile(string id, string file)
        {
            return Lookup(id, file) as string ?? id;
        }

        public Icon GetIconFromFile(string id, string file)
        {
            return Lookup(id, file) as Icon;
        }

        public Image GetImageFromFile(string id, string file)
        {
            return Lookup(id, file) as Image;
        }

        private object Lookup(string strId, string strFile)
        {
            object objValue = null;
            if (strId != null)
            {
                Load(strFile + "." + objCulture.Name).TryGetValue(strId, out objValue);
                if (objValue == null)
                {
                    Load(strFile).TryGetValue(strId, out objValue);
                }
            }
            return objValue;
        }

        private static Dictionary<string, object> Load(string strName)
        {
            Dictionary<string, object> dicEntries;
            if (!dicFiles.TryGetValue(strName, out dicEntries))
            {
                dicEntries = new Dictionary<string, object>();
                string strPath = Path.Combine(strDirectory ?? AppDomain.CurrentDomain.BaseDirectory, strName + ".resx");
                if (File.Exists(strPath))
                {
                    using (ResXResourceReader objReader = new ResXResourceReader(strPath))
                    {
                        foreach (DictionaryEntry objEntry in objReader)
                        {
                            dicEntries[(string)objEntry.Key] = objEntry.Value;
                        }
                    }
                }
                dicFiles[strName] = dicEntries;
            }
            return dicEntries;
        }
    }

    #endregion

    #region Trace

    public static class DebugTrace
    {
        public static void LogError(string p0, string p1)
        {
            Write(p0, Severity.Error, p1);
        }

        public static void LogError(string p0, Severity p1, string p2)
        {
            Write(p0, p1, p2);
        }

        internal static void Write(string strComponent, object objSeverity, string strMessage)
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DTM500_TRACE")))
            {
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + objSeverity + " [" + strComponent + "] " + strMessage);
            }
        }
    }

    public class DTGDebuggerHelper
    {
        public enum Severity { SvFail }

        public static DTGDebuggerHelper GetInstance { get; } = new DTGDebuggerHelper();

        public void DTGDebugMessage(string component, DRAVEVIO.DTM500.Library.Severity severity, string message)
        {
            DebugTrace.Write(component, severity, message);
        }

        public void DTGDebugMessage(string component, DTGDebuggerHelper.Severity severity, string message)
        {
            DebugTrace.Write(component, severity, message);
        }

        public void DTGTraceMessage(string component, DRAVEVIO.DTM500.Library.Severity severity, string message)
        {
            DebugTrace.Write(component, severity, message);
        }

        public void DTGTraceMessage(string component, DTGDebuggerHelper.Severity severity, string message)
        {
            DebugTrace.Write(component, severity, message);
        }
    }

    #endregion
}
