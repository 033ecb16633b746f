namespace ZennoRix.ZhuanXian
{
    partial class Load_Ord_print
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.Jcz_InfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LoadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Jcz_InfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource2.Name = "ZennoRix_ShuJuYuan_Load";
            reportDataSource2.Value = this.LoadBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZennoRix.Print.load_ord.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(792, 573);
            this.reportViewer1.TabIndex = 0;
            
            // 
            // Jcz_InfoBindingSource
            // 
            this.Jcz_InfoBindingSource.DataSource = typeof(ZennoRix.ShuJuYuan.Jcz_Info);
            // 
            // LoadBindingSource
            // 
            this.LoadBindingSource.DataSource = typeof(ZennoRix.ShuJuYuan.Load);
            // 
            // Load_Ord_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.reportViewer1);
            this.MinimizeBox = false;
            this.Name = "Load_Ord_print";
            this.ShowIcon = false;
            this.Text = "装车清单打印";
            this.Load += new System.EventHandler(this.Load_Ord_print_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Jcz_InfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource Jcz_InfoBindingSource;
        private System.Windows.Forms.BindingSource LoadBindingSource;
    }
}
