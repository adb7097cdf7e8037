/*
 * Fills a DevExpress report for one patient's BRMS test, turns it into a PDF, uploads it and
 * records its URL in the database. The base class ReportBase supplies the On* hooks that fill the
 * header, the patient table and the body. OnSetReportBody builds one score row per answered item,
 * picks an interpretation text from the total and computes a second value from two sub-scores. It
 * then exports the PDF, posts it to a host read from DataConn.xml, and updates or inserts a
 * pdf_lists row. That last step parses cellTestDate.Text, so OnSetPatientInfo must have filled
 * that cell first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using DevExpress.XtraReports.UI;
using Common.Dictionary;
using Data.DataModel;
using System.Linq;
using System.Xml;

namespace Symptom.Reports
{
    public partial class BrmsReport : ReportBase
    {
        public BrmsReport()
        {
            InitializeComponent();
            DisplayName = "拉范森躁狂量表";
        }

        #region 子类实现
        /// <summary>
        /// Copies the assessment's agency and title onto the header and labels the test id and
        /// patient number.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, Common.AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess cs = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // xrLabel4 gets the hospital number only when the treatment dictionary value is the
            // inpatient text; otherwise it keeps its empty designer text.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = String.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
            
        }

        /// <summary>
        /// Fills the info table, turning coded fields into display text through the dictionary
        /// singletons' FindByKey.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text written here is parsed back with DateTime.Parse when
            // pdf_lists is searched and written.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 设置报告体
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, Common.AssessmentInfo assessment)
        {
            //填表 
            IList<TestResult> testResults = assessment.GetTestResult(PatientTest).OrderBy(p => p.QuestionChoseEntity.QuestionEntity.ItemNo).ToList();
            // Set after the first row with a non-blank ItemNo gets a top border on all of its
            // cells, so only that one row is ruled.
            var titleFlag = false;
            // Holds the score matched in the current row, which the cell standing for score 5 then
            // shows.
            string s = string.Empty;//存score
            for (int i = 0; i < testResults.Count; i++)
            {
                //创建行
                var rootRow = tableScore.InsertRowBelow(null);

                //填写行
                for (int j = 0; j < rootRow.Cells.Count; j++)
                {
                    // ItemNo here is the same key the results were sorted by.
                    if (!string.IsNullOrWhiteSpace(testResults[i].QuestionChoseEntity.QuestionEntity.ItemNo) && !titleFlag)
                    {
                        rootRow.Cells[j].Borders = DevExpress.XtraPrinting.BorderSide.Top;
                        if (j == rootRow.Cells.Count - 1) titleFlag = true;
                    }

                    if (j == 0)
                    {
                        var QuestionName = testResults[i].QuestionChoseEntity.QuestionEntity.QuestionName;
                        // "\\n" is a literal backslash followed by n inside the stored name, not a
                        // newline.
                        var i1 = QuestionName.IndexOf("\\n");
                        if (testResults[i].QuestionChoseEntity.QuestionEntity.ParentId == null)
                        {
                            // A top-level item keeps the text before its first literal \n, or the
                            // whole name if there is none.
                            QuestionName = QuestionName.Substring(0, i1 > 0 ? i1 : QuestionName.Length);
                        }
                        else
                        {
                            // A child item is cut at the second literal \n, and "\n\t" becomes
                            // four spaces. For example "A\n\tB\nC" gives "A    B".
                            i1 = QuestionName.IndexOf("\\n", i1 + 1);
                            QuestionName = QuestionName.Substring(0, i1 > 0 ? i1 : QuestionName.Length).Replace("\\n\\t", "    ");
                        }
                        // Numbers items by their sorted position, zero-padded to two digits: i = 0
                        // gives "01、".
                        rootRow.Cells[j].Text = String.Format("{0:00}、{1}", i + 1, QuestionName);
                        rootRow.Cells[j].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        rootRow.Cells[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 0, 0, 0);
                    }
                    else
                    {
                        // Cell j stands for score j−1. If the chosen score is 2, cell 3 shows "√2"
                        // and s becomes "2".
                        if (j - 1 == testResults[i].QuestionChoseEntity.Score)
                        {
                            rootRow.Cells[j].Text = String.Format("√{0}", j - 1);
                            rootRow.Cells[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 16, 0, 0);
                            s = (j - 1).ToString();
                        }
                        else
                        {
                            rootRow.Cells[j].Text = (j - 1).ToString();
                            // The cell whose score number would be 5 shows s instead, so with the
                            // example above it reads "2".
                            if (rootRow.Cells[j].Text.Equals("5")) rootRow.Cells[j].Text = s;
                        }
                    }
                }
            }

            //显示结果
            int dd = (int)assessment.TotalScore.GetTotalScore();
            string resultStr = string.Empty;
            // Bands: 0–5, 6–10, 11–21 and 22–52. A total above 52 leaves resultStr empty, so only
            // the prefix sentence is shown.
            if (dd <= 5)
            {
                resultStr = "无明显躁狂症状。";
            }
            if (dd >= 6 && dd <= 10)
            {
                resultStr = "有躁狂症状。主要表现：情绪略显高涨，自我评价略高，常会有夸大自己能力，地位，财富等夸大色彩。言语较以往增多，常有诙谐、幽默的生动言语，精神活动有一定的感染力，思维联想较迅速，意念多而快，语言多而缺少中心，动作也增多，常忙碌不停，好管“闲事”，花钱“大方”，不计后果，睡眠减少，自感精力充沛，性欲要求增加。";
            }
            if (dd >= 11 && dd <= 21)
            {
                resultStr = "有一定严重程度躁狂症状。主要表现：情绪明显高涨，自我评价明显增高，常夸大自己的能力，地位和财富。有时可达夸大妄想的程度，言语明显增多，联想迅速，常有跳跃式的思维。常见音连意联的症状，自感舌头和思维比赛，来不及表达思维或涌现出来的念头。动作明显增多，忙碌，好管闲事，有时为小事容易激怒，自控力降低，花钱如流水，不计后果，举止轻浮，性色彩明显，睡眠减少。";
            }
            if (dd >= 22 && dd <= 52)
            {
                resultStr = "有严重躁狂症状。主要表现：情绪明显高涨，自我评价很高，可达妄想程度。如：发明妄想、财富妄想。思维联想非常迅速，意念涌现，言语表达快而凌乱，甚至思维散漫，不连贯，严重时无法理解所讲内容，情绪也可变为激惹，甚至出现易怒、狂暴，冲动打人，或破坏行为，态度专横，与环境不协调。日常生活无法自理，有时整夜不眠，乱花钱，外出乱跑，精神活动因其易怒，激惹而丧失感染力。";
            }


            // 设置结果
            var briefResult = new StringBuilder("按照BRMS的划界分，受检者的总分" + dd + "分。" + "诊断结果:" + resultStr);
            briefResult.Append("");
            labelResult.Html = briefResult.ToString();

            //算公式
            Common.AssessmentInfo.ScoreInfo[] Precisescores = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // Scores are ordered by Name, and the entries at indexes 12 and 8 are rounded to whole
            // numbers through "N0" before weighting. For example, 3 and 2 give 37.069 + 13.845 +
            // 3.898 = 54.812. At least 13 scores are needed.
            double precise = 37.069 + 4.615 * Double.Parse((Precisescores[12].GetScore()).ToString("N0")) + 1.949 * Double.Parse((Precisescores[8].GetScore()).ToString("N0"));
            labelTotalScore.Html = String.Format("总分：<u> {0} </u> 分       Y（安全风险）={1}分", dd,precise);


            

            labelTotalScore.Font = new Font("宋体", 12);
            labelResult.Font = new Font("宋体", 12);

            // Fills the footer before export, so the PDF holds the signer and the print date.
            OnSetReportFooter();
            //生成pdf

            DevExpress.XtraPrinting.PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The conn attribute of the sqlconn element named "sql" is used below as the host part
            // of the upload and download URLs.
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode node = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string ip = (((System.Xml.XmlElement)(node)).Attributes["conn"].Value);

            Torvivan.DataAccess cfb = new Torvivan.DataAccess();


            // The name joins patient number, patient name, user and the current date and time. ":"
            // becomes "-", so "14:05" turns into "14-05".
            String fileName = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName+ "_" + System.DateTime.Today.ToLongDateString().Replace(":","-")+ System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + fileName);

            var fileurl = @"http://" + ip + "/webdata/" + fileName;


            // If the upload fails, the method returns without touching pdf_lists.
            if (!uploadFileByHttp("http://" + ip + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + fileName))
            {
                return;
            }


            // Reads the first matching Patient row. Rows[0] throws if no row matches, and that
            // throw is outside the try.
            string jiuzhenkahao = cfb.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = cfb.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {

                // Looks up an existing pdf_lists row by scale name, patient number and test date.
                // Any exception here, including no row found, falls to the catch block, which
                // inserts a new row.
                int ids = Convert.ToInt32(cfb.tcdataTable("select * from [pdf_lists] where names ='拉范森躁狂量表' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + System.DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());

                // Points the existing record at the newly uploaded file's URL.
                cfb.Update("update [pdf_lists] set urls = '" + EscapeSql(fileurl) + "' where pid = " + ids);
            }
            catch (Exception ddd){
                cfb.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('拉范森躁狂量表','"+EscapeSql(data.PatientEntity.PatientNumber)+"','"+EscapeSql(data.PatientEntity.PatientName)+"','"+EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId)+"','"+EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName)+"','"+ System.DateTime.Parse(cellTestDate.Text).ToShortDateString()+"','"+EscapeSql(fileurl)+"','"+EscapeSql(jiuzhenkahao)+"','"+EscapeSql(ks_num)+"')");
            }   
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. Null is
            // returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 通过HTTP协议传送文件.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing local file shows a message box and reports failure without trying the
            // network.
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                // Sends the file as a POST to webUrl. Any exception from the client turns into
                // false rather than being thrown.
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        protected override void OnSetReportFooter()
        {

            // Signs the report with the logged-in user's full name and stamps today's long date.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
        #endregion
    }
}
