namespace ZennoRix.ZhuanXian
{
    partial class Load_PzdPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.LoadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.LoadBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // LoadBindingSource
            // 
            this.LoadBindingSource.DataSource = typeof(ZennoRix.ShuJuYuan.Load);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "ZennoRix_ShuJuYuan_Load";
            reportDataSource1.Value = this.LoadBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZennoRix.Print.Load_Pzd.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(794, 575);
            this.reportViewer1.TabIndex = 1;
            // 
            // Load_PzdPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.reportViewer1);
            this.MaximizeBox = true;
            this.Name = "Load_PzdPrint";
            this.ShowInTaskbar = true;
            this.Text = "配载清单打印";
            this.Load += new System.EventHandler(this.Load_PzdPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LoadBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource LoadBindingSource;
    }
}
