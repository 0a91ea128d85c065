namespace Library.UserControls
{
    partial class ucSelectWarehouses
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckedListBoxControl chkListWarehouses;

        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            chkListWarehouses = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)chkListWarehouses).BeginInit();
            this.SuspendLayout();

            chkListWarehouses.CheckOnClick = true;
            chkListWarehouses.Dock = System.Windows.Forms.DockStyle.Fill;
            chkListWarehouses.Location = new System.Drawing.Point(0, 0);
            chkListWarehouses.Name = "chkListWarehouses";
            chkListWarehouses.Size = new System.Drawing.Size(137, 278);
            chkListWarehouses.TabIndex = 1;
            chkListWarehouses.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkListWarehouses_ItemCheck);
            chkListWarehouses.SelectedValueChanged += new System.EventHandler(this.chkListWarehouses_SelectedValueChanged);
            chkListWarehouses.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkListWarehouses_MouseClick);
            //
            // ucSelectWarehouses
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkListWarehouses);
            this.Name = "ucSelectWarehouses";
            this.Size = new System.Drawing.Size(137, 278);
            ((System.ComponentModel.ISupportInitialize)chkListWarehouses).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
