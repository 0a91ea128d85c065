using System;
using System.Collections.Generic;

namespace SalesModule
{
    /// <summary>
    /// 销售模块主窗体  Designer Code
    /// </summary>
    partial class frmSalesMain
    {

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 销售管理 菜单
        /// </summary>
        private System.Windows.Forms.MenuStrip menuMainSalesModule;
        /// <summary>
        /// 销售管理 主菜单
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem SalesModule;
        /// <summary>
        /// 报表 主菜单
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemReports;
        /// <summary>
        /// 销售出货
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemStockOut;
        /// <summary>
        /// 客户退货
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemStockSaleBack;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesMain));
            this.menuMainSalesModule = new System.Windows.Forms.MenuStrip();
            this.SalesModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStockOut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuotation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSalesOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStockSaleBack = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuerySales = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labStockOutTip = new System.Windows.Forms.Label();
            this.labStockOut = new System.Windows.Forms.Label();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labStockSaleBackTip = new System.Windows.Forms.Label();
            this.labStockSaleBack = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labSalesOrder = new System.Windows.Forms.Label();
            this.labSalesOrderTip = new System.Windows.Forms.Label();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnQuotation = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockSaleBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockOut = new DevExpress.XtraEditors.SimpleButton();
            this.linkLabSaleOut = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuMainSalesModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilReports
            // 
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            this.ilReports.Images.SetKeyName(0, "16_ArrayWhite.bmp");
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.linkLabSaleOut);
            this.pnlContainer.Controls.Add(this.panelControl5);
            this.pnlContainer.Controls.Add(this.btnQuotation);
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Controls.Add(this.btnSalesOrder);
            this.pnlContainer.Controls.Add(this.panelControl7);
            this.pnlContainer.Controls.Add(this.btnStockSaleBack);
            this.pnlContainer.Controls.Add(this.panelControl6);
            this.pnlContainer.Controls.Add(this.btnStockOut);
            this.pnlContainer.Size = new System.Drawing.Size(1114, 714);
            // 
            // menuMainSalesModule
            // 
            this.menuMainSalesModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SalesModule});
            this.menuMainSalesModule.Location = new System.Drawing.Point(0, 0);
            this.menuMainSalesModule.Name = "menuMainSalesModule";
            this.menuMainSalesModule.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuMainSalesModule.Size = new System.Drawing.Size(1114, 25);
            this.menuMainSalesModule.TabIndex = 30;
            // 
            // SalesModule
            // 
            this.SalesModule.BackgroundImage = global::SalesModule.Properties.Resources._16_SaleModule;
            this.SalesModule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SalesModule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemStockOut,
            this.menuQuotation,
            this.menuSalesOrder,
            this.menuItemStockSaleBack,
            this.menuItemReports});
            this.SalesModule.Name = "SalesModule";
            this.SalesModule.Size = new System.Drawing.Size(68, 21);
            this.SalesModule.Tag = "menuMainSalesSystem";
            this.SalesModule.Text = "销售管理";
            // 
            // menuItemStockOut
            // 
            this.menuItemStockOut.BackgroundImage = global::SalesModule.Properties.Resources._32_Sale;
            this.menuItemStockOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuItemStockOut.Name = "menuItemStockOut";
            this.menuItemStockOut.Size = new System.Drawing.Size(124, 22);
            this.menuItemStockOut.Text = "销售出货";
            this.menuItemStockOut.Click += new System.EventHandler(this.menuItemStockOut_Click);
            // 
            // menuQuotation
            // 
            this.menuQuotation.Name = "menuQuotation";
            this.menuQuotation.Size = new System.Drawing.Size(124, 22);
            this.menuQuotation.Text = "客户报价";
            this.menuQuotation.Click += new System.EventHandler(this.menuQuotation_Click);
            // 
            // menuSalesOrder
            // 
            this.menuSalesOrder.BackgroundImage = global::SalesModule.Properties.Resources._32_SalesOrder;
            this.menuSalesOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuSalesOrder.Name = "menuSalesOrder";
            this.menuSalesOrder.Size = new System.Drawing.Size(124, 22);
            this.menuSalesOrder.Text = "客户预订";
            this.menuSalesOrder.Click += new System.EventHandler(this.menuSalesOrder_Click);
            // 
            // menuItemStockSaleBack
            // 
            this.menuItemStockSaleBack.BackgroundImage = global::SalesModule.Properties.Resources._32_SaleReturn;
            this.menuItemStockSaleBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuItemStockSaleBack.Name = "menuItemStockSaleBack";
            this.menuItemStockSaleBack.Size = new System.Drawing.Size(124, 22);
            this.menuItemStockSaleBack.Text = "客户退货";
            this.menuItemStockSaleBack.Click += new System.EventHandler(this.menuItemStockSaleBack_Click);
            // 
            // menuItemReports
            // 
            this.menuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQuerySales,
            this.menuQueryOrders});
            this.menuItemReports.Image = global::SalesModule.Properties.Resources._16_Query;
            this.menuItemReports.Name = "menuItemReports";
            this.menuItemReports.Size = new System.Drawing.Size(124, 22);
            this.menuItemReports.Text = "报表";
            // 
            // menuQuerySales
            // 
            this.menuQuerySales.BackgroundImage = global::SalesModule.Properties.Resources._32_ReportQuery;
            this.menuQuerySales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuQuerySales.Image = ((System.Drawing.Image)(resources.GetObject("menuQuerySales.Image")));
            this.menuQuerySales.Name = "menuQuerySales";
            this.menuQuerySales.Size = new System.Drawing.Size(136, 22);
            this.menuQuerySales.Text = "销售统计表";
            this.menuQuerySales.Click += new System.EventHandler(this.menuQueryDO_Click);
            // 
            // menuQueryOrders
            // 
            this.menuQueryOrders.BackgroundImage = global::SalesModule.Properties.Resources._32_ReportQuery;
            this.menuQueryOrders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuQueryOrders.Image = ((System.Drawing.Image)(resources.GetObject("menuQueryOrders.Image")));
            this.menuQueryOrders.Name = "menuQueryOrders";
            this.menuQueryOrders.Size = new System.Drawing.Size(136, 22);
            this.menuQueryOrders.Text = "预订统计表";
            this.menuQueryOrders.Click += new System.EventHandler(this.menuQueryOrders_Click);
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.labStockOutTip);
            this.panelControl6.Controls.Add(this.labStockOut);
            this.panelControl6.Location = new System.Drawing.Point(151, 85);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(199, 60);
            this.panelControl6.TabIndex = 51;
            // 
            // labStockOutTip
            // 
            this.labStockOutTip.ForeColor = System.Drawing.Color.Gray;
            this.labStockOutTip.Location = new System.Drawing.Point(3, 25);
            this.labStockOutTip.Name = "labStockOutTip";
            this.labStockOutTip.Size = new System.Drawing.Size(189, 32);
            this.labStockOutTip.TabIndex = 48;
            this.labStockOutTip.Text = "商品销售出货给客户，库存减少。也可根据客户预订出货。";
            // 
            // labStockOut
            // 
            this.labStockOut.AutoSize = true;
            this.labStockOut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labStockOut.ForeColor = System.Drawing.Color.OrangeRed;
            this.labStockOut.Location = new System.Drawing.Point(3, 3);
            this.labStockOut.Name = "labStockOut";
            this.labStockOut.Size = new System.Drawing.Size(59, 14);
            this.labStockOut.TabIndex = 26;
            this.labStockOut.Text = "销售出货";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.labStockSaleBackTip);
            this.panelControl7.Controls.Add(this.labStockSaleBack);
            this.panelControl7.Location = new System.Drawing.Point(151, 187);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(199, 60);
            this.panelControl7.TabIndex = 61;
            // 
            // labStockSaleBackTip
            // 
            this.labStockSaleBackTip.ForeColor = System.Drawing.Color.Gray;
            this.labStockSaleBackTip.Location = new System.Drawing.Point(3, 25);
            this.labStockSaleBackTip.Name = "labStockSaleBackTip";
            this.labStockSaleBackTip.Size = new System.Drawing.Size(189, 32);
            this.labStockSaleBackTip.TabIndex = 48;
            this.labStockSaleBackTip.Text = "客户退货回来，库存增加。";
            // 
            // labStockSaleBack
            // 
            this.labStockSaleBack.AutoSize = true;
            this.labStockSaleBack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labStockSaleBack.ForeColor = System.Drawing.Color.OrangeRed;
            this.labStockSaleBack.Location = new System.Drawing.Point(3, 3);
            this.labStockSaleBack.Name = "labStockSaleBack";
            this.labStockSaleBack.Size = new System.Drawing.Size(59, 14);
            this.labStockSaleBack.TabIndex = 26;
            this.labStockSaleBack.Text = "客户退货";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labSalesOrder);
            this.panelControl1.Controls.Add(this.labSalesOrderTip);
            this.panelControl1.Location = new System.Drawing.Point(525, 85);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(199, 60);
            this.panelControl1.TabIndex = 65;
            // 
            // labSalesOrder
            // 
            this.labSalesOrder.AutoSize = true;
            this.labSalesOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSalesOrder.ForeColor = System.Drawing.Color.OrangeRed;
            this.labSalesOrder.Location = new System.Drawing.Point(3, 3);
            this.labSalesOrder.Name = "labSalesOrder";
            this.labSalesOrder.Size = new System.Drawing.Size(59, 14);
            this.labSalesOrder.TabIndex = 24;
            this.labSalesOrder.Text = "客户预订";
            // 
            // labSalesOrderTip
            // 
            this.labSalesOrderTip.ForeColor = System.Drawing.Color.Gray;
            this.labSalesOrderTip.Location = new System.Drawing.Point(3, 25);
            this.labSalesOrderTip.Name = "labSalesOrderTip";
            this.labSalesOrderTip.Size = new System.Drawing.Size(189, 32);
            this.labSalesOrderTip.TabIndex = 25;
            this.labSalesOrderTip.Text = "客户在购买前可以先预定商品。自动统计实发明细。";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label3);
            this.panelControl5.Controls.Add(this.label4);
            this.panelControl5.Location = new System.Drawing.Point(525, 289);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(199, 60);
            this.panelControl5.TabIndex = 75;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.OrangeRed;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "批发客户报价";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(3, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 32);
            this.label4.TabIndex = 25;
            this.label4.Text = "针对批发客户按照时间范围、商品范围报价，销售价优先取该价格！";
            // 
            // btnQuotation
            // 
            this.btnQuotation.Image = global::SalesModule.Properties.Resources._48_Price;
            this.btnQuotation.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnQuotation.Location = new System.Drawing.Point(435, 265);
            this.btnQuotation.Name = "btnQuotation";
            this.btnQuotation.Size = new System.Drawing.Size(84, 84);
            this.btnQuotation.TabIndex = 74;
            this.btnQuotation.Text = "客户报价";
            this.btnQuotation.Click += new System.EventHandler(this.menuQuotation_Click);
            // 
            // btnSalesOrder
            // 
            this.btnSalesOrder.Image = global::SalesModule.Properties.Resources._48_SalesOrder;
            this.btnSalesOrder.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSalesOrder.Location = new System.Drawing.Point(435, 61);
            this.btnSalesOrder.Name = "btnSalesOrder";
            this.btnSalesOrder.Size = new System.Drawing.Size(84, 84);
            this.btnSalesOrder.TabIndex = 64;
            this.btnSalesOrder.Text = "客户预订";
            this.btnSalesOrder.Click += new System.EventHandler(this.menuSalesOrder_Click);
            // 
            // btnStockSaleBack
            // 
            this.btnStockSaleBack.Image = ((System.Drawing.Image)(resources.GetObject("btnStockSaleBack.Image")));
            this.btnStockSaleBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnStockSaleBack.Location = new System.Drawing.Point(61, 163);
            this.btnStockSaleBack.Name = "btnStockSaleBack";
            this.btnStockSaleBack.Size = new System.Drawing.Size(84, 84);
            this.btnStockSaleBack.TabIndex = 60;
            this.btnStockSaleBack.Text = "客户退货";
            this.btnStockSaleBack.Click += new System.EventHandler(this.menuItemStockSaleBack_Click);
            // 
            // btnStockOut
            // 
            this.btnStockOut.Image = ((System.Drawing.Image)(resources.GetObject("btnStockOut.Image")));
            this.btnStockOut.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnStockOut.Location = new System.Drawing.Point(61, 61);
            this.btnStockOut.Name = "btnStockOut";
            this.btnStockOut.Size = new System.Drawing.Size(84, 84);
            this.btnStockOut.TabIndex = 50;
            this.btnStockOut.Text = "销售出货";
            this.btnStockOut.Click += new System.EventHandler(this.menuItemStockOut_Click);
            // 
            // linkLabSaleOut
            // 
            this.linkLabSaleOut.AutoSize = true;
            this.linkLabSaleOut.Location = new System.Drawing.Point(151, 68);
            this.linkLabSaleOut.Name = "linkLabSaleOut";
            this.linkLabSaleOut.Size = new System.Drawing.Size(83, 14);
            this.linkLabSaleOut.TabIndex = 257;
            this.linkLabSaleOut.TabStop = true;
            this.linkLabSaleOut.Text = "销售出货2023";
            this.linkLabSaleOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabSaleOut_LinkClicked);
            // 
            // frmSalesMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1114, 714);
            this.Controls.Add(this.menuMainSalesModule);
            this.Name = "frmSalesMain";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuMainSalesModule, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.menuMainSalesModule.ResumeLayout(false);
            this.menuMainSalesModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label labStockOutTip;
        private System.Windows.Forms.Label labStockOut;
        private DevExpress.XtraEditors.SimpleButton btnStockOut;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.Label labStockSaleBackTip;
        private System.Windows.Forms.Label labStockSaleBack;
        private DevExpress.XtraEditors.SimpleButton btnStockSaleBack;
        private System.Windows.Forms.ToolStripMenuItem menuQuerySales;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labSalesOrder;
        private System.Windows.Forms.Label labSalesOrderTip;
        private DevExpress.XtraEditors.SimpleButton btnSalesOrder;
        /// <summary>
        /// 销售预订
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem menuQueryOrders;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnQuotation;
        private System.Windows.Forms.ToolStripMenuItem menuQuotation;
        private System.Windows.Forms.LinkLabel linkLabSaleOut;
    }
}
