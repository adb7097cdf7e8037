/*
 * Builds and publishes a printable result sheet for the Hamilton anxiety scale (HAMA). The layout
 * is built in InitializeComponent, and the base class's overrides fill it: patient fields, header
 * labels, the score body and a signer footer. OnSetReportBody chooses interpretation text by
 * total-score band. It then exports the report to a local PDF, uploads that file over HTTP to the
 * host named in DataConn.xml, and records the PDF's URL in pdf_lists. OnSetReportBody reads the
 * test date back from cellTestDate, so it depends on OnSetPatientInfo having filled that cell
 * first.
 */
namespace Symptom.Reports
{
    using Common;
    using Common.Dictionary;
    using BrilaTor.Dictionary;
    using Data.DataModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Torvivan;
    using SystemKernel.Authorization.Member;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public class HamaReport : ReportBase
    {
        /// <summary>
        /// These designer controls are created in InitializeComponent; the label and cell fields
        /// among them are overwritten at run time by the On* overrides.
        /// </summary>
        private XRLabel labelAgency;
        private XRLabel labelHeardTest;
        private XRLabel labelMake;
        private XRLabel labelMan;
        private XRLabel labelPatientNumber;
        private XRLabel labelTitle;
        private XRRichText labelTotalScore;
        private XRRichText labelResult;
        private XRLabel printDate;
        private IContainer components = null;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private XRTable xrTable1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableCell cellPatientName;
        private XRTableCell cellSex;
        private XRTableCell cellAge;
        private XRTableCell cellPeople;
        private XRTableCell cellEducation;
        private XRTableCell cellProfession;
        private XRTableCell cellMarital;
        private XRTableCell cellRegion;
        private XRTableCell cellTestDate;
        private XRTableRow xrTableRow1;
        private XRTableRow xrTableRow2;
        private XRTableRow xrTableRow3;
        public HamaReport()
        {
            this.InitializeComponent();
            // DisplayName is set after InitializeComponent, so the designer cannot overwrite it.
            base.DisplayName = "汉密尔顿焦虑量表";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the layout. BeginInit and EndInit bracket the whole setup so the rich-text
        /// controls, the table and the report apply their settings together. Table cell widths come
        /// from weights in proportion to the row's total. Row one's weights sum to about 3.312, and
        /// row two's two cells (0.4066 + 2.9055) sum to the same, so the test-date cell stretches
        /// across the rest of the row. The margins 0x40 and 0x42 are 64 and 66 in the report's
        /// measurement units.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(HamaReport));
            this.labelAgency = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel4 = new XRLabel();
            this.labelPatientNumber = new XRLabel();
            this.labelHeardTest = new XRLabel();
            this.labelMake = new XRLabel();
            this.labelTitle = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLine1 = new XRLine();
            this.xrLine3 = new XRLine();
            this.xrLabel1 = new XRLabel();
            this.labelTotalScore = new XRRichText();
            this.xrLabel2 = new XRLabel();
            this.labelResult = new XRRichText();
            this.labelMan = new XRLabel();
            this.printDate = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel3 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.cellPatientName = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.cellSex = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.cellAge = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.cellPeople = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.cellEducation = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.cellProfession = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.cellMarital = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.cellRegion = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.cellTestDate = new XRTableCell();
            ((ISupportInitialize) this.labelTotalScore).BeginInit();
            ((ISupportInitialize) this.labelResult).BeginInit();
            ((ISupportInitialize) this.xrTable1).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            this.PageInfo.Font = new Font("宋体", 10.5f);
            this.PageInfo.SizeF = new SizeF(696.0001f, 23f);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLabel3 });
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel3, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            this.labelAgency.Font = new Font("宋体", 16f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelAgency.SizeF = new SizeF(696.0001f, 32.375f);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例医院";
            this.labelAgency.TextAlignment = TextAlignment.MiddleCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrLabel4, this.labelPatientNumber, this.labelHeardTest, this.labelMake, this.labelTitle, this.labelAgency, this.xrLine2, this.xrLine1, this.xrLine3, this.xrLabel1, this.labelTotalScore, this.xrLabel2, this.labelResult });
            this.ReportHeader.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ReportHeader.HeightF = 487.1749f;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.ReportHeader.StylePriority.UseFont = false;
            this.ReportHeader.StylePriority.UsePadding = false;
            this.xrLabel4.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 157.3055f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new SizeF(210.8333f, 23f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            this.labelPatientNumber.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 134.3055f);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelPatientNumber.SizeF = new SizeF(210.8333f, 23f);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            this.labelHeardTest.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 106.5416f);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelHeardTest.SizeF = new SizeF(210.8333f, 23f);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            this.labelMake.Font = new Font("宋体", 14f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0f, 77.54163f);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelMake.SizeF = new SizeF(696.0001f, 22.99999f);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = TextAlignment.MiddleRight;
            this.labelTitle.Font = new Font("宋体", 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 32.37498f);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelTitle.SizeF = new SizeF(696.0001f, 45.16665f);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "汉密尔顿焦虑量表（HAMA）结果分析报告单";
            this.labelTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 305.1251f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(697f, 7.375f);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 195.8333f);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(696.0002f, 7.375001f);
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0f, 350.5917f);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(697f, 7.375f);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            this.xrLabel1.Font = new Font("宋体", 14f);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 327.5917f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new SizeF(696.0002f, 22.99998f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "HAMA评分结果";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            this.labelTotalScore.Font = new Font("宋体", 11f);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 357.9667f);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = manager.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new SizeF(677f, 23f);
            this.labelTotalScore.StylePriority.UseFont = false;
            this.xrLabel2.Font = new Font("宋体", 14f);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 380.9667f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new SizeF(697f, 22.99994f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            this.labelResult.Font = new Font("宋体", 11f);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 403.9666f);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = manager.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new SizeF(677f, 83.20829f);
            this.labelResult.StylePriority.UseFont = false;
            this.labelMan.Font = new Font("宋体", 12f);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403f, 0f);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelMan.SizeF = new SizeF(246.3597f, 23f);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = TextAlignment.MiddleLeft;
            this.printDate.Font = new Font("宋体", 12f);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403f, 23.00008f);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.printDate.SizeF = new SizeF(246.3597f, 23f);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = TextAlignment.MiddleLeft;
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.labelMan, this.printDate });
            this.ReportFooter.HeightF = 46.00008f;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639f, 0f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel3.SizeF = new SizeF(358.5002f, 25.49998f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639f, 205.8334f);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100f);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow3, this.xrTableRow2 });
            this.xrTable1.SizeF = new SizeF(696.0001f, 99.29169f);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.cellPatientName, this.xrTableCell3, this.cellSex, this.xrTableCell13, this.cellAge, this.xrTableCell5, this.cellPeople });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1.0;
            this.xrTableCell1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
            this.xrTableCell1.Weight = 0.40655317736873;
            this.cellPatientName.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836;
            this.xrTableCell3.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161;
            this.cellSex.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775;
            this.xrTableCell13.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年\u3000龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102;
            this.cellAge.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182;
            this.xrTableCell5.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216;
            this.cellPeople.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell7, this.cellEducation, this.xrTableCell9, this.cellProfession, this.xrTableCell14, this.cellMarital, this.xrTableCell6, this.cellRegion });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1.0;
            this.xrTableCell7.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873;
            this.cellEducation.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836;
            this.xrTableCell9.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161;
            this.cellProfession.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775;
            this.xrTableCell14.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚\u3000姻:";
            this.xrTableCell14.Weight = 0.4133109905779102;
            this.cellMarital.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182;
            this.xrTableCell6.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216;
            this.cellRegion.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955;
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell15, this.cellTestDate });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1.0;
            this.xrTableCell15.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627;
            this.cellTestDate.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241;
            base.Bands.AddRange(new Band[] { this.ReportHeader, base.Detail, base.TopMargin, base.BottomMargin, this.ReportFooter });
            base.Font = new Font("宋体", 11f);
            base.Margins = new Margins(0x40, 0x42, 70, 70);
            base.Version = "11.2";
            base.Controls.SetChildIndex(this.ReportFooter, 0);
            base.Controls.SetChildIndex(base.BottomMargin, 0);
            base.Controls.SetChildIndex(base.TopMargin, 0);
            base.Controls.SetChildIndex(base.Detail, 0);
            base.Controls.SetChildIndex(this.ReportHeader, 0);
            ((ISupportInitialize) this.labelTotalScore).EndInit();
            ((ISupportInitialize) this.labelResult).EndInit();
            ((ISupportInitialize) this.xrTable1).EndInit();
            ((ISupportInitialize) this).EndInit();
        }

        /// <summary>
        /// Each dictionary lookup gives a blank cell when the stored key is empty or unknown. The test
        /// date uses the current culture's long date pattern.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Results are ordered by item number as text, so "10" sorts before "2".
            List<TestResult> list = assessment.GetTestResult(base.PatientTest).OrderBy<TestResult, string>(p => p.QuestionChoseEntity.QuestionEntity.ItemNo).ToList<TestResult>();
            // The cast to int drops any fractional part of the total, so 20.9 becomes 20 and falls
            // in the 14–20 band.
            int iSum = (int)assessment.TotalScore.GetTotalScore();
            StringBuilder summary = new StringBuilder("\x3000\x3000按照全国精神科量表协作组提供的资料，受检者的总分");
            // The first level whose inclusive MinScore–MaxScore range contains the total is
            // appended; if none matches, nothing is added.
            for (int j = 0; j < assessment.Levels.Count; j++)
            {
                if ((iSum >= assessment.Levels[j].MinScore) && (iSum <= assessment.Levels[j].MaxScore))
                {
                    summary.AppendFormat("{0}", assessment.Levels[j].Description);
                    break;
                }
            }
            double score = assessment.Scores[0].GetScore();
            double otherScore = assessment.Scores[1].GetScore();
            // The larger factor's title is written first, followed by "大于" (greater than), with
            // one exception. When the scores are equal, Scores[0] comes first and the verb is "等于"
            // (equal to). For example, 5 versus 8 names Scores[1] first. Scores needs at least two
            // entries.
            summary.AppendFormat("其中{0}因子得分{1}{2}因子得分。", score < otherScore ? assessment.Scores[1].Title : assessment.Scores[0].Title, score == otherScore ? "等于" : "大于", (score < otherScore) ? assessment.Scores[0].Title : assessment.Scores[1].Title);
            // Sorting by Name decides which score is shown as the somatic factor (index 0) and
            // which as the psychic factor (index 1).
            AssessmentInfo.ScoreInfo[] scores = assessment.Scores.OrderBy<AssessmentInfo.ScoreInfo, string>(p => p.Name).ToArray<AssessmentInfo.ScoreInfo>();
            string resultText = string.Empty;
            // The bands are <7, 7–13, 14–20, 21–28 and 29–55. A total of 56 or more, or below 0,
            // matches none of them, so labelTotalScore keeps its designer RTF and labelResult
            // receives an empty string. "N0" rounds each factor score to a whole number with group
            // separators.
            if (iSum < 7)
            {
                this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分　 没有焦虑症状 <br></br>躯体性焦虑因子：<u> {1} </u>分　精神性焦虑因子：<u> {2} </u>分", iSum, scores[0].GetScore().ToString("N0"), scores[1].GetScore().ToString("N0"));
                resultText = "按照全国精神科量表协作组提供的资料，受检者的总分小于7分,没有焦虑。";
            }
            if ((iSum >= 7) && (iSum < 14))
            {
                this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分　 可能有焦虑症状 <br></br>躯体性焦虑因子：<u> {1} </u>分　精神性焦虑因子：<u> {2} </u>分", iSum, scores[0].GetScore().ToString("N0"), scores[1].GetScore().ToString("N0"));
                resultText = "按照全国精神科量表协作组提供的资料，受检者的总分超过7分，可能有焦虑。";
            }
            if ((iSum >= 14) && (iSum < 21))
            {
                this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分　 肯定有焦虑症状 <br></br>躯体性焦虑因子：<u> {1} </u>分　精神性焦虑因子：<u> {2} </u>分", iSum, scores[0].GetScore().ToString("N0"), scores[1].GetScore().ToString("N0"));
                resultText = "按照全国精神科量表协作组提供的资料，受检者的总分超过14分，肯定有焦虑。</br>主要症状表现为: 常为一些小事而感到害怕、担心。有时会感到内心莫名其妙的紧张心情。但可能会极力掩饰，而不想让别人看出。因害怕与人接触而采取回避态度。常会对身体内部的信息，如：心跳加快、心慌、头晕、过分敏感，而出现焦虑、紧张，可伴有轻度的忧郁，心情欠佳。常有睡眠困难、早醒、多梦。";
            }
            if ((iSum >= 21) && (iSum < 0x1d))
            {
                this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分　 肯定有明显焦虑症状 <br></br>躯体性焦虑因子：<u> {1} </u>分　精神性焦虑因子：<u> {2} </u>分", iSum, scores[0].GetScore().ToString("N0"), scores[1].GetScore().ToString("N0"));
                resultText = "按照全国精神科量表协作组提供的资料，受检者的总分超过21分，肯定有明显焦虑。</br>主要症状表现为:经常有担心、紧张、焦虑不安、害怕等情绪反应。经常有不安全感而过分担忧，敏感多疑，注意力集中困难，经常有心慌、心跳加快，口干，尿意频繁的症状。也可感到肌肉震颤，出汗较多，紧张时，小动作增多，如：坐立不安，反复徘徊，搓手顿足。常有睡眠困难，早醒多梦。";
            }
            if ((iSum >= 0x1d) && (iSum < 0x38))
            {
                this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分　 可能有严重焦虑症状 <br></br>躯体性焦虑因子：<u> {1} </u>分　精神性焦虑因子：<u> {2} </u>分", iSum, scores[0].GetScore().ToString("N0"), scores[1].GetScore().ToString("N0"));
                resultText = "按照全国精神科量表协作组提供的资料，受检者的总分超过29分，可能有严重焦虑。</br>主要症状表现为:经常有担心、紧张、焦虑不安、害怕等情绪反应。经常有不安全感而过分担忧，敏感多疑，注意力集中困难，经常有心慌、心跳加快，口干，尿意频繁的症状。也可感到肌肉震颤，出汗较多，紧张时，小动作增多，如：坐立不安，反复徘徊，搓手顿足。常有睡眠困难，早醒多梦。";
            }
            this.labelResult.Html = resultText;
            // Fonts are set after the Html assignments above.
            this.labelTotalScore.Font = new Font("宋体", 12f);
            this.labelResult.Font = new Font("宋体", 12f);
            // Filling the footer here puts the signer and print date into the PDF exported below.
            this.OnSetReportFooter();
            PdfExportOptions pdf = base.ExportOptions.Pdf;
            pdf.Compressed = true;
            pdf.ImageQuality = PdfJpegImageQuality.Low;
            pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdf.DocumentOptions.Application = "Test Application";
            pdf.DocumentOptions.Author = "DX Documentation Team";
            pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdf.DocumentOptions.Subject = "Test Subject";
            pdf.DocumentOptions.Title = "Test Title";
            pdf.PageRange = string.Empty;
            XmlDocument document = new XmlDocument();
            // With no resolver, loading the file does not fetch external DTDs or entities.
            document.XmlResolver = null;
            document.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            // The conn attribute of this node is used as the HTTP host for both the upload and the
            // stored URL; if the node is missing, the next line throws.
            XmlNode node = document.SelectSingleNode("//sqlconn[@name='sql']");
            string host = node.Attributes["conn"].Value;
            DataAccess DataAccess = new DataAccess();
            // Colons from the time and date strings are replaced with dashes because Windows file
            // names cannot contain them.
            string argName = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            base.ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + argName);
            // The stored URL assumes the server publishes uploaded files under /webdata/ with the
            // same name.
            string pdfUrl = "http://" + host + "/webdata/" + argName;
            // When the upload fails, the database record below is not written.
            if (!this.uploadFileByHttp("http://" + host + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + argName))
            {
                return;
            }
            // If the patient number has no row in Patient, indexing Rows[0] throws, and nothing is
            // written to pdf_lists.
            string cardNumber = DataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string departmentNumber = DataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // A row is looked up by scale name, patient number and test date. The date is parsed
            // from the cell text written with the "D" pattern, then reduced to the short date
            // form. Any exception falls through to the insert: no matching row, a date that will
            // not parse, or a failed update.
            try
            {
                int pid = Convert.ToInt32(DataAccess.tcdataTable("select * from [pdf_lists] where names ='汉密尔顿焦虑量表' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                DataAccess.Update("update [pdf_lists] set urls = '" + SqlText(pdfUrl) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                DataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('汉密尔顿焦虑量表','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(LoginUserInfo.LoginUser.UserId) + "','" + SqlText(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + SqlText(pdfUrl) + "','" + SqlText(cardNumber) + "','" + SqlText(departmentNumber) + "')");
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned as is, and concatenation then turns it into an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// The date shown is the day of printing, not the test date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess DataAccess = new DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // Only patients whose treatment key resolves to "住院" (inpatient) get a hospital-number
            // line; otherwise xrLabel4 keeps its empty designer text.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Returns false, after showing a message box, when the local file is missing. It also
        /// returns false on any exception from the POST. The server's response body is not
        /// examined, so true means only that the request completed.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                new WebClient().UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
