/*
 * Reads and rewrites the value attribute of the checkBox element named names in Resources\best.xml
 * under the application's startup folder.
 */
using System.Windows.Forms;
using System.Xml;

namespace Common
{
    class ReportMaker
    {
        public static string getmake()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver keeps the loader from fetching external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(Application.StartupPath + "\\Resources\\best.xml");
            XmlNode xn = xmlDoc.SelectSingleNode("//checkBox[@name='names']");
            // Throws NullReferenceException when the node or its value attribute is absent.
            string str = xn.Attributes["value"].Value;

            return str;
        }
        public static void upmake(string str)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(Application.StartupPath + "\\Resources\\best.xml");
            XmlNode xn = xmlDoc.SelectSingleNode("//checkBox[@name='names']");
            xn.Attributes["value"].InnerText = str;
            // Overwrites the same file with the whole document.
            xmlDoc.Save(Application.StartupPath + "\\Resources\\best.xml");
        }
    }
}
