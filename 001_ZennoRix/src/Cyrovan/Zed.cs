/*
 * Chart control based on ZedGraph with mouse zoom and the built-in context menu turned off,
 * replaced by a custom right-click menu with four entries: save as image, page setup, print
 * preview and print. Each entry's click handler delegates to the control's own SaveFileDialog,
 * SaveAsBitmap and PrintDocument, so page settings chosen in setup carry over to preview and
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing.Printing;

namespace Cyrovan
{
    class Zed:ZedGraphControl
    {
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem cmItem_saveImg;
        private ToolStripMenuItem cmItem_printSeting;
        private ToolStripMenuItem cmItem_PrintPreview;
        private ToolStripMenuItem cmItem_print;

        public Zed()
        {
            this.IsEnableHZoom = false;
            this.IsEnableVZoom = false;
            // The library's own menu is hidden so only the ContextMenuStrip assigned below appears
            // on right-click.
            this.IsShowContextMenu = false;
            // Point values still show as tooltips on hover.
            this.IsShowPointValues = true;

            contextMenu = new ContextMenuStrip();
            cmItem_saveImg = new ToolStripMenuItem();
            cmItem_printSeting = new ToolStripMenuItem();
            cmItem_PrintPreview = new ToolStripMenuItem();
            cmItem_print = new ToolStripMenuItem();

            cmItem_saveImg.Name = "cmItem_saveImg";
            cmItem_saveImg.Size = new Size(142, 22);
            cmItem_saveImg.Text = "另存为图片…";
            cmItem_saveImg.Click += new EventHandler(cmItem_saveImg_Click);

            cmItem_printSeting.Name = "cmItem_printSeting";
            cmItem_printSeting.Size = new Size(152, 22);
            cmItem_printSeting.Text = "打印设置 ";
            cmItem_printSeting.Click += new EventHandler(cmItem_printSeting_Click);

            cmItem_PrintPreview.Name = "cmItem_PrintPreview";
            cmItem_PrintPreview.Size = new Size(142, 22);
            cmItem_PrintPreview.Text = "打印预览";
            cmItem_PrintPreview.Click += new EventHandler(cmItem_PrintPreview_Click);

            cmItem_print.Name = "cmItem_print";
            cmItem_print.Size = new Size(142, 22);
            cmItem_print.Text = "打印图表";
            cmItem_print.Click += new EventHandler(cmItem_print_Click);

            this.ContextMenuStrip = contextMenu;
            contextMenu.Items.AddRange(new ToolStripItem[] {
                cmItem_saveImg,
                cmItem_printSeting,
                cmItem_PrintPreview,
                cmItem_print });
            contextMenu.Name = "zed_contextMenuStrip";
            contextMenu.Size = new Size(143, 70);
        }

        private void cmItem_saveImg_Click(object sender, EventArgs e)
        {
            // Makes the dialog restore the process's current directory after it closes, so saving
            // an image does not change where later relative file paths resolve.
            this.SaveFileDialog.RestoreDirectory = true;
            this.SaveAsBitmap();
        }

        private void cmItem_printSeting_Click(object sender, EventArgs e)
        {
            PageSetupDialog setup = new PageSetupDialog();
            // Binding to the shared PrintDocument makes the chosen margins and paper apply to the
            // later preview and print.
            setup.Document = this.PrintDocument;
            setup.ShowDialog();
        }

        private void cmItem_PrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog preview = new PrintPreviewDialog();
            // Zoom 1 shows the preview page at full size.
            preview.PrintPreviewControl.Zoom = 1d;
            preview.Document = this.PrintDocument;
            preview.ShowDialog();
        }

        private void cmItem_print_Click(object sender, EventArgs e)
        {
            // Prints immediately with the current page settings, without a printer dialog.
            this.PrintDocument.Print();
        }
    }
}
