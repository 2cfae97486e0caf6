/*
 * Checks that XMLHelper.GetSpecificNode returns only the children with a given name under a path,
 * in document order.
 */
using System.Xml;
using Xunit;

namespace FEX300PA.Tests
{
    public class XmlHelperTests
    {
        [Fact]
        public void GetSpecificNode_ReturnsOnlyChildrenOfTheGivenName()
        {
            XmlDocument objDoc = new XmlDocument();
            objDoc.LoadXml("<DTM><Menus><Menu>a</Menu><Other>b</Other><Menu>c</Menu></Menus></DTM>");
            XmlNode[] arrNodes = XMLHelper.GetSpecificNode(objDoc, "DTM/Menus", "Menu");
            // The Other node between them is skipped, which leaves "a" then "c".
            Assert.Equal(new[] { "a", "c" }, System.Array.ConvertAll(arrNodes, XMLHelper.GetNodeValue));
        }
    }
}
