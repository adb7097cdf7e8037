/*
 * Keeps one setting in Resources\best.xml beside the executable. getmake reads the value attribute
 * of the checkBox element named "names", and upmake overwrites that attribute and saves the file.
 * Each call reloads the file, so nothing is cached between calls.
 */
using Torvivan;
using BrilaTor;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Symptom
{
    class ReportMaker
    {


        public static string getmake()
        {
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();

            //XLMファイルを読み込む
            xd.Load(Application.StartupPath + @"\Resources\best.xml");

            //属性値を指定してselectNodeメソッドでノードを特定する ///
            System.Xml.XmlNode xn4 = xd.SelectSingleNode("//checkBox[@name='names']");

            //ノードの属性値を取得する
            string make = xn4.Attributes["value"].Value;

            return make;
        }
        /// <summary>
        /// If the element or attribute is missing, this throws before Save runs, so the file stays
        /// unchanged.
        /// </summary>
        public static void upmake(string upmake)
        {
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();

            //XLMファイルを読み込む
            xd.Load(Application.StartupPath + @"\Resources\best.xml");

            //属性値を指定してselectNodeメソッドでノードを特定する ///
            System.Xml.XmlNode xn4 = xd.SelectSingleNode("//checkBox[@name='names']");

            //ノードの属性値を変更する
            xn4.Attributes["value"].InnerText = upmake;

            //XMLを更新する
            xd.Save(Application.StartupPath + @"\Resources\best.xml");
        }
    }
}
