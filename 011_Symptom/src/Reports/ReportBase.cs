/*
 * Base report that builds a simple result sheet in code and can publish it as a PDF. Fill records
 * the test id, then calls four virtual steps in a fixed order—header, patient info, body,
 * footer—which subclasses may override. The base steps stack labels and tables into header, detail
 * and footer bands through AddLabel and AddTable. Each helper places its control at the band's
 * current height and then grows the band. The base body also exports the PDF, uploads it and
 * records its URL in pdf_lists through parameterized SQLite commands.
 */
using Common;
using Data.DataModel;
using DevExpress.XtraReports.UI;

namespace Symptom.Reports {
    /// <summary>
    /// 测验结果的报告基类。
    /// 测验报告的显示，继承自DevExpress XtraReport控件。
    /// </summary>
    public partial class ReportBase : DevExpress.XtraReports.UI.XtraReport, IReport {
        /// <summary>
        /// 初始化报告基类，建立明细、上下边距带和页码，子类的InitializeComponent在此之后运行。
        /// </summary>
        public ReportBase() {
            InitializeComponent();
        }

        /// <summary>
        /// 报告所属的测验编号（TestOfPatient.Id）。
        /// </summary>
        public string PatientTest { get; set; }

        /// <summary>
        /// 用一次测验的数据填写报告：依次调用报告头、患者信息、报告主体和报告尾。
        /// </summary>
        /// <param name="patientTest">测验编号。</param>
        /// <param name="data">测验记录。</param>
        /// <param name="assessment">已载入该测验结果的评估。</param>
        public void Fill(string patientTest, TestOfPatient data, AssessmentInfo assessment) {
            // Set before any step runs, so every override can read it.
            PatientTest = patientTest;
            OnSetReportHeader(data, assessment);
            OnSetPatientInfo(data);
            OnSetReportBody(data, assessment);
            OnSetReportFooter();
        }

        /// <summary>
        /// 设置报告头：机构、标题、制作单位、心测号和编号。
        /// </summary>
        protected virtual void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment) {
            // Each call lands below the previous one, so the order of these calls is the order on
            // the page.
            AddLabel(Header, assessment.Agency, 15.75F, DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
            AddLabel(Header, assessment.Title, 18F, DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
            AddLabel(Header, ReportMaker.getmake(), 12F, DevExpress.XtraPrinting.TextAlignment.MiddleRight);
            AddLabel(Header, string.Format("心测号：{0}", data.Id), 11F, DevExpress.XtraPrinting.TextAlignment.MiddleRight);
            AddLabel(Header, string.Format("编  号：{0}", data.PatientEntity.PatientNumber), 11F, DevExpress.XtraPrinting.TextAlignment.MiddleRight);
        }

        /// <summary>
        /// 设置患者基本信息。
        /// </summary>
        protected virtual void OnSetPatientInfo(TestOfPatient data) {
            Patient patient = data.PatientEntity;
            // Three rows of six cells holding label/value pairs; the age value appends 岁 to
            // PatientEntity.Address.
            AddTable(Header, new string[] { "姓　  名:", patient.PatientName, "性 别:", BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(patient.Sex).ValueAsString, "年　龄:", patient.Address + "岁" },
                new string[] { "民  族:", Common.Dictionary.PeopleKeys.Instance.FindByKey(patient.People).ValueAsString, "文化程度:", Common.Dictionary.EducationKeys.Instance.FindByKey(patient.Education).ValueAsString, "职 业:", Common.Dictionary.ProfessionKeys.Instance.FindByKey(patient.Profession).ValueAsString },
                new string[] { "婚　姻:", Common.Dictionary.MaritalKeys.Instance.FindByKey(patient.Marital).ValueAsString, "病区号:", patient.Region, "测验日期:", data.Modified.ToString("D") });
        }

        /// <summary>
        /// 设置报告主体：各因子得分、总分和评定等级。
        /// </summary>
        protected virtual void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment) {
            AddLabel(Detail, "测   量   结   果", 14F, DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
            // One extra row holds the 因子/得分 heading, so score i goes into rows[i + 1]; "0.##"
            // drops trailing zeros, so 12.50 shows as 12.5 and 12.0 as 12.
            string[][] rows = new string[assessment.Scores.Count + 1][];
            rows[0] = new string[] { "因子", "得分" };
            for (int i = 0; i < assessment.Scores.Count; i++) {
                rows[i + 1] = new string[] { assessment.Scores[i].Title, assessment.Scores[i].GetScore().ToString("0.##") };
            }
            AddTable(Detail, rows);
            double total = assessment.TotalScore.GetTotalScore();
            AddLabel(Detail, string.Format("总分：{0:0.##}", total), 12F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft);
            AssessmentInfo.LevelInfo level = assessment.GetAssessmentLevel(total);
            // When no level matches the total, the rating and description labels are left out.
            if (level != null) {
                AddLabel(Detail, string.Format("评定：{0}", level.Name), 12F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft);
                AddLabel(Detail, level.Description, 11F, DevExpress.XtraPrinting.TextAlignment.TopLeft);
            }
            PublishPdf(data, assessment.Title);
        }

        /// <summary>
        /// 与各量表的报告一样：导出PDF到Resources\webdata，上传到网络服务（DataConn.xml的conn），
        /// 上传成功后记入pdf_lists；同一报告、同一患者、同一测验日期已有记录时只更新其链接。
        /// </summary>
        private void PublishPdf(TestOfPatient data, string title) {
            System.Xml.XmlDocument dataConn = new System.Xml.XmlDocument();
            dataConn.Load(System.Windows.Forms.Application.StartupPath + @"\Resources\DataConn.xml");
            string ip = dataConn.SelectSingleNode(@"//sqlconn[@name='sql']").Attributes["conn"].Value;
            UserInfo user = SystemKernel.Authorization.Member.LoginUserInfo.LoginUser;
            // The name joins patient number, patient name, user name, long date and short time,
            // with ':' turned into '-'.
            string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + user.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            string path = System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + filename;
            ExportToPdf(path);
            try {
                // Only a WebException ends the method quietly before any database write; other
                // exceptions from the upload reach the caller.
                new System.Net.WebClient().UploadFile("http://" + ip + @"/updatas.aspx", "POST", path);
            } catch (System.Net.WebException) {
                return;
            }
            // Takes the provider part of the entity connection string and opens SQLite with it
            // directly.
            string connection = new System.Data.EntityClient.EntityConnectionStringBuilder(Configuration.ConnectionConfiguration.DefaultConnectionString).ProviderConnectionString;
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(connection)) {
                conn.Open();
                System.Data.SQLite.SQLiteCommand cmd = conn.CreateCommand();
                // One command and one parameter set serve both the update and the possible insert.
                cmd.Parameters.AddWithValue("@names", title);
                cmd.Parameters.AddWithValue("@user_id", data.PatientEntity.PatientNumber);
                cmd.Parameters.AddWithValue("@user_names", data.PatientEntity.PatientName);
                cmd.Parameters.AddWithValue("@ys_id", user.UserId);
                cmd.Parameters.AddWithValue("@ys_names", user.FullName);
                // The short date is both the match key for the update and the stored value.
                cmd.Parameters.AddWithValue("@times", data.Modified.ToShortDateString());
                cmd.Parameters.AddWithValue("@urls", "http://" + ip + @"/webdata/" + filename);
                cmd.CommandText = "update [pdf_lists] set urls = @urls where names = @names and user_id = @user_id and times = @times";
                // When no row matches name, patient and date, a row is inserted instead, copying
                // jiuzhenkahao and ks_num from the Patient row; if no Patient row has this number,
                // the select yields nothing and no row is added.
                if (cmd.ExecuteNonQuery() == 0) {
                    cmd.CommandText = "insert into [pdf_lists](names, user_id, user_names, ys_id, ys_names, times, urls, jiuzhenkahao, ks_num) " +
                        "select @names, @user_id, @user_names, @ys_id, @ys_names, @times, @urls, jiuzhenkahao, ks_num from [Patient] where PatientNumber = @user_id";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 设置报告尾：主试人签名和打印日期。
        /// </summary>
        protected virtual void OnSetReportFooter() {
            AddLabel(Footer, string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName), 12F, DevExpress.XtraPrinting.TextAlignment.MiddleRight);
            AddLabel(Footer, System.DateTime.Today.ToLongDateString(), 12F, DevExpress.XtraPrinting.TextAlignment.MiddleRight);
        }

        /// <summary>
        /// 基类各方法所用的报告头带，第一次使用时加入报告。
        /// </summary>
        private ReportHeaderBand Header {
            get {
                // Created on first use with height 0 and added to Bands, so a subclass that
                // overrides every header step never gets this extra band.
                if (header == null) {
                    header = new ReportHeaderBand() { HeightF = 0F };
                    Bands.AddRange(new Band[] { header });
                }
                return header;
            }
        }

        /// <summary>
        /// 基类各方法所用的报告尾带，第一次使用时加入报告。
        /// </summary>
        private ReportFooterBand Footer {
            get {
                // Created lazily in the same way as the header band.
                if (footer == null) {
                    footer = new ReportFooterBand() { HeightF = 0F };
                    Bands.AddRange(new Band[] { footer });
                }
                return footer;
            }
        }

        /// <summary>
        /// 在带的底部加入一个占满页宽的标签，带随之加高。
        /// </summary>
        private void AddLabel(Band band, string text, float fontSize, DevExpress.XtraPrinting.TextAlignment alignment) {
            // Null text becomes empty, which still counts as one line.
            text = text ?? string.Empty;
            // The line estimate counts the '\n'-separated pieces plus one line per 45 characters,
            // each line being fontSize × 1.39 + 8 high: 100 characters at 12 pt with no newline
            // give 1 + 2 = 3 lines and 3 × (16.68 + 8) = 74.04.
            int lines = text.Split('\n').Length + text.Length / 45;
            XRLabel label = new XRLabel() {
                Font = new System.Drawing.Font("宋体", fontSize),
                Multiline = true,
                Text = text,
                TextAlignment = alignment,
                LocationFloat = new DevExpress.Utils.PointFloat(0F, band.HeightF),
                SizeF = new System.Drawing.SizeF(PageWidth, lines * (fontSize * 1.39F + 8F))
            };
            band.Controls.AddRange(new XRControl[] { label });
            // Growing the band by the label height makes the next AddLabel or AddTable start below
            // this one.
            band.HeightF += label.HeightF;
        }

        /// <summary>
        /// 在带的底部加入一个表格，每个字符串数组为一行，带随之加高。
        /// </summary>
        private void AddTable(Band band, params string[][] rows) {
            // Every row is 25 high and every cell has weight 1, so cells share a row's width
            // equally and rows with different cell counts get different column widths; three rows
            // make a 75-high table and the band grows by 85, including a 10 gap.
            XRTable table = new XRTable() {
                Font = new System.Drawing.Font("宋体", 12F),
                Borders = DevExpress.XtraPrinting.BorderSide.All,
                LocationFloat = new DevExpress.Utils.PointFloat(0F, band.HeightF),
                SizeF = new System.Drawing.SizeF(PageWidth, rows.Length * 25F)
            };
            foreach (string[] values in rows) {
                XRTableRow row = new XRTableRow() { Weight = 1 };
                foreach (string value in values) {
                    row.Cells.AddRange(new XRTableCell[] { new XRTableCell() { Text = value, Weight = 1 } });
                }
                table.Rows.AddRange(new XRTableRow[] { row });
            }
            band.Controls.AddRange(new XRControl[] { table });
            band.HeightF += table.HeightF + 10F;
        }
    }
}
