/*
 * Binds warehouse rows to a checked list and reports the checked warehouses to subscribers as a
 * comma-joined name string. InitData sets the data source and announces the unrestricted
 * placeholder, and each item check rebuilds the names and raises the event again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Library.UserControls
{
    public partial class ucSelectWarehouses : UserControl
    {
        public ucSelectWarehouses()
        {
            InitializeComponent();
        }

        public delegate void OnSelectedWarehousesChanged(string SelectedWarehousesName);
        public event OnSelectedWarehousesChanged OnSelectedWarehousesChangedEvent;

        /// <summary>
        /// The source's items must be DataRowViews with WarehouseName and WarehouseID columns,
        /// because GetSelectedWarehouses reads those columns from each checked row.
        /// </summary>
        public void InitData(object tempWarehouses)
        {
            chkListWarehouses.DataSource = tempWarehouses;
            chkListWarehouses.DisplayMember = "WarehouseName";
            chkListWarehouses.ValueMember = "WarehouseID";

            this.OnSelectedWarehousesChangedEvent("<不限定>");
        }

        /// <summary>
        /// With falg true the checked rows' IDs are joined; otherwise their names are. For example,
        /// checked rows named A and B give "A,B", and no checked rows give "".
        /// </summary>
        public string GetSelectedWarehouses(bool falg)
        {
            string s = "";
            foreach (object o in chkListWarehouses.CheckedItems)
            {
                System.Data.DataRowView dr = o as System.Data.DataRowView;
                if (s != "")
                    s += ",";
                if(falg)
                    s += dr.Row["WarehouseID"].ToString();
                else
                    s += dr.Row["WarehouseName"].ToString();
            }
            return s;
        } 

        private void chkListWarehouses_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        private void chkListWarehouses_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void chkListWarehouses_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            string s = GetSelectedWarehouses(false);
            // An empty selection is reported with the same placeholder that InitData sends.
            if (s == "") s = "<不限定>";
            this.OnSelectedWarehousesChangedEvent(s);
        }

        public void ClearSelectedAll() {
            chkListWarehouses.UnCheckAll();
        }
    }
}
