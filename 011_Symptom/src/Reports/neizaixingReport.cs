/*
 * Builds the printable result report for one patient's test on this 24-item scale, then exports it
 * as a PDF, uploads it and records where it can be fetched. The header and patient-info overrides
 * copy fields from the test record into designer labels, turning stored keys into display text
 * through dictionary lookups. The body override sorts the item scores by name, sums them into
 * three subscales, lists the items with extreme scores and writes all of it as HTML into
 * labelResult. It then fills the footer itself, exports the PDF under Resources\webdata and posts
 * it to a host read from DataConn.xml. Last, it updates or inserts the matching pdf_lists row with
 * the file's URL.
 */
using Torvivan;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Net;
namespace Symptom.Reports
{
	public class neizaixingReport : ReportBase
	{
        public neizaixingReport()
		{
			InitializeComponent();
            // The same text is used as the names value when pdf_lists rows are looked up and
            // inserted.
            DisplayName = "内控性有势力的他人及机遇量表";
		}

		/// <summary>
		/// 设置报表的头部
		/// </summary>
		/// <param name="data">测试事例</param>
		/// <param name="assessment">情感评估</param>
		protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
		{
			// Agency and title come from the assessment at run time and replace the placeholder
			// texts set in InitializeComponent.
			labelAgency.Text = assessment.Agency;
			labelTitle.Text = assessment.Title;
			labelMake.Text = ReportMaker.getmake();
			labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess hargss = new DataAccess();
			labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
			// The stored Treatment key is turned into its display value. Only when that value is
			// "住院" does xrLabel4 get the hospital number; otherwise it stays blank.
			if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
			{
				xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
			}
		}

		/// <summary>
		/// 设置患者信息
		/// </summary>
		/// <param name="data"></param>
		protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
		{
			cellPatientName.Text = data.PatientEntity.PatientName;
			// Sex, ethnicity, marital status, education and profession are stored as keys and
			// shown through their dictionaries' ValueAsString.
			cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
			cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
			// "D" is the current culture's long date pattern. OnSetReportBody later parses this
			// cell text back with DateTime.Parse, so both steps rely on the same culture.
			cellTestDate.Text = data.Modified.ToString("D");
		}

		/// <summary>
		/// 设置报表的body部分
		/// </summary>
		/// <param name="data"></param>
		/// <param name="assessment"></param>
		protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
		{
			// Sorting by Name decides which score lands in which TotalScore_n below, so the item
			// mapping depends only on this order. Fewer than 24 scores makes the indexing below
			// throw.
			var myScores = assessment.Scores.OrderBy(p => p.Name).ToArray();
            
                //内控 + 机遇 + 有势力别人
			int TotalScore_1 = int.Parse(myScores[0].GetScore().ToString());
            int TotalScore_2 = int.Parse(myScores[1].GetScore().ToString());
            int TotalScore_3 = int.Parse(myScores[2].GetScore().ToString());
            int TotalScore_4 = int.Parse(myScores[3].GetScore().ToString());
            int TotalScore_5 = int.Parse(myScores[4].GetScore().ToString());
            int TotalScore_6 = int.Parse(myScores[5].GetScore().ToString());
            int TotalScore_7 = int.Parse(myScores[6].GetScore().ToString());
            int TotalScore_8 = int.Parse(myScores[7].GetScore().ToString());
            int TotalScore_9 = int.Parse(myScores[8].GetScore().ToString());
            int TotalScore_10 = int.Parse(myScores[9].GetScore().ToString());
            int TotalScore_11 = int.Parse(myScores[10].GetScore().ToString());
            int TotalScore_12 = int.Parse(myScores[11].GetScore().ToString());
            int TotalScore_13 = int.Parse(myScores[12].GetScore().ToString());
            int TotalScore_14 = int.Parse(myScores[13].GetScore().ToString());
            int TotalScore_15 = int.Parse(myScores[14].GetScore().ToString());
            int TotalScore_16 = int.Parse(myScores[15].GetScore().ToString());
            int TotalScore_17 = int.Parse(myScores[16].GetScore().ToString());
            int TotalScore_18 = int.Parse(myScores[17].GetScore().ToString());
            int TotalScore_19 = int.Parse(myScores[18].GetScore().ToString());
            int TotalScore_20 = int.Parse(myScores[19].GetScore().ToString());
            int TotalScore_21 = int.Parse(myScores[20].GetScore().ToString());
            int TotalScore_22 = int.Parse(myScores[21].GetScore().ToString());
            int TotalScore_23 = int.Parse(myScores[22].GetScore().ToString());
            int TotalScore_24 = int.Parse(myScores[23].GetScore().ToString());

            // Each subscale sums eight items, and the three sets together use each of the 24 items
            // exactly once. For example, if every item scored 3, each subscale would be 24.
            int TotalScore_nk = TotalScore_1 + TotalScore_19 + TotalScore_20 + TotalScore_24 + TotalScore_10 + TotalScore_11 + TotalScore_14 + TotalScore_16;
            int TotalScore_jy = TotalScore_12 + TotalScore_21 + TotalScore_22 + TotalScore_2 + TotalScore_4 + TotalScore_6 + TotalScore_8 + TotalScore_17;
            int TotalScore_yssl = TotalScore_18 + TotalScore_23 + TotalScore_3 + TotalScore_5 + TotalScore_7 + TotalScore_9 + TotalScore_13 + TotalScore_15;
            // Collects one HTML line per flagged item. It stays empty when no item is flagged.
            string YouSheShi_nr = string.Empty;

            // An item is flagged when its score is at most -2 or at least 2. For example, -2 and 3
            // are listed, while -1, 0 and 1 are not. All 24 items are checked, and the order of
            // these checks, not the item number, sets the order of the listing.
            if (TotalScore_1 <= -2 || TotalScore_1 >= 2)
            { YouSheShi_nr += "我能否当上领导主要靠我的能力" + " 分数：" + TotalScore_1 + "</br>"; }
            if (TotalScore_12 <= -2 || TotalScore_12 >= 2)
            { YouSheShi_nr += "我的生活很大程度上受意外事件所左右" + " 分数：" + TotalScore_12 + "</br>"; }
            if (TotalScore_18 <= -2 || TotalScore_18 >= 2)
            { YouSheShi_nr += "我感到我生活中所发生的事是由有势力的人掌握的" + " 分数：" + TotalScore_18 + "</br>"; }
            if (TotalScore_19 <= -2 || TotalScore_19 >= 2)
            { YouSheShi_nr += "我是否出车祸主要取决于我的驾驶技术" + " 分数：" + TotalScore_19 + "</br>"; }
            if (TotalScore_20 <= -2 || TotalScore_20 >= 2)
            { YouSheShi_nr += "我在订计划时,我几乎肯定能实行它" + " 分数：" + TotalScore_20 + "</br>"; }
            if (TotalScore_21 <= -2 || TotalScore_21 >= 2)
            { YouSheShi_nr += "碰上倒霉事时,我常常没有机会保护自己的利益" + " 分数：" + TotalScore_21 + "</br>"; }
            if (TotalScore_22 <= -2 || TotalScore_22 >= 2)
            { YouSheShi_nr += "我获得了我所追求的东西通常是因为我走运" + " 分数：" + TotalScore_22 + "</br>"; }
            if (TotalScore_23 <= -2 || TotalScore_23 >= 2)
            { YouSheShi_nr += "尽管我能力不错,但如果我不拉拢那些身居高位的人就不可能被委以重任" + " 分数：" + TotalScore_23 + "</br>"; }
            if (TotalScore_24 <= -2 || TotalScore_24 >= 2)
            { YouSheShi_nr += "我拥有朋友的多少取决于我这个人怎么样" + " 分数：" + TotalScore_24 + "</br>"; }
            if (TotalScore_2 <= -2 || TotalScore_2 >= 2)
            { YouSheShi_nr += "我常常发现那些将要发生的注定会发生" + " 分数：" + TotalScore_2 + "</br>"; }
            if (TotalScore_3 <= -2 || TotalScore_3 >= 2)
            { YouSheShi_nr += "我的生活多为那些有势力的人控制" + " 分数：" + TotalScore_3 + "</br>"; }
            if (TotalScore_4 <= -2 || TotalScore_4 >= 2)
            { YouSheShi_nr += "我是否碰上车祸主要是运气问题" + " 分数：" + TotalScore_4 + "</br>"; }
            if (TotalScore_5 <= -2 || TotalScore_5 >= 2)
            { YouSheShi_nr += "当同那些有权势的团伙发生冲突时,像我这样的人很少能有机会保护自己的利益" + " 分数：" + TotalScore_5 + "</br>"; }
            if (TotalScore_6 <= -2 || TotalScore_6 >= 2)
            { YouSheShi_nr += "照我看来,早早订出计划总部是明智的,因为许多事情都被证明不过是走运或不走运的问题" + " 分数：" + TotalScore_6 + "</br>"; }
            if (TotalScore_7 <= -2 || TotalScore_7 >= 2)
            { YouSheShi_nr += "要想得到想要的东西,我需要讨好比我有权势的人" + " 分数：" + TotalScore_7 + "</br>"; }
            if (TotalScore_8 <= -2 || TotalScore_8 >= 2)
            { YouSheShi_nr += "我能否当官取决于我是否够走运,在恰当的时间处在恰当的位置" + " 分数：" + TotalScore_8 + "</br>"; }
            if (TotalScore_9 <= -2 || TotalScore_9 >= 2)
            { YouSheShi_nr += "如果重要人物不喜欢我,那我很可能交不上太多朋友" + " 分数：" + TotalScore_9 + "</br>"; }
            if (TotalScore_10 <= -2 || TotalScore_10 >= 2)
            { YouSheShi_nr += "我守全能够主宰我生活中的一切" + " 分数：" + TotalScore_10 + "</br>"; }
            if (TotalScore_11 <= -2 || TotalScore_11 >= 2)
            { YouSheShi_nr += "我一般能够保护自己的利益" + " 分数：" + TotalScore_11 + "</br>"; }
            if (TotalScore_13 <= -2 || TotalScore_13 >= 2)
            { YouSheShi_nr += "我是否会出车祸,主要取决于其他驾驭者" + " 分数：" + TotalScore_13 + "</br>"; }
            if (TotalScore_14 <= -2 || TotalScore_14 >= 2)
            { YouSheShi_nr += "我得倒了我所想要的,通常是因为我为之勤奋努力过。" + " 分数：" + TotalScore_14 + "</br>"; }
            if (TotalScore_15 <= -2 || TotalScore_15 >= 2)
            { YouSheShi_nr += "为了实行我的计划,我要确信这些计划符合那些权势比多大的人的口味" + " 分数：" + TotalScore_15 + "</br>"; }
            if (TotalScore_16 <= -2 || TotalScore_16 >= 2)
            { YouSheShi_nr += "我的生活由我的行为所决定" + " 分数：" + TotalScore_16 + "</br>"; }
            if (TotalScore_17 <= -2 || TotalScore_17 >= 2)
            { YouSheShi_nr += "我拥有朋友或少主要是命运的问题" + " 分数：" + TotalScore_17 + "</br>"; }




            // Assigning Html replaces the designer's RTF content. The three sums are shown with
            // their reference texts, followed by the flagged-item heading and list, which has only
            // the heading when nothing was flagged.
            labelResult.Html = "内控行分数:" + TotalScore_nk+ " 分     平均35分 低分提示不相信自我能很好驾驭自己的生活，高分提示自我能很好的驾驭自己的生活"
                + "</br></br>机遇分数:" + TotalScore_jy + " 分      正常18-26分"
                + "</br>机遇分数：高分提示相信机遇能给自己带来重大助力，低分提示不相信机 遇有很大的助力"
                + "</br></br>有势力他人分数:" + TotalScore_yssl + " 分     正常17-25"
                + "</br>高分提示被试相信别人能够有效的控制自己的生活，低分提示被试不相信外人能够过多的干扰自己的生活"
                + "</br></br></br>显示关键条目：</br>"
                + YouSheShi_nr;
			labelResult.Font = new System.Drawing.Font("宋体", 12f);
			// The footer is filled here so the signature and print date are already set when
			// ExportToPdf renders the report below.
			OnSetReportFooter();

			// These export options must be set before ExportToPdf. Compression and low JPEG
			// quality make the uploaded file smaller.
			ExportOptions.Pdf.Compressed = true;
			ExportOptions.Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
			ExportOptions.Pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
			ExportOptions.Pdf.DocumentOptions.Application = "Test Application";
			ExportOptions.Pdf.DocumentOptions.Author = "DX Documentation Team";
			ExportOptions.Pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
			ExportOptions.Pdf.DocumentOptions.Subject = "Test Subject";
			ExportOptions.Pdf.DocumentOptions.Title = "Test Title";
			ExportOptions.Pdf.PageRange = ""; 

            //上传Pdf
            XmlDocument xmldoc = new XmlDocument();
            // The conn attribute of the sqlconn node named sql serves as the host part of both the
            // upload URL and the stored file URL. A missing file or node throws before the try
            // block and is not caught here.
            xmldoc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode xns = xmldoc.SelectSingleNode("//sqlconn[@name='sql']");
            string strcon = xns.Attributes["conn"].Value;
            try
            {
                DataAccess hstr = new DataAccess();
                //保存在本机
                string pdf_name = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                
                // The local path built here is the same one passed to uploadFileByHttp below.
                ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + pdf_name);

                //查询id
                string jzkh = hstr.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string ks_num = hstr.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                //上传到服务器

                if (!uploadFileByHttp("http://" + strcon + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + pdf_name))
                {
                    return;
                }

                //保存路径
                string aqrpdf = "http://" + strcon + "/webdata/" + pdf_name;

                //插入数据库
                try
                {
                    // Looks for an existing row with this scale name, patient number and test
                    // date, the date coming from the short date of the parsed cellTestDate text. A
                    // match gets its urls column updated. With no match, Rows[0] throws and the
                    // catch below inserts a new row instead. For example, the first export on a
                    // date inserts a row, and a later export on the same date overwrites that
                    // row's URL.
                    int pda = System.Convert.ToInt32(hstr.tcdataTable("select * from [pdf_lists] where names ='内控性有势力的他人及机遇量表' and user_id ='"
                          + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + System.DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    hstr.Update("update [pdf_lists] set urls = '" + SqlText(aqrpdf) + "' where pid = " + pda + "");
                }
                catch (System.Exception ex)
                {
                    // Reached by any exception in the lookup or update, not only when no row is
                    // found. The new row stores patient, operator, test date, URL and the two
                    // Patient values read earlier.
                    hstr.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('内控性有势力的他人及机遇量表','"
                + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId)
                + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + System.DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(aqrpdf) + "','" + SqlText(jzkh) + "','" + SqlText(ks_num) + "')");
                }
                //结束

              
            }
            catch (System.Exception ex)
            {
               // Any failure from export through the database write is reported in a message box,
               // and the report itself stays as built.
               MessageBox.Show(ex.Message);
            }
		}

        /// <summary>
        /// Doubles single quotes so a value placed inside the quoted SQL literals cannot end the
        /// literal early, e.g. a'b becomes a''b. Null is returned as null, which string
        /// concatenation turns into an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false after showing a message when the local file is missing, or silently when
        /// UploadFile throws; otherwise it returns true. WebClient.UploadFile sends the file as a
        /// multipart form POST, and the server's response is ignored.
        /// </summary>
        public bool uploadFileByHttp(string webUrl,string localFileName)
        {
            if (!System.IO.File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            else
            {
                try
                {
                    WebClient myWebClient = new WebClient();
                    myWebClient.UploadFile(webUrl, "POST", localFileName);
                }
                catch
                {
                    return false;
                }
                return true;
            }
        }
		
        /// <summary>
		/// 设置报表的尾部
		/// </summary>
		protected override void OnSetReportFooter()
		{
			// The signature shows the logged-in user, and the print date is today. It can differ
			// from the test date shown in cellTestDate.
			labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
			printDate.Text = System.DateTime.Today.ToLongDateString();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless the designer adds components that need it, so the check
			// skips disposal in that case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #region 设计器生成代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(neizaixingReport));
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
            this.PageInfo.SizeF = new System.Drawing.SizeF(696.0001F, 23F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            this.Detail.HeightF = 55.20833F;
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
            this.labelAgency.Text = "示范康复机构";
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
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 657.3105F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(12.49999F, 410.244F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.SerializableRtfString = resources.GetString("labelResultDescription.SerializableRtfString");
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(677F, 148.1082F);
            this.labelResultDescription.StylePriority.UseFont = false;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(12.49999F, 387.2439F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 364.244F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.labelTitle.Text = "内控性有势力的他人及机遇量表";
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
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 0F);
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
            this.xrTableCell8.Weight = 0.32756285101606136;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.32756285101606136;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 203.2083F);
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
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
            this.xrTableCell1.Weight = 0.40655317736873;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161;
            // 
            // cellSex
            // 
            this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年\u3000龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102;
            // 
            // cellAge
            // 
            this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955;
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
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚\u3000姻:";
            this.xrTableCell14.Weight = 0.4133109905779102;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.cellTestDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241;
            // 
            // neizaixingReport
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
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// labelTotalScore and labelResultDescription keep the RTF loaded from resources. Of the
        /// three rich-text controls, only labelResult is changed in code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
        private DevExpress.XtraReports.UI.XRRichText labelResult;
        private DevExpress.XtraReports.UI.XRRichText labelResultDescription;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Gets text only for inpatients, in OnSetReportHeader.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellPatientName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell cellSex;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell cellAge;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellPeople;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellEducation;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell cellProfession;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell cellMarital;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell cellRegion;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// Its text is parsed back to a date in OnSetReportBody for the pdf_lists lookup and
        /// insert.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;
	}
}
