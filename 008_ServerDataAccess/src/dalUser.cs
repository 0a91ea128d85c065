/*
 * Manages system users: login, online-user records, locking, deletion together with roles,
 * operator renaming in a data database, password change and role reads. Nearly every statement
 * binds the user through UserCommand as @UserID. Instance methods use DBName, the current user's
 * system database. Static methods read Loginer.CurrentUser.SysDBName, and Login takes the system
 * database name as an argument. CreateSqlGenerator accepts tb_MyUser and tb_MyUserRole, the names
 * GetUserAuthorityByKey gives its tables. That DataSet can therefore be edited and passed back to
 * the inherited Update, which saves both tables in one transaction.
 */
using System;
using System.Data;
using Common;
using Models;

namespace Server.DataAccess
{
    /// <summary>
    /// 系统用户（系统库）：登录、权限、在线用户、锁定、退出。
    /// </summary>
    public class dalUser : dalBaseDataDict
    {
        public dalUser(Loginer loginer) : base(loginer)
        {
            _KeyName = tb_MyUser.__KeyName;
            _TableName = tb_MyUser.__TableName;
            _ModelType = typeof(tb_MyUser);
        }

        protected override string DBName { get { return Loginer.CurrentUser.SysDBName; } }

        /// <summary>
        /// Replaces the single-table base version so that a user and the user's roles can be saved
        /// together.
        /// </summary>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            if (tableName == tb_MyUser.__TableName) return new GenerateSqlCmdByTableFields(typeof(tb_MyUser));
            if (tableName == tb_MyUserRole.__TableName) return new GenerateSqlCmdByTableFields(typeof(tb_MyUserRole));
            throw new Exception(tableName + "表没有ORM模型！");
        }

        private static SqlCommandBase UserCommand(string sql, string userID)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            cmd.AddParam("@UserID", SqlDbType.VarChar, userID);
            return cmd;
        }

        /// <summary>登录：用户名、密码（明文比较）正确且未锁定时返回用户行（含DBName、DataDBCrDate、DataSetID、RegeditKey、LoginTime），否则null。</summary>
        public DataRow Login(string sysDBName, string userID, string password)
        {
            // The inner join means a user whose DataSetID has no tb_DataSet row cannot log in. A
            // NULL IsLocked counts as unlocked. The server's getdate() becomes LoginTime.
            SqlCommandBase cmd = UserCommand("SELECT U.*,D.DBName,D.CreationDate AS DataDBCrDate,D.RegeditKey,getdate() AS LoginTime FROM tb_MyUser U INNER JOIN tb_DataSet D ON U.DataSetID=D.DataSetID "
                + "WHERE U.UserID=@UserID AND U.Password=@Password AND isnull(U.IsLocked,'N')<>'Y'", userID);
            cmd.AddParam("@Password", SqlDbType.VarChar, password ?? "");
            DataTable dt = DataProvider.Instance.GetTable(sysDBName, cmd.SqlCommand, tb_MyUser.__TableName);
            // Null covers a wrong id, a wrong password, a locked user and a missing data set
            // alike.
            if (dt.Rows.Count == 0) return null;

            DataRow row = dt.Rows[0];
            // Deleting before inserting keeps one online row per user, so a second login replaces
            // the first.
            SqlCommandBase online = UserCommand("DELETE FROM tb_OnlineUser WHERE UserID=@UserID;INSERT INTO tb_OnlineUser(UserID,DataSetID,DBName,LoginTime) VALUES(@UserID,@DataSetID,@DBName,@LoginTime)", userID);
            online.AddParam("@DataSetID", SqlDbType.VarChar, row[tb_MyUser.DataSetID]);
            online.AddParam("@DBName", SqlDbType.VarChar, row["DBName"]);
            // LoginTime comes from the same row, so tb_OnlineUser and the returned row agree.
            online.AddParam("@LoginTime", SqlDbType.DateTime, row["LoginTime"]);
            DataProvider.Instance.ExecuteNoQuery(sysDBName, online.SqlCommand);
            return row;
        }

        /// <summary>退出系统。</summary>
        public void Exit(string userID)
        {
            // The result, which says whether an online row existed, is discarded.
            ExitUserByKey(userID);
        }

        /// <summary>强制用户退出（删除在线记录）。</summary>
        public bool ExitUserByKey(string userID)
        {
            // Returns false when the user had no online row.
            return DataProvider.Instance.ExecuteNoQuery(DBName, UserCommand("DELETE FROM tb_OnlineUser WHERE UserID=@UserID", userID).SqlCommand) > 0;
        }

        public bool LockUserByKey(string userID)
        {
            return DataProvider.Instance.ExecuteNoQuery(DBName, UserCommand("UPDATE tb_MyUser SET IsLocked='Y' WHERE UserID=@UserID", userID).SqlCommand) > 0;
        }

        public bool CleanLockUserByKey(string userID)
        {
            return DataProvider.Instance.ExecuteNoQuery(DBName, UserCommand("UPDATE tb_MyUser SET IsLocked='N' WHERE UserID=@UserID", userID).SqlCommand) > 0;
        }

        /// <summary>删除用户及其权限。</summary>
        public bool DeleteUserByKey(string userID)
        {
            // Roles are deleted before the user, both in one transaction.
            return dalBase.ExecuteInTransaction(DBName, new[] {
                UserCommand("DELETE FROM tb_MyUserRole WHERE UserID=@UserID", userID).SqlCommand,
                UserCommand("DELETE FROM tb_MyUser WHERE UserID=@UserID", userID).SqlCommand }) > 0;
        }

        /// <summary>在数据库dbName的单据中把操作员oldKey换成newKey。</summary>
        public bool ReplaceUserByKey(string dbName, string oldKeyValue, string newKeyValue)
        {
            // Each of the three operator columns in both tables is updated separately, so a row
            // gets every matching column replaced. The batch runs against the given data database,
            // not DBName.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(
                "UPDATE tb_Business SET CreatedBy=@New WHERE CreatedBy=@Old;UPDATE tb_Business SET Operator=@New WHERE Operator=@Old;UPDATE tb_Business SET AppUser=@New WHERE AppUser=@Old;"
                + "UPDATE tb_Account SET CreatedBy=@New WHERE CreatedBy=@Old;UPDATE tb_Account SET Operator=@New WHERE Operator=@Old;UPDATE tb_Account SET AppUser=@New WHERE AppUser=@Old");
            cmd.AddParam("@Old", SqlDbType.VarChar, oldKeyValue);
            cmd.AddParam("@New", SqlDbType.VarChar, newKeyValue);
            return DataProvider.Instance.ExecuteNoQuery(dbName, cmd.SqlCommand) > 0;
        }

        /// <summary>账套的所有用户。</summary>
        public DataTable GetUsers(string dataSetID)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT * FROM tb_MyUser WHERE DataSetID=@DataSetID ORDER BY UserID");
            cmd.AddParam("@DataSetID", SqlDbType.VarChar, dataSetID);
            return DataProvider.Instance.GetTable(DBName, cmd.SqlCommand, tb_MyUser.__TableName);
        }

        /// <summary>使用数据库dataDBName的在线用户（filter为附加的条件）。</summary>
        public static DataTable GetOnlineUsers(string sysDBName, string dataDBName, string filter)
        {
            // filter is inserted verbatim inside parentheses as raw SQL, so its column references
            // must use the O and U aliases. The LEFT JOIN keeps online rows whose user no longer
            // exists, with UserName null.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT O.*,U.UserName FROM tb_OnlineUser O LEFT JOIN tb_MyUser U ON O.UserID=U.UserID WHERE O.DBName=@DBName"
                + (string.IsNullOrEmpty(filter) ? "" : " AND (" + filter + ")"));
            cmd.AddParam("@DBName", SqlDbType.VarChar, dataDBName);
            return DataProvider.Instance.GetTable(sysDBName, cmd.SqlCommand, "tb_OnlineUser");
        }

        /// <summary>用户资料（Tables[0]，tb_MyUser）及权限（Tables[1]，tb_MyUserRole）。</summary>
        public DataSet GetUserAuthorityByKey(string userID)
        {
            // Both result sets are renamed to match CreateSqlGenerator, so the DataSet can go back
            // through Update.
            DataSet ds = DataProvider.Instance.GetDataSet(DBName, UserCommand("SELECT * FROM tb_MyUser WHERE UserID=@UserID;SELECT * FROM tb_MyUserRole WHERE UserID=@UserID", userID).SqlCommand);
            ds.Tables[0].TableName = tb_MyUser.__TableName;
            ds.Tables[1].TableName = tb_MyUserRole.__TableName;
            return ds;
        }

        public static DataTable GetUserDirect(string userID)
        {
            // Static, so it needs no instance; it reads the current user's system database.
            return DataProvider.Instance.GetTable(Loginer.CurrentUser.SysDBName, UserCommand("SELECT * FROM tb_MyUser WHERE UserID=@UserID", userID).SqlCommand, tb_MyUser.__TableName);
        }

        public static bool ModifyPwdDirectory(string userID, string password)
        {
            SqlCommandBase cmd = UserCommand("UPDATE tb_MyUser SET Password=@Password WHERE UserID=@UserID", userID);
            cmd.AddParam("@Password", SqlDbType.VarChar, password);
            return DataProvider.Instance.ExecuteNoQuery(Loginer.CurrentUser.SysDBName, cmd.SqlCommand) > 0;
        }

        /// <summary>用户的权限（tb_MyUserRole）。</summary>
        public static DataTable GetUserAuthorities(string userID)
        {
            return DataProvider.Instance.GetTable(Loginer.CurrentUser.SysDBName, UserCommand("SELECT * FROM tb_MyUserRole WHERE UserID=@UserID", userID).SqlCommand, tb_MyUserRole.__TableName);
        }
    }
}
