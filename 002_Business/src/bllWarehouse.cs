/*
 * Data-dictionary business object for tb_Warehouse records, with data logging on and a
 * dalWarehouse as its data layer.
 */
using System.Windows.Forms;
using Common;

namespace Business
{
    public class bllWarehouse : bllBaseDataDict
    {
        public bllWarehouse()
        {
            _KeyFieldName = Models.tb_Warehouse.__KeyName;
            _SummaryTableName = Models.tb_Warehouse.__TableName;
            _WriteDataLog = true;
            _DAL = new Server.DataAccess.dalWarehouse(Common.Loginer.CurrentUser);
        }
    }
}
