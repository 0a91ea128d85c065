namespace Server.DataAccess
{
     /// <summary>
     /// The connection is passed by ref so a handler can replace it with a new SqlConnection that
     /// the caller then uses.
     /// </summary>
     public delegate void ReConnectingSQL(ref System.Data.SqlClient.SqlConnection conn);

     /// <summary>
     /// 单据主键名称，用于判断采用文档号还是guid值作为查询更新主键
     /// </summary>
     public enum UpdateKeyMode
     {
         /// <summary>
         /// 未指定，不带条件更新 (0)
         /// </summary>
         None,
         /// <summary>
         /// 只指定文档号，没有才用GuidKey(1)
         /// </summary>
         OnlyDocumentNo,
         /// <summary>
         /// 只指定GuidKey值，不管DocumentNo(2)
         /// </summary>
         OnlyGuid,
         /// <summary>
         /// DocumentNo和GuidKey全都有，先匹配GuidKey,再匹配DocumentNo(3)
         /// </summary>
         DocumentNoAndGuid
     }

}
