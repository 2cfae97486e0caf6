using System;
using System.Xml;

namespace FEX300PA
{
    /// <summary>
    /// XML Helper class for extracting XML data from DTM XML.
    /// </summary>
    public sealed class XMLHelper
    {
        /// <summary>
        /// Private constructor. This will prevent accidental instance construction for XmlHelper.
        /// </summary>
        private XMLHelper()
        { }

        /// <summary>
        /// The function will return the node value for a input node
        /// </summary>
        static internal string GetNodeValue(XmlNode node)
        {
            // A missing node and a node with empty text both give "", so callers cannot tell them
            // apart.
            if (node == null) return "";
            return node.InnerText.Trim();
        }

        /// <summary>
        /// This function will return the node in a given xpath location
        /// </summary>
        static internal XmlNode GetSpecificNode(XmlNode node, string strNodeNamePath)
        {
            if (node == null) return null;
            // Attributes are not child nodes, so a childless element returns null even for a path
            // such as "@id" that would match on it.
            if (node.HasChildNodes)
            {
                return node.SelectSingleNode(strNodeNamePath);
            }
            return null;

        }

        /// <summary>
        /// This function will return the child nodes from child node list
        /// </summary>
        static internal XmlNode[] GetChildNodes(XmlNodeList node, string str)
        {
            if (node == null) return null;
            int counter = 0;
            counter = GetCountForChildNodes(node, str);
            // No match gives null, not an empty array, so callers must check for null.
            if (counter == 0) return null;
            XmlNode[] xn = new XmlNode[counter];
            // The first pass sized the array, and the counter is now reused as the write index.
            counter = 0;
            foreach (XmlNode nd in node)
            {
                // Only direct children are matched, by exact, case-sensitive qualified name.
                if (nd.Name == str)
                {
                    xn[counter] = nd;
                    counter++;
                }
            }
            return xn;

        }

        /// <summary>
        /// This function will return an array of specific nodes
        /// </summary>
        static internal XmlNode[] GetSpecificNode(XmlDocument xd, string strNodeNamePath, string strNodeName)
        {
            if (xd == null) return null;
            if (strNodeNamePath == null) return null;
            if (strNodeName == null) return null;
            XmlNode node = xd.SelectSingleNode(strNodeNamePath);
            if (node == null) return null;
            // An empty child name returns the node found at the path itself, as a one-element
            // array.
            if (strNodeName.Length <= 0)
            {
                XmlNode[] xn = new XmlNode[1];
                xn[0] = node;
                return xn;
            }
            int counter = 0;
            counter = GetCountForChildNodes(node.ChildNodes, strNodeName);
            if (counter == 0) return null;
            XmlNode[] xn1 = new XmlNode[counter];
            xn1 = GetChildNodes(node.ChildNodes, strNodeName);
            return xn1;

        }

        /// <summary>
        /// This funciton will calculate the appropriate child nodes count 
        /// </summary>
        static internal int GetCountForChildNodes(XmlNodeList node, string str)
        {
            int count = 0;
            if (node == null) return count;
            foreach (XmlNode nd in node)
            {
                if (nd.Name == str)
                {
                    count++;
                }
            }
            return count;
        }

    }
}
