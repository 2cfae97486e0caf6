// Stand-in for an FDT frame, the host every DTM job starts in. It creates the generic DTM for the DTM
// whose DTM.XML lies beside it (FEX300PA), sets the language and a user level, connects, runs the
// data verbs given and prints what the DTM answers, then opens FUNCTION (a view class of the DTM, or
// "EasySetup" for the Easy Setup wizard) in a window; without FUNCTION it lists the DTM's menus in a
// window to choose from.
//
//   Frame.exe [options] [FUNCTION]
//   --dtm PATH            DTM.XML to load (default: the one beside Frame.exe)
//   --language CODE       country code (default 1033)
//   --user-level LEVEL    an SV4USER name (default Service)
//   --locked              the frame locks the DTM
//   --offline             do not connect
//   --device NAME=VALUE   set a value in the device stand-in before connecting (repeatable)
//   --answer RESULT       queue a message box answer: OK, Cancel, Yes, No (repeatable)
//   --auto-answer         unanswered message boxes take their default button
//   --do VERB             run a verb (repeatable, in order): menus, connect, disconnect, upload,
//                         download, sequence=NAME, language=CODE, user-level=LEVEL, lock, unlock,
//                         set=NAME=VALUE (the dataset), device=NAME=VALUE (the device stand-in),
//                         single-data-fetch, single-data-verify, compare, device-status,
//                         verify-dataset, events
//   --print NAME          print the item's dataset and device values after the verbs and after
//                         the window closes (repeatable)
//   --close-after MS      close the window after MS milliseconds
// A request the DTM writes to the frame (FDT_Operation) is printed as "frame request OPERATION: view
// VIEW, invoke id ID".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    internal static class Program
    {
        #region Fields

        private static GenericDtm objDtm;
        private static readonly List<string> lstPrint = new List<string>();

        #endregion

        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            string strDtmPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DTM.XML");
            int intLanguage = 1033;
            SV4USER enmLevel = SV4USER.Service;
            bool blnLocked = false;
            bool blnConnect = true;
            int intCloseAfter = 0;
            string strFunction = null;
            List<KeyValuePair<string, string>> lstDevice = new List<KeyValuePair<string, string>>();
            List<string> lstVerbs = new List<string>();
            for (int intArg = 0; intArg < args.Length; intArg++)
            {
                switch (args[intArg])
                {
                    case "--dtm": strDtmPath = args[++intArg]; break;
                    case "--language": intLanguage = int.Parse(args[++intArg], CultureInfo.InvariantCulture); break;
                    case "--user-level": enmLevel = (SV4USER)Enum.Parse(typeof(SV4USER), args[++intArg], true); break;
                    case "--locked": blnLocked = true; break;
                    case "--offline": blnConnect = false; break;
                    case "--device": lstDevice.Add(Split(args[++intArg])); break;
                    case "--answer": Dlg.queAnswers.Enqueue((DialogResult)Enum.Parse(typeof(DialogResult), args[++intArg], true)); break;
                    case "--auto-answer": Dlg.blnAutoAnswer = true; break;
                    case "--do": lstVerbs.Add(args[++intArg]); break;
                    case "--print": lstPrint.Add(args[++intArg]); lstVerbs.Add("print=" + args[intArg]); break;
                    case "--close-after": intCloseAfter = int.Parse(args[++intArg], CultureInfo.InvariantCulture); break;
                    default: strFunction = args[intArg]; break;
                }
            }

            objDtm = new GenericDtm(strDtmPath);
            objDtm.FrameRequest += (strOperation, strView, strInvokeId) => Console.WriteLine("frame request " + strOperation + ": view " + strView + ", invoke id " + strInvokeId);
            foreach (KeyValuePair<string, string> objPair in lstDevice)
            {
                objDtm.objDevice.Write(objPair.Key, Device.Parse(Kind(objPair.Key), objPair.Value));
            }
            if (!objDtm.Initialize())
            {
                Console.WriteLine("The DTM did not start.");
                return 1;
            }
            Console.WriteLine("DTM started: " + objDtm.objData.strStartAlwaysClass);
            objDtm.SetLanguage(intLanguage);
            objDtm.SetUserLevel(enmLevel);
            objDtm.SetLocked(blnLocked);
            if (blnConnect)
            {
                Verb("connect");
            }
            foreach (string strVerb in lstVerbs)
            {
                Verb(strVerb);
            }
            if (strFunction == null && lstVerbs.Count > 0)
            {
                return 0;
            }

            FrameWindow objWindow = new FrameWindow(objDtm, strFunction);
            if (intCloseAfter > 0)
            {
                Timer objTimer = new Timer { Interval = intCloseAfter };
                objTimer.Tick += delegate { objTimer.Stop(); objWindow.Close(); };
                objTimer.Start();
            }
            Application.Run(objWindow);
            PrintItems();
            return 0;
        }

        #region Verbs

        /// <summary>
        /// Runs one verb against the DTM and prints its answer.
        /// </summary>
        internal static void Verb(string strVerb)
        {
            string[] arrstrVerb = strVerb.Split(new char[] { '=' }, 2);
            string strArgument = arrstrVerb.Length > 1 ? arrstrVerb[1] : null;
            IDTMStartAlwaysCallback objStartAlways = objDtm.StartAlways;
            DatasetItem[] arrDataset = null;
            StatusInformation[] arrStatus = null;
            switch (arrstrVerb[0])
            {
                case "menus":
                    foreach (DTGMenu objMenu in objDtm.lstMenus)
                    {
                        Console.WriteLine("menu " + objMenu.strIdentifier + " \"" + Caption(objMenu) + "\" " + (objMenu.blnEnabled ? "enabled" : "disabled"));
                    }
                    break;
                case "connect":
                case "disconnect":
                    objDtm.Connect(arrstrVerb[0] == "connect");
                    Console.WriteLine(arrstrVerb[0] + "ed: IsConnected " + ((FEX300PA.IAlwaysView)objStartAlways).IsConnected);
                    break;
                case "upload":
                    Console.WriteLine("Upload: " + objDtm.NormalSequenceRequest(Guid.NewGuid().ToString(), "Upload"));
                    break;
                case "download":
                    Console.WriteLine("Download: " + objDtm.NormalSequenceRequest(Guid.NewGuid().ToString(), "Download"));
                    break;
                case "sequence":
                    Console.WriteLine(strArgument + ": " + Result(((FEX300PA.IAlwaysView)objStartAlways).StartSequence(strArgument)));
                    break;
                case "language":
                    objDtm.SetLanguage(int.Parse(strArgument, CultureInfo.InvariantCulture));
                    Console.WriteLine("language " + strArgument + ": country code " + ((FEX300PA.AlwaysView)objStartAlways).GetCountryCode);
                    break;
                case "user-level":
                    objDtm.SetUserLevel((SV4USER)Enum.Parse(typeof(SV4USER), strArgument, true));
                    Console.WriteLine("user level: " + ((FEX300PA.IAlwaysView)objStartAlways).UserLevel);
                    break;
                case "lock":
                case "unlock":
                    objDtm.SetLocked(arrstrVerb[0] == "lock");
                    Console.WriteLine("locked: " + ((FEX300PA.IAlwaysView)objStartAlways).GetFDTLockStatus);
                    break;
                case "single-data-fetch":
                    Console.WriteLine("FetchDatasetforSingleDataAccess: " + objStartAlways.FetchDatasetforSingleDataAccess(ref arrDataset, SingleDataAccessType.DEFAULT));
                    PrintDataset(arrDataset);
                    break;
                case "single-data-verify":
                    objStartAlways.FetchDatasetforSingleDataAccess(ref arrDataset, SingleDataAccessType.PARAMETER_CHANGE);
                    arrDataset = arrDataset.Where(objItem => objItem.Parameter != null).ToArray();
                    if (strArgument != null)
                    {
                        KeyValuePair<string, string> objPair = Split(strArgument);
                        for (int intItem = 0; intItem < arrDataset.Length; intItem++)
                        {
                            if (arrDataset[intItem].Parameter == objPair.Key)
                            {
                                arrDataset[intItem].Value = objPair.Value;
                            }
                        }
                    }
                    Console.WriteLine("VerifyDatasetandUpdateforSingleDataAccess: " + objStartAlways.VerifyDatasetandUpdateforSingleDataAccess(ref arrDataset, ref arrStatus, SingleDataAccessType.PARAMETER_CHANGE));
                    PrintStatus(arrStatus);
                    break;
                case "compare":
                    DatasetComparisonStatusFlag enmCompare = DatasetComparisonStatusFlag.Match;
                    objStartAlways.FetchDatasetforDiagnosisComparison(ref arrDataset);
                    Console.WriteLine("diagnosis dataset: " + arrDataset.Count(objItem => objItem.Parameter != null) + " items");
                    Console.WriteLine("CompareOnlineDiagnosisDataset: " + objStartAlways.CompareOnlineDiagnosisDataset(ref enmCompare, ref arrStatus) + " " + enmCompare);
                    PrintStatus(arrStatus);
                    break;
                case "device-status":
                    DeviceStatusFlag enmStatus = DeviceStatusFlag.Ok;
                    Console.WriteLine("GetOnlineDeviceStatus: " + objStartAlways.GetOnlineDeviceStatus(ref enmStatus, ref arrStatus) + " " + enmStatus);
                    PrintStatus(arrStatus);
                    break;
                case "verify-dataset":
                    Console.WriteLine("VerifyDataset: " + objStartAlways.VerifyDataset());
                    break;
                case "set":
                case "device":
                    KeyValuePair<string, string> objValue = Split(strArgument);
                    if (arrstrVerb[0] == "set")
                    {
                        Console.WriteLine("set " + strArgument + ": " + Result(objDtm.objManager.SetValue(objDtm.objManager.GetItem(objValue.Key), Device.Parse(Kind(objValue.Key), objValue.Value), false)));
                    }
                    else
                    {
                        objDtm.objDevice.Write(objValue.Key, Device.Parse(Kind(objValue.Key), objValue.Value));
                    }
                    break;
                case "print":
                    AppletItem objItem = objDtm.objManager.GetItem(strArgument);
                    Console.WriteLine(objItem == null ? strArgument + ": no such item" : strArgument + ": dataset " + objDtm.objManager.GetAsString(objItem, false) + ", device " + objDtm.objManager.GetAsString(objItem, true));
                    break;
                case "events":
                    objDtm.lstEvents.ForEach(Console.WriteLine);
                    break;
                default:
                    Console.WriteLine("unknown verb " + strVerb);
                    break;
            }
        }

        private static string Result(GeneralCodes enmCode)
        {
            return enmCode == GeneralCodes.OK ? "Success" : (enmCode == GeneralCodes.Failure ? "Failure" : enmCode.ToString());
        }

        internal static string Caption(DTGMenu objMenu)
        {
            return ((IResource)objDtm.StartAlways).GetTextFromResource(objMenu.Caption);
        }

        private static void PrintDataset(DatasetItem[] arrDataset)
        {
            foreach (DatasetItem objItem in (arrDataset ?? new DatasetItem[0]).Where(objItem => objItem.Parameter != null))
            {
                Console.WriteLine("  " + objItem.Parameter + " = " + objItem.Value);
            }
        }

        private static void PrintStatus(StatusInformation[] arrStatus)
        {
            foreach (StatusInformation objInfo in (arrStatus ?? new StatusInformation[0]).Where(objInfo => objInfo.name != null))
            {
                Console.WriteLine("  [" + objInfo.index + "] " + objInfo.name + ": " + objInfo.description);
            }
        }

        private static void PrintItems()
        {
            foreach (string strName in lstPrint)
            {
                Verb("print=" + strName);
            }
        }

        private static KeyValuePair<string, string> Split(string strPair)
        {
            int intAt = strPair.IndexOf('=');
            return new KeyValuePair<string, string>(strPair.Substring(0, intAt), strPair.Substring(intAt + 1));
        }

        private static string Kind(string strName)
        {
            AppletItem objItem = objDtm.objManager.GetItem(strName);
            if (objItem == null)
            {
                throw new ArgumentException("No item " + strName + " in DTM.XML");
            }
            return objItem.Kind;
        }

        #endregion
    }
}
