namespace Symptom.Reports
{
    partial class BrmsReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrmsReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelResult = new DevExpress.XtraReports.UI.XRRichText();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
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
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel3, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.9998798F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示范医疗中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLine3,
            this.xrLabel1,
            this.tableScore});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 378.5636F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportHeader.StylePriority.UseFont = false;
            this.ReportHeader.StylePriority.UsePadding = false;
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
            this.labelMake.Text = "示范学院";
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
            this.labelTitle.Text = "倍克-拉范森躁狂量表(BRMS)结果分析报告单";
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
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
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
            // tableScore
            // 
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.0002F, 20.59689F);
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4,
            this.titleScore5,
            this.xrTableCell8});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Text = "项目名称";
            this.xrTableCell2.Weight = 0.43691640160604056D;
            this.xrTableCell2.WordWrap = false;
            // 
            // titleScore1
            // 
            this.titleScore1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseFont = false;
            this.titleScore1.Text = "无症状";
            this.titleScore1.Weight = 0.19249039418770225D;
            // 
            // titleScore2
            // 
            this.titleScore2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseFont = false;
            this.titleScore2.Text = "症状轻微";
            this.titleScore2.Weight = 0.19683130695866166D;
            // 
            // titleScore3
            // 
            this.titleScore3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseFont = false;
            this.titleScore3.Text = "中度症状";
            this.titleScore3.Weight = 0.20232822073064516D;
            // 
            // titleScore4
            // 
            this.titleScore4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.StylePriority.UseFont = false;
            this.titleScore4.Text = "症状明显";
            this.titleScore4.Weight = 0.168961436125616D;
            // 
            // titleScore5
            // 
            this.titleScore5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.StylePriority.UseFont = false;
            this.titleScore5.Text = "症状严重";
            this.titleScore5.Weight = 0.20130328676812015D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "得分";
            this.xrTableCell8.Weight = 0.18013724884432475D;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 64.08335F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 183.2083F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 2;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(696.9999F, 7.375F);
            this.xrLine5.StylePriority.UseBorderWidth = false;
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
            this.printDate.Text = "2011";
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
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.labelResult,
            this.labelTotalScore,
            this.xrLine5});
            this.GroupHeader1.HeightF = 247.2917F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.00001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998798F, 203.2083F);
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
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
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
            this.xrTableCell13.Text = "年\u3000龄: ";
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
            this.xrTableCell14.Text = "婚\u3000姻:";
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
            // BrmsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter,
            this.GroupHeader1});
            this.Font = new System.Drawing.Font("宋体", 11F);
            this.Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.GroupHeader1, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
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
        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRRichText labelResult;
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;        
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRTableCell titleScore4;
        private DevExpress.XtraReports.UI.XRTableCell titleScore5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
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
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
    }
}
