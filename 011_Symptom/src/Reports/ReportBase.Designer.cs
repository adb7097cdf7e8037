namespace Symptom.Reports {
    partial class ReportBase {
        /// <summary>
        /// 明细带，基类的报告主体写在这里。
        /// </summary>
        protected DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// 上边距带。
        /// </summary>
        protected DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// 下边距带，放置页码。
        /// </summary>
        protected DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// 页码。
        /// </summary>
        protected DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.ReportHeaderBand header;
        private DevExpress.XtraReports.UI.ReportFooterBand footer;
        /// <summary>
        /// 页边距以内的页宽。
        /// </summary>
        private const float PageWidth = 696F;

        #region Designer generated code

        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 48F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageInfo});
            this.BottomMargin.HeightF = 70F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PageInfo
            // 
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.5F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.SizeF = new System.Drawing.SizeF(696F, 23F);
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportBase
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(64, 65, 48, 70);
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
