/*
 * Builds a printed QIDS-SR16 depression self-rating report, then exports it as a PDF, uploads it
 * and records its location. The ReportBase hooks do the filling: OnSetReportHeader and
 * OnSetPatientInfo fill the header and patient table, and OnSetReportBody computes the total
 * score, severity band and typical items. OnSetReportBody then calls OnSetReportFooter itself, so
 * the footer is filled before the export. After that it writes the PDF locally, posts it to the
 * host read from DataConn.xml, and updates or inserts a row in the pdf_lists table. BubbleSort
 * supplies the group maxima, and EscapeSql quotes values placed into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using BrilaTor.Dictionary;
using Data.DataModel;
using Common.Dictionary;
using Common;
using SystemKernel.Authorization.Member;
using System.Net;
using DevExpress.XtraPrinting;
using System.Xml;
using System.Windows.Forms;

namespace Symptom.Reports
{
    /// <summary>
    /// Report for one scale that fills designer-created controls through ReportBase overrides;
    /// every control field below is created and laid out in InitializeComponent.
    /// </summary>
    public class QIDSSR16Report : ReportBase
    {
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich-text targets that receive HTML in OnSetReportBody; labelResult also gets the
        /// typical-item summary appended to its Text.
        /// </summary>
        private XRRichText labelTotalScore;
        private XRRichText labelResult;
        private XRRichText labelResultDescription;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell cellPatientName;
        private XRTableCell xrTableCell3;
        private XRTableCell cellSex;
        private XRTableCell xrTableCell13;
        private XRTableCell cellAge;
        private XRTableCell xrTableCell5;
        private XRTableCell cellPeople;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell cellEducation;
        private XRTableCell xrTableCell9;
        private XRTableCell cellProfession;
        private XRTableCell xrTableCell14;
        private XRTableCell cellMarital;
        private XRTableCell xrTableCell6;
        private XRTableCell cellRegion;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell15;
        private XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// DisplayName holds the same scale name that is used as the names key in the pdf_lists
        /// queries.
        /// </summary>
        public  QIDSSR16Report()
        {
            InitializeComponent();
            DisplayName = "抑郁症症状快速自评量表（QIDS-SR16 ）";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess hk = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // Only when the treatment dictionary maps the patient's key to 住院 does xrLabel4 get
            // the hospital number; otherwise it stays blank, because the designer sets no text for
            // it.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text is parsed back with DateTime.Parse when pdf_lists is queried
            // and written, so this format must stay parseable under the same culture.
            cellTestDate.Text = data.Modified.ToString("D");

        }
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are mapped by position after sorting by Name, so the sixteen tm variables
            // depend on that sort order, and fewer than 16 scores throws here. Each score is
            // rounded to a whole number by "N0" formatting before int.Parse.
            AssessmentInfo.ScoreInfo[] scores = assessment.Scores.OrderBy(p => p.Name).ToArray();

            int sum__ = 0;
            int tm1_1 = int.Parse(scores[0].GetScore().ToString("N0"));
            int tm1_2 = int.Parse(scores[1].GetScore().ToString("N0"));
            int tm1_4 = int.Parse(scores[2].GetScore().ToString("N0"));
            int tm1_6 = int.Parse(scores[3].GetScore().ToString("N0"));

            int tm2_7 = int.Parse(scores[4].GetScore().ToString("N0"));
            int tm2_8 = int.Parse(scores[5].GetScore().ToString("N0"));
            int tm2_9 = int.Parse(scores[6].GetScore().ToString("N0"));
            int tm2_10 = int.Parse(scores[7].GetScore().ToString("N0"));

            int tm3_11 = int.Parse(scores[8].GetScore().ToString("N0"));
            int tm3_12 = int.Parse(scores[9].GetScore().ToString("N0"));
            int tm3_13 = int.Parse(scores[10].GetScore().ToString("N0"));
            int tm3_14 = int.Parse(scores[11].GetScore().ToString("N0"));

            int tm4_15 = int.Parse(scores[12].GetScore().ToString("N0"));
            int tm4_16 = int.Parse(scores[13].GetScore().ToString("N0"));
            int tm5_17 = int.Parse(scores[14].GetScore().ToString("N0"));
            int tm5_18 = int.Parse(scores[15].GetScore().ToString("N0"));


            // The four sleep items count once, through their highest value. Sorting the same array
            // again on the next line returns the same maximum.
            int[] sleep_ssz = new int[4] { tm1_1, tm3_11, tm3_12, tm3_13 };
            int sunssz = BubbleSort(sleep_ssz);
            sum__ += BubbleSort(sleep_ssz);

            sum__ += tm3_14;


            // The four appetite and weight items also contribute only their maximum. For example,
            // {0,2,1,0} adds 2.
            int[] weight_ssz = new int[4] { tm4_15, tm4_16, tm5_17, tm5_18 };
            int weightsum = BubbleSort(weight_ssz);
            sum__ += BubbleSort(weight_ssz);

            // tm1_2, tm1_4, tm1_6, tm2_7 and tm2_8, like tm3_14 above, are added as they are.
            sum__ += tm1_2;

            sum__ += tm1_4;

            sum__ += tm1_6;

            sum__ += tm2_7;

            sum__ += tm2_8;



            // The two psychomotor items contribute their maximum. Worked total: sleep max 3 +
            // tm3_14 1 + weight max 2 + five single items of 1 each + psy max 2 = 13, which falls
            // in the 11–15 band.
            int[] psy_ssz = new int[2] { tm2_9, tm2_10 };
            int orxsum = BubbleSort(psy_ssz);
            sum__ += BubbleSort(psy_ssz);

            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", sum__);

            #region 逻辑结论
            // The bands are checked independently and do not overlap. A total under 6 or over 27
            // matches none, so labelResult keeps its designer content.
            if (sum__ >= 6 && sum__ <= 10)
            {
                labelResult.Html = "评定结果：轻度抑郁";
            }
            if (sum__ >= 11 && sum__ <= 15)
            {
                labelResult.Html = "评定结果：中度抑郁";
            }
            if (sum__ >= 16 && sum__ <= 20)
            {
                labelResult.Html = "评定结果：重度抑郁";
            }
            if (sum__ >= 21 && sum__ <= 27)
            {
                labelResult.Html = "评定结果：非常严重";
            }
            #endregion
            #region 睡眠典型条目
            string sleep_RE = string.Empty;
            // Typical sleep items are reported only when the group maximum is at least 2. A single
            // strict maximum is named alone; otherwise the fallback below lists every item that
            // equals the maximum.
            if (sunssz >= 2)
            {
                if (tm1_1 > tm3_11 && tm1_1 > tm3_12 && tm1_1 > tm3_13)
                {
                    sleep_RE += "入睡";
                }
                if (tm3_11 > tm1_1 && tm3_11 > tm3_12 && tm3_11 > tm3_13)
                {
                    sleep_RE += "夜间睡眠";
                }
                if (tm3_12 > tm1_1 && tm3_12 > tm3_11 && tm3_12 > tm3_13)
                {
                    sleep_RE += "醒来太早";
                }
                if (tm3_13 > tm1_1 && tm3_13 > tm3_11 && tm3_13 > tm3_12)
                {
                    sleep_RE += "睡眠过多";
                }
                // This branch handles ties. For example, tm1_1=2, tm3_11=2 and the others 0 gives
                // no strict winner, so the result is "入睡 夜间睡眠 " with trailing spaces.
                if (sleep_RE.Equals(string.Empty)||sleep_RE.Equals(""))
                {
                    if (tm1_1.Equals(sunssz))
                    {
                        sleep_RE += "入睡 ";
                    }
                    if (tm3_11.Equals(sunssz))
                    {
                        sleep_RE += "夜间睡眠 ";
                    }
                    if (tm3_12.Equals(sunssz))
                    {
                        sleep_RE += "醒来太早 ";
                    }
                    if (tm3_13.Equals(sunssz))
                    {
                        sleep_RE += "睡眠过多 ";
                    }
                }

            }
            #endregion
            #region 体重典型条目
            string weight_RE = string.Empty;
            // The same rule applies to the weight group: it needs a maximum of 2 or more, a unique
            // maximum is named alone, and tied maxima are all listed.
            if (weightsum >= 2)
            {
                if (tm4_15 > tm4_16 && tm4_15 > tm5_17 && tm4_15 > tm5_18 )
                {
                    weight_RE += "食欲减退";
                }
                if (tm4_16 > tm4_15 && tm4_16 > tm5_17 && tm4_16 > tm5_18 )
                {
                    weight_RE += "食欲增加";
                }
                if (tm5_17 > tm4_15 && tm5_17 > tm4_16 && tm5_17 > tm5_18 )
                {
                    weight_RE += "体重减轻(最近2周内)";
                }
                if (tm5_18 > tm4_15 && tm5_18 > tm4_16 && tm5_18 > tm5_17 )
                {
                    weight_RE += "体重增加（最近2周内）";
                }
                if (weight_RE.Equals(string.Empty) || weight_RE.Equals(""))
                {
                    if (tm4_15.Equals(weightsum))
                    {
                        weight_RE += "食欲减退 ";
                    }
                    if (tm4_16.Equals(weightsum))
                    {
                        weight_RE += "食欲增加 ";
                    }
                    if (tm5_17.Equals(weightsum))
                    {
                        weight_RE += "体重减轻(最近2周内) ";
                    }
                    if (tm5_18.Equals(weightsum))
                    {
                        weight_RE += "体重增加（最近2周内） ";
                    }
                }

            }
            #endregion
            #region 精神运动条目
            string orx_RE = string.Empty;
            // With only two psychomotor items, equal scores of 2 or more list both names.
            if (orxsum >= 2)
            {
                if (tm2_9 > tm2_10)
                {
                    orx_RE += "感到迟缓";
                }
                if (tm2_10 > tm2_9 )
                {
                    orx_RE += "坐立不安";
                }
                if (orx_RE.Equals(string.Empty) || orx_RE.Equals(""))
                {
                    if (tm2_9.Equals(orxsum))
                    {
                        orx_RE += "感到迟缓 ";
                    }
                    if (tm2_10.Equals(orxsum))
                    {
                        orx_RE += "坐立不安 ";
                    }
                }

            }
            #endregion
            // The summary is appended to Text after Html has set the severity line. Any empty
            // group prints as an empty value after its colon.
            labelResult.Text += string.Format( "\n\n得分最高的三项条目数:\n睡眠典型条目: {0}\n体重典型条目：{1}\n精神运动条目：{2}"
                , sleep_RE,weight_RE,orx_RE);
            labelTotalScore.Font =new Font("宋体", 12);
            labelResult.Font = new Font("宋体", 12);
            labelResultDescription.Font = new Font("宋体", 12);
            // Called here so the signature and print date are in place before the PDF is exported
            // below.
            OnSetReportFooter();

            #region pdf获取
            // These settings are applied to the report's PDF export options, which ExportToPdf
            // below uses. An empty PageRange exports all pages.
            PdfExportOptions pdfExportOptions = ExportOptions.Pdf;
            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfExportOptions.DocumentOptions.Application = "Test Application";
            pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfExportOptions.DocumentOptions.Subject = "Test Subject";
            pdfExportOptions.DocumentOptions.Title = "Test Title";
            pdfExportOptions.PageRange = "";
            #region cs
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            // The upload host comes from the conn attribute of the sqlconn node named sql. This
            // lookup runs before the try, so a missing file or node is not caught by the
            // message-box handler.
            xdoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode xnode = xdoc.SelectSingleNode("//sqlconn[@name='sql']");
            string localhosts = xnode.Attributes["conn"].Value;
            try
            {
                Torvivan.DataAccess h = new Torvivan.DataAccess();
                // The file name is built from patient number, patient name, operator name, the
                // long date and the short time. Colons are replaced with hyphens because they are
                // not allowed in Windows file names.
                string pdfname = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + pdfname);
                // Both lookups take the first Patient row. If no row exists, Rows[0] throws and
                // the outer catch shows the message after the PDF has already been written.
                string dsads = h.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string a_num = h.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // A failed upload returns silently, so no pdf_lists row is written and the local
                // file remains.
                if (!uploadFileByHttp("http://" + localhosts + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + pdfname))
                {
                    return;
                }
                string urls = "http://" + localhosts + "/webdata/" + pdfname;
                #region
                try
                {
                    // An existing row is identified by scale name, patient number and test date.
                    // If no row matches, Rows[0] throws, and the catch below serves as the
                    // insert-new-row path.
                    int dsfd = System.Convert.ToInt32(h.tcdataTable("select * from [pdf_lists] where names ='抑郁症症状快速自评量表（QIDS-SR16 ）' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + System.DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    h.Update("update [pdf_lists] set urls = '" + EscapeSql(urls) + "' where pid = " + dsfd);
                }
                catch (Exception ex)
                {
                    // Inserts the record with the uploaded URL, the operator's id and name, and
                    // the two Patient columns read above.
                    h.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('抑郁症症状快速自评量表（QIDS-SR16 ）','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(LoginUserInfo.LoginUser.FullName) + "','" + System.DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(urls) + "','" + EscapeSql(dsads) + "','" + EscapeSql(a_num) + "')");
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any other failure in the export, query or upload path is shown to the user and
                // not rethrown.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Sorts the array in place into descending order by swapping each position's largest
        /// remaining value forward, then returns a[0], the maximum. Trace {1,3,0,3}: {3,1,0,3},
        /// then {3,3,0,1}, then {3,3,1,0}, which returns 3. An empty array throws at a[0].
        /// </summary>
        public int BubbleSort(int[] a)
        {
            int temp=0;
            for (int i = 0; i < a.Length - 1; i++)
            {
                int maxindex = i;
                for (int j = maxindex + 1; j < a.Length; j++)
                   
                    if (a[maxindex] < a[j])
                       maxindex = j;
                
                temp = a[i]; a[i] = a[maxindex]; a[maxindex] = temp;
            }
            return a[0];
        }
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal. Null is
            // returned as null, which string concatenation then treats as empty.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns false, after a message box, when the local file is absent. Otherwise it posts
        /// the file with WebClient.UploadFile; any exception becomes false with no message.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {


            if (!File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            else
            {
                // Create a new WebClient instance.
                try
                {
                    WebClient webClient = new WebClient();
                    webClient.UploadFile(webUrl, "POST", localFileName);
                    return true;
                }
                catch
                {
                    return false;

                }

            }
        }
        protected override void OnSetReportFooter()
        {
            // The signature uses the logged-in user's full name, and the print date is today's
            // date, not the test date.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QIDSSR16Report));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRRichText();
            this.labelResult = new DevExpress.XtraReports.UI.XRRichText();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPatientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSex = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAge = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPeople = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEducation = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProfession = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMarital = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRegion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTestDate = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.labelResultDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(696F, 23F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            this.Detail.HeightF = 54.80897F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel2, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例单位附属示例中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelResultDescription,
            this.labelResult,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 657.3105F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 405.0356F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.SerializableRtfString = resources.GetString("labelResultDescription.SerializableRtfString");
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(677F, 148.1082F);
            this.labelResultDescription.StylePriority.UseFont = false;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 382.0356F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(7.500005F, 359.0356F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F);
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labelHeardTest
            // 
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F);
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labelMake
            // 
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "抑郁症症状快速自评量表（QIDS-SR16 ）";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2015";
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelMan,
            this.printDate});
            this.ReportFooter.HeightF = 46.00008F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "--";
            this.xrTableCell8.Weight = 0.32756285101606136D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.32756285101606136D;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.2083F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(696.0001F, 99.29169F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.cellPatientName,
            this.xrTableCell3,
            this.cellSex,
            this.xrTableCell13,
            this.cellAge,
            this.xrTableCell5,
            this.cellPeople});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓　  名: ";
            this.xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161D;
            // 
            // cellSex
            // 
            this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年　龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102D;
            // 
            // cellAge
            // 
            this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216D;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.cellEducation,
            this.xrTableCell9,
            this.cellProfession,
            this.xrTableCell14,
            this.cellMarital,
            this.xrTableCell6,
            this.cellRegion});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873D;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161D;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚　姻:";
            this.xrTableCell14.Weight = 0.4133109905779102D;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216D;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.cellTestDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627D;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241D;
            // 
            // QIDSSR16Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.labelResultDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
