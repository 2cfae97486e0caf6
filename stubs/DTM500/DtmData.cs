// Stand-in for the DTM500 framework's reader of the DTM's data file, DTM.XML: the start-always class,
// the menus, the applet items with their first values, the enumerations, sequences, records, the
// Easy Setup page table and the navigation menus.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// One applet item as DTM.XML declares it.
    /// </summary>
    internal sealed class ItemDefinition
    {
        internal string strName;
        internal string strType;
        internal string strValue;
        internal string strMin;
        internal string strMax;
        internal string strUnit;
        internal string strEnumeration;
    }

    /// <summary>
    /// One menu, sequence or record as DTM.XML declares it.
    /// </summary>
    internal sealed class NamedDefinition
    {
        internal string strName;
        internal string strKind;
        internal string strCaptionId;
        internal string strView;
        internal string strSequence;
        internal string[] arrstrItems = new string[0];
    }

    /// <summary>
    /// The contents of DTM.XML.
    /// </summary>
    internal sealed class DtmData
    {
        #region Fields

        internal string strDirectory;
        internal string strStartAlwaysClass;
        internal string strResourceFile;
        internal string strHelpFile;
        internal List<NamedDefinition> lstMenus = new List<NamedDefinition>();
        internal List<ItemDefinition> lstItems = new List<ItemDefinition>();
        internal Dictionary<string, SortedDictionary<int, string>> dicEnumerations = new Dictionary<string, SortedDictionary<int, string>>();
        internal Dictionary<string, NamedDefinition> dicSequences = new Dictionary<string, NamedDefinition>();
        internal Dictionary<string, NamedDefinition> dicRecords = new Dictionary<string, NamedDefinition>();
        internal SortedDictionary<int, string> dicEasySetupPages = new SortedDictionary<int, string>();
        internal Dictionary<string, string[]> dicNormalMenus = new Dictionary<string, string[]>();

        #endregion

        /// <summary>
        /// Reads the file; a missing attribute reads as an empty string.
        /// </summary>
        internal static DtmData Load(string strPath)
        {
            XmlDocument objDoc = new XmlDocument();
            objDoc.Load(strPath);
            XmlElement objRoot = objDoc.DocumentElement;
            DtmData objData = new DtmData();
            objData.strDirectory = Path.GetDirectoryName(Path.GetFullPath(strPath));
            objData.strStartAlwaysClass = objRoot.GetAttribute("StartAlwaysClass");
            objData.strResourceFile = objRoot.GetAttribute("ResourceFile");
            objData.strHelpFile = objRoot.GetAttribute("HelpFile");
            foreach (XmlElement objMenu in objRoot.SelectNodes("Menus/Menu"))
            {
                objData.lstMenus.Add(new NamedDefinition
                {
                    strName = objMenu.GetAttribute("Id"),
                    strKind = objMenu.GetAttribute("ConnectType"),
                    strCaptionId = objMenu.GetAttribute("CaptionId"),
                    strView = objMenu.GetAttribute("View"),
                    strSequence = objMenu.GetAttribute("Sequence")
                });
            }
            foreach (XmlElement objItem in objRoot.SelectNodes("Items/Item"))
            {
                objData.lstItems.Add(new ItemDefinition
                {
                    strName = objItem.GetAttribute("Name"),
                    strType = objItem.GetAttribute("Type"),
                    strValue = objItem.GetAttribute("Value"),
                    strMin = objItem.GetAttribute("Min"),
                    strMax = objItem.GetAttribute("Max"),
                    strUnit = objItem.GetAttribute("Unit"),
                    strEnumeration = objItem.GetAttribute("Enumeration")
                });
            }
            foreach (XmlElement objEnum in objRoot.SelectNodes("Enumerations/Enumeration"))
            {
                SortedDictionary<int, string> dicEntries = new SortedDictionary<int, string>();
                foreach (XmlElement objEntry in objEnum.SelectNodes("Entry"))
                {
                    dicEntries[int.Parse(objEntry.GetAttribute("Value"), CultureInfo.InvariantCulture)] = objEntry.GetAttribute("Text");
                }
                objData.dicEnumerations[objEnum.GetAttribute("Name")] = dicEntries;
            }
            ReadNamed(objRoot.SelectNodes("Sequences/Sequence"), objData.dicSequences);
            ReadNamed(objRoot.SelectNodes("Records/Record"), objData.dicRecords);
            foreach (XmlElement objPage in objRoot.SelectNodes("EasySetup/Page"))
            {
                objData.dicEasySetupPages[int.Parse(objPage.GetAttribute("Index"), CultureInfo.InvariantCulture)] = objPage.GetAttribute("Class");
            }
            foreach (XmlElement objMenu in objRoot.SelectNodes("NormalMenus/NormalMenu"))
            {
                objData.dicNormalMenus[objMenu.GetAttribute("Name")] = new string[] { objMenu.GetAttribute("Sections"), objMenu.GetAttribute("FunctionName") };
            }
            return objData;
        }

        private static void ReadNamed(XmlNodeList objNodes, Dictionary<string, NamedDefinition> dicTarget)
        {
            foreach (XmlElement objNode in objNodes)
            {
                dicTarget[objNode.GetAttribute("Name")] = new NamedDefinition
                {
                    strName = objNode.GetAttribute("Name"),
                    strKind = objNode.GetAttribute("Kind"),
                    arrstrItems = objNode.GetAttribute("Items").Split(new char[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                };
            }
        }
    }
}
