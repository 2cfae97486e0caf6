// Stand-in for the flowmeter (an FEX300 / FEX500 on PROFIBUS-PA): its parameters in memory, with
// first values from DTM.XML, and what the DTM's jobs need of the device: adjusts and the grounding
// check run their progress up to 100, totalizer commands set or zero the totals, and the batch
// commands start and stop the batch.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class Device
    {
        #region Fields

        private readonly Dictionary<string, string> dicKinds = new Dictionary<string, string>();
        private readonly Dictionary<string, object> dicValues = new Dictionary<string, object>();
        private readonly System.Windows.Forms.Timer objProgressTimer = new System.Windows.Forms.Timer();
        private string strProgressItem;

        #endregion

        /// <summary>Raised with the name of a parameter whose value changed in the device.</summary>
        internal event Action<string> ValueChanged;

        internal Device(DtmData objData)
        {
            foreach (ItemDefinition objItem in objData.lstItems)
            {
                dicKinds[objItem.strName] = objItem.strType;
                dicValues[objItem.strName] = Parse(objItem.strType, objItem.strValue);
            }
            objProgressTimer.Interval = 50;
            objProgressTimer.Tick += new EventHandler(ProgressTimer_Tick);
        }

        #region Parameters

        internal object Read(string strName)
        {
            object objValue;
            if (!dicValues.TryGetValue(strName, out objValue))
            {
                return null;
            }
            int[] arrintValue = objValue as int[];
            return arrintValue == null ? objValue : arrintValue.Clone();
        }

        /// <summary>
        /// Stores a parameter (unknown names are ignored, as a device ignores unknown indexes) and
        /// carries out the command that it may be.
        /// </summary>
        internal void Write(string strName, object objValue)
        {
            string strKind;
            if (!dicKinds.TryGetValue(strName, out strKind))
            {
                return;
            }
            object objStored = Fit(Convert(strKind, objValue), dicValues[strName]);
            if (!AreEqual(dicValues[strName], objStored))
            {
                dicValues[strName] = objStored;
                if (ValueChanged != null)
                {
                    ValueChanged(strName);
                }
            }
            Execute(strName, objStored);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Carries out the device's commands.
        /// </summary>
        private void Execute(string strName, object objValue)
        {
            switch (strName)
            {
                case "FWD_TOTALIZER_RESET":
                    Write("FWD_TOTALIZER", 0.0f);
                    Write("NET_TOTALIZER", Total("FWD_TOTALIZER") - Total("REV_TOTALIZER"));
                    break;
                case "REV_TOTALIZER_RESET":
                    Write("REV_TOTALIZER", 0.0f);
                    Write("NET_TOTALIZER", Total("FWD_TOTALIZER") - Total("REV_TOTALIZER"));
                    break;
                case "NET_TOTALIZER_RESET":
                    Write("NET_TOTALIZER", 0.0f);
                    break;
                case "ALL_TOTALIZER_RESET":
                    Write("FWD_TOTALIZER", 0.0f);
                    Write("REV_TOTALIZER", 0.0f);
                    Write("NET_TOTALIZER", 0.0f);
                    break;
                case "TOTALIZER_BATCH_COUNTER_RESET":
                    Write("TOTALIZER_BATCH_COUNTER", 0.0);
                    break;
                case "TOTALIZER_BATCH_START":
                    Write("TOTALIZER_BATCH_ACTUAL", 0.0f);
                    break;
                case "TOTALIZER_BATCH_STOP":
                    Write("TOTALIZER_BATCH_COUNTER", System.Convert.ToDouble(dicValues["TOTALIZER_BATCH_COUNTER"], CultureInfo.InvariantCulture) + 1);
                    break;
                case "UZA_ADJ_START":
                    StartProgress("UZA_ADJ_PROGRESS");
                    break;
                case "EMPTY_PIPE_ADJ_START":
                    StartProgress("EMPTY_PIPE_ADJ_PROGRESS");
                    break;
                case "TFE_ADJ_START":
                    StartProgress("TFE_ADJ_PROGRESS");
                    break;
                case "GAS_BUBBLE_ADJ_START":
                    StartProgress("GAS_BUBBLE_ADJ_PROGRESS");
                    break;
                case "GROUND_CHECK_START":
                    StartProgress("GROUND_CHECK_PROGRESS");
                    break;
            }
        }

        private float Total(string strName)
        {
            return System.Convert.ToSingle(dicValues[strName], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs a progress parameter from 0 up to 100 in steps.
        /// </summary>
        private void StartProgress(string strItem)
        {
            strProgressItem = strItem;
            Write(strItem, 0.0);
            objProgressTimer.Start();
        }

        private void ProgressTimer_Tick(object sender, EventArgs e)
        {
            double dblValue = System.Convert.ToDouble(dicValues[strProgressItem], CultureInfo.InvariantCulture) + 10;
            if (dblValue >= 100)
            {
                objProgressTimer.Stop();
                dblValue = 100;
            }
            Write(strProgressItem, dblValue);
        }

        #endregion

        #region Values

        /// <summary>
        /// Reads a value of DTM.XML's text form: numbers in the invariant culture, octets as numbers
        /// separated by spaces.
        /// </summary>
        internal static object Parse(string strKind, string strText)
        {
            strText = strText ?? string.Empty;
            switch (strKind)
            {
                case "Octets":
                    return strText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(strPart => int.Parse(strPart, CultureInfo.InvariantCulture)).ToArray();
                case "String":
                    return strText;
                default:
                    return Convert(strKind, strText.Length == 0 ? "0" : strText);
            }
        }

        /// <summary>
        /// Converts a value to the form an item of the kind keeps: UInt and Enum a double, Float a
        /// float, Bool a bool, String a string, Octets an int array (a string gives its characters).
        /// </summary>
        internal static object Convert(string strKind, object objValue)
        {
            switch (strKind)
            {
                case "Float":
                    return (float)Convert(typeof(float), objValue);
                case "String":
                    return Convert(typeof(string), objValue);
                case "Bool":
                    return Convert(typeof(bool), objValue);
                case "Octets":
                    return Convert(typeof(int[]), objValue);
                default:
                    return Convert(typeof(double), objValue);
            }
        }

        /// <summary>
        /// Converts a stored value to the type a caller reads.
        /// </summary>
        internal static object Convert(Type objType, object objValue)
        {
            string strValue = objValue as string;
            int[] arrintValue = objValue as int[];
            if (objType == typeof(int[]))
            {
                if (arrintValue != null)
                {
                    return arrintValue.Clone();
                }
                if (objValue is byte[])
                {
                    return ((byte[])objValue).Select(bytB => (int)bytB).ToArray();
                }
                return (strValue ?? string.Empty).Select(chrC => (int)chrC).ToArray();
            }
            if (objType == typeof(string))
            {
                return Format(arrintValue != null ? "Octets" : string.Empty, objValue);
            }
            if (objType == typeof(bool))
            {
                if (strValue != null && !bool.TryParse(strValue, out bool blnParsed))
                {
                    return double.Parse(strValue, CultureInfo.InvariantCulture) != 0;
                }
                return System.Convert.ToBoolean(objValue, CultureInfo.InvariantCulture);
            }
            if (objValue is bool)
            {
                objValue = (bool)objValue ? 1 : 0;
            }
            return System.Convert.ChangeType(objValue, objType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A value as text: numbers in the invariant culture, octets as their characters without the
        /// trailing zeros.
        /// </summary>
        internal static string Format(string strKind, object objValue)
        {
            int[] arrintValue = objValue as int[];
            if (arrintValue != null)
            {
                return new string(arrintValue.Select(intC => (char)intC).ToArray()).TrimEnd('\0');
            }
            return System.Convert.ToString(objValue, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        /// <summary>
        /// Octets keep their length: a shorter array is padded with zeros.
        /// </summary>
        internal static object Fit(object objValue, object objCurrent)
        {
            int[] arrintValue = objValue as int[];
            int[] arrintCurrent = objCurrent as int[];
            if (arrintValue != null && arrintCurrent != null && arrintValue.Length < arrintCurrent.Length)
            {
                Array.Resize(ref arrintValue, arrintCurrent.Length);
            }
            return arrintValue ?? objValue;
        }

        internal static bool AreEqual(object objFirst, object objSecond)
        {
            int[] arrintFirst = objFirst as int[];
            int[] arrintSecond = objSecond as int[];
            if (arrintFirst != null || arrintSecond != null)
            {
                return arrintFirst != null && arrintSecond != null && arrintFirst.SequenceEqual(arrintSecond);
            }
            return Equals(objFirst, objSecond);
        }

        #endregion
    }
}
