/*
 * Reads SQL Server connection settings from one of two registry locations, chosen by a mode
 * string, and builds a connection string from them. It then serves connection tests and read-only
 * queries against that database. The constructor must succeed first, because every other method
 * opens a fresh connection from the stored string and compares the same mode string to pick its
 * SQL. Query methods turn rows into Group or TargetInfo objects in ObservableCollection lists, and
 * the second mode also builds a server and group tree. Failures are logged and returned as false
 * or null rather than thrown, and only ConnectionTest shows a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Collections.ObjectModel;
using StatusMonitor.Dialog;

using System.Data.SqlClient;

namespace StatusMonitor.Util
{
    internal class DbControler
    {
        #region field
        /// <summary>
        /// Built only when the registry base path exists; otherwise it stays null for the life of
        /// the object.
        /// </summary>
        private string connctionString;
        /// <summary>
        /// Every query method compares this against the literal mode strings, so it holds one of
        /// the two values the constructor accepted.
        /// </summary>
        private string mode;
        /// <summary>
        /// dataSource, instance, catalogName and authType feed only the failure message and log
        /// lines; dataSource is cut down to the host part after the connection string has been
        /// built.
        /// </summary>
        private string dataSource = String.Empty;
        private string instance = string.Empty;
        private string catalogName = String.Empty;
        private string authType = String.Empty;
        #endregion



        #region constructor
        /// <summary>
        /// Only the two mode strings in the switch are accepted, and any other value throws
        /// ArgumentException before the registry is touched. Below, first mode and second mode mean
        /// the first and second case of this switch.
        /// </summary>
        public DbControler(string mode)
        {
            // 引数で設定する起点となるレジストリKEY
            RegistryReader registry = null;

            this.mode = mode;

            switch (mode)
            {
                case "VELROTOR":
                    registry = new RegistryReader(@"SOFTWARE\Calnorex\VELROTOR\SVS");
                    break;
                case "DCM":
                    registry = new RegistryReader(@"SOFTWARE\Calnorex\DisplayContentManager\Settings\DB");
                    break;
                default:
                    throw new ArgumentException();
            }

            // If the key is missing, every field keeps its default and no connection string is
            // built.
            if (registry.existBasePath)
            {
                // レジストリ取得
                dataSource = registry.GetValueString("DataSource");
                catalogName = registry.GetValueString("CatalogName");
                string userName = registry.GetValueString("UserName");
                string password = registry.GetValueString("Password");
                // GetValueInt returns null both when the value is missing and when it is not a
                // DWORD, so either case falls back to Windows authentication below.
                int? wAuth = registry.GetValueInt("WindowsAuthentication");

                bool isWinAuth = true;
                if (wAuth.HasValue)
                {
                    int? val = wAuth;
                    int defVal = 0;
                    // Inside this branch val always has a value, so the expression reduces to
                    // value != 0: a stored 0 selects SQL authentication and any other number keeps
                    // Windows authentication.
                    isWinAuth = (val.GetValueOrDefault() == defVal) ? !val.HasValue : true;
                }

                // 接続文字列を作成
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
                // With Windows authentication the stored user name and password are not used.
                if (isWinAuth)
                {
                    connBuilder.IntegratedSecurity = true;
                }
                else
                {
                    connBuilder.UserID = userName;
                    connBuilder.Password = password;
                }
                // The full registry string, including any instance part, goes into the connection
                // string, so this must run before dataSource is split below.
                connBuilder.DataSource = dataSource;
                connBuilder.InitialCatalog = catalogName;

                // データソース確認
                string[] s = dataSource.Split('\\');
                // Example: a DataSource of host01\inst1 leaves dataSource as host01 and instance
                // as inst1; with no backslash, instance stays empty.
                dataSource = s[0];
                if (s.Length > 1)
                    instance = s[1];

                // This label is used only in the failure message and the log.
                authType = isWinAuth ? "Windows" : "SQL";
                connctionString = connBuilder.ConnectionString;
            }
        }
        #endregion



        #region DB connection check
        /// <summary>
        /// Opens and at once closes a connection to test the settings. On any exception it shows a
        /// modal MessageWindow listing the settings, logs them with the exception text, and returns
        /// false.
        /// </summary>
        public bool ConnectionTest()
        {
            try
            {
                using (var conn = new SqlConnection(connctionString))
                {
                    conn.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                // エラーメッセージ
                string errMsg = Properties.Resources.ErrMsg_DbConnFailed;
                errMsg += "\r\n\r\n";
                errMsg += Properties.Resources.TextMsg_DataSource + "\t: " + dataSource + "\r\n";
                // The label text decides the tab count: exactly Instance gets two tabs before the
                // colon, and any other text gets one.
                if (Properties.Resources.TextMsg_Instance == @"Instance")
                {
                    errMsg += Properties.Resources.TextMsg_Instance + "\t\t: " + instance + "\r\n";
                }
                else
                {
                    errMsg += Properties.Resources.TextMsg_Instance + "\t: " + instance + "\r\n";
                }
                errMsg += Properties.Resources.TextMsg_Catalog + "\t: " + catalogName + "\r\n";
                errMsg += Properties.Resources.TextMsg_AuthType + "\t: " + authType + "\r\n";

                MessageWindow msgWindow = new MessageWindow(errMsg);
                // ShowDialog blocks until the window is closed, so the log lines below are written
                // only after that.
                msgWindow.ShowDialog();

                App.logger.instance.InfoFormat("DB access failed : DataSource={0}, Instance={1}, CatalogName={2}, AuthType={3}", dataSource, instance, catalogName, authType);
                App.logger.instance.InfoFormat("Catch DB exception : {0}", ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Same open-and-close test as ConnectionTest, but a failure is only logged and no dialog
        /// is shown.
        /// </summary>
        public bool ConnectionTestWithoutErrMsg()
        {
            try
            {
                using (var conn = new SqlConnection(connctionString))
                {
                    conn.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch DB exception : {0}", ex.Message);
                return false;
            }
        }

        #endregion
        #region DB Query
        /// <summary>
        /// Returns the groups for the current mode, or null if any step throws, so a failed read
        /// (null) differs from an empty result (empty list). The transaction is never committed:
        /// disposing it at the end of its using block rolls it back, and only SELECT statements run
        /// inside it.
        /// </summary>
        public ObservableCollection<Group> GetGroupList()
        {
            try
            {
                using(var conn = new SqlConnection(this.connctionString))
                {
                    conn.Open();
                    ObservableCollection<Group> groupInfoList = new ObservableCollection<Group>();

                    using (SqlCommand comm = conn.CreateCommand() as SqlCommand)
                    {
                        using(SqlTransaction tran = conn.BeginTransaction(IsolationLevel.Serializable) as SqlTransaction)
                        {
                            // SqlCommand will not execute on a connection with a pending local
                            // transaction unless it is enlisted in that transaction, so this
                            // assignment is required.
                            comm.Transaction = tran;

                            if (this.mode == "VELROTOR")
                            {
                                // First mode: a flat list of categories whose system flag is 0,
                                // ordered by title; a NULL title becomes an empty Name.
                                comm.CommandText = "SELECT * FROM T_ClientCategory WHERE ClientCategorySystemFlag = 0 ORDER BY ClientCategoryTitle";
                                using (SqlDataReader reader = comm.ExecuteReader())
                                {
                                    while( reader.Read())
                                    {
                                        Group tmp = new Group();
                                        tmp.IsChecked = false;
                                        tmp.ID = Convert.ToInt32(reader["ClientCategoryID"]);
                                        tmp.KeyName = Convert.ToString(reader["ClientCategoryName"]);
                                        tmp.Name = reader["ClientCategoryTitle"] != DBNull.Value ? Convert.ToString(reader["ClientCategoryTitle"]) : "";
                                        groupInfoList.Add(tmp);
                                    }
                                }
                            }
                            else if (this.mode == "DCM")
                            {
                                // Second mode: servers with ServerTypeID 3 become the top-level
                                // nodes. They are marked IsServer so that later lookups can tell a
                                // server ID from a group ID with the same number.
                                comm.CommandText = "SELECT ServerID, ServerName FROM T_Server WHERE ServerTypeID = 3 ORDER BY ServerName";
                                using (SqlDataReader reader = comm.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        Group tmp = new Group();
                                        tmp.IsChecked = false;
                                        tmp.ID = Convert.ToInt32(reader["ServerID"]);
                                        tmp.Name = Convert.ToString(reader["ServerName"]);
                                        tmp.IsServer = true;
                                        groupInfoList.Add(tmp);
                                    }
                                } // GetServerInfo

                                // Groups that sit under a server or under another group are held
                                // back here and attached only after the top-level list is filled.
                                // Each int value is the server ID or parent group ID to search
                                // for.
                                var groupChildDic = new Dictionary<Group, int>();
                                var groupServerDic = new Dictionary<Group, int>();

                                // 再帰的に列挙
                                comm.CommandText = @"
        WITH 
            T_GroupTree
            (   [Depth]
                , [GroupID]
                , [GroupName]
                , [TargetTypeID]
                , [ParentGroupID]
                , [ChannelID]
                , [CommandChannelID]
                , [UpdateScheduleID]
                , [ServerID]
                , [GroupFlag]
                , [CommentID]
                , [TimeStamp]
                , [ChannelID01]
                , [ChannelID02]
                , [ChannelID03]
                , [ChannelID04]
                , [ChannelID05]
                , [ChannelID06]
                , [ChannelID07]
                , [ChannelID08]
                , [ChannelID09]
                , [ChannelID10]
            ) AS 
            (
                SELECT 
                    1 AS [Depth],
                    *
                FROM [T_Group] WHERE [ParentGroupID] IS NULL UNION ALL SELECT
                    [P].[Depth]+1 AS [Depth],
                    [C].*
                FROM
                    [T_GroupTree] AS [P] JOIN [T_Group] AS [C] ON [P].[GroupID] = [C].[ParentGroupID]
            )
        SELECT 
            [Depth]
            , [GroupID]
            , [GroupName]
            , [ParentGroupID]
            , [ServerID] 
        FROM [T_GroupTree] 
        ORDER BY [Depth], [GroupName]
        ";
                                // The recursive CTE starts at groups with no ParentGroupID (Depth
                                // 1) and adds each child one level deeper. Its column list must
                                // match T_Group's columns one for one, because both halves select
                                // *. Rows come back ordered by Depth and then name, so parents are
                                // read before their children.
                                using (SqlDataReader reader = comm.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        Group tmp = new Group();
                                        tmp.IsChecked = false;
                                        tmp.ID = Convert.ToInt32(reader["GroupID"]);
                                        tmp.Name = Convert.ToString(reader["GroupName"]);

                                        object parentGroupId = reader["ParentGroupID"];
                                        object serverId = reader["ServerID"];

                                        // Three cases by the two nullable columns: neither set
                                        // means a top-level group, added after the servers; only
                                        // ServerID set means a group under that server; a
                                        // ParentGroupID means a child of another group, whatever
                                        // ServerID holds.
                                        if (parentGroupId == DBNull.Value && serverId == DBNull.Value)
                                        {
                                            groupInfoList.Add(tmp);
                                        }
                                        else if (parentGroupId == DBNull.Value && serverId != DBNull.Value)
                                        {
                                            // サーバー配下のグループ
                                            groupServerDic.Add(tmp, Convert.ToInt32(serverId));
                                        }
                                        else
                                        {
                                            // グループ配下のグループ
                                            groupChildDic.Add(tmp, Convert.ToInt32(parentGroupId));
                                        }
                                    }
                                } // search group

                                // サーバー配下のグループ追加
                                foreach (var item in groupServerDic)
                                {
                                    // The server pass runs before the child pass, so groups placed
                                    // under servers can already be found as parents by
                                    // recursiveFindParentGroup.
                                    AddGroupNodeUnderServer(item.Value, item.Key, groupInfoList);
                                }

                                // グループ配下のグループ追加
                                foreach (var item in groupChildDic)
                                {
                                    // Each child is looked up in the tree built so far; a child
                                    // whose parent is not there yet is not added anywhere.
                                    recursiveFindParentGroup(item.Value, item.Key, groupInfoList);
                                }
                            }

                            return groupInfoList;
                        } // transaction
                    } // command
                } // connection
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch DB exception : {0}", ex.Message);
                // Any exception, including Convert.ToInt32 on a NULL ID, discards the partial
                // list.
                return null;
            }
        }

        /// <summary>
        /// Searches only the top level of groupList for the server with serverID, then links the
        /// node both ways through Parent and Children. If no server matches, the node is dropped
        /// with no log entry.
        /// </summary>
        private void AddGroupNodeUnderServer(int serverID, Group insertNode, ObservableCollection<Group> groupList)
        {
            foreach (var group in groupList)
            {
                if (group.ID == serverID && group.IsServer)
                {
                    insertNode.Parent = group;
                    group.Children.Add(insertNode);
                    return;
                }
            }
        }

        /// <summary>
        /// Depth-first search for a non-server node whose ID is parendID, descending into every
        /// node with children, servers included. The return after a match ends only the current
        /// level, so callers higher up keep scanning their remaining siblings. Example: if server S
        /// holds group 10, a node with parendID 10 is found one level down, inside S's Children.
        /// </summary>
        private void recursiveFindParentGroup(int parendID, Group insertNode, ObservableCollection<Group> groupList)
        {
            foreach (var group in groupList)
            {
                // IsServer is excluded because a server and a group can share the same numeric ID.
                if (group.ID == parendID && !group.IsServer)
                {   
                    insertNode.Parent = group;
                    group.Children.Add(insertNode);
                    return;
                }
                if (group.Children.Count > 0)
                {
                    recursiveFindParentGroup(parendID, insertNode, group.Children);
                }
            }

            return;
        }

        /// <summary>
        /// Reads all clients for the current mode into TargetInfo objects with fixed login defaults
        /// (user admin, empty password) and IsDisplay set. It returns null if anything throws, and
        /// it uses the same uncommitted read-only transaction as GetGroupList.
        /// </summary>
        public ObservableCollection<TargetInfo> SelectClientTable()
        {
            try
            {
                using(var conn = new SqlConnection(this.connctionString))
                {
                    conn.Open();

                    using(SqlCommand comm = conn.CreateCommand() as SqlCommand)
                    {
                        using (SqlTransaction tran = conn.BeginTransaction(IsolationLevel.Serializable))
                        {
                            comm.Transaction = tran;

                            ObservableCollection<TargetInfo> targetInfoList = new ObservableCollection<TargetInfo>();

                            if (this.mode == "VELROTOR")
                            {
                                // First mode: clients whose system flag is 0; a NULL title or
                                // category name becomes an empty string.
                                comm.CommandText = "SELECT * FROM T_Client WHERE ClientSystemFlag = 0 ORDER BY ClientName ";
                                using (SqlDataReader reader = comm.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        TargetInfo tmp = new TargetInfo();
                                        tmp.ClientID = Convert.ToString(reader["ClientID"]);
                                        tmp.IpAddress = Convert.ToString(reader["ClientAddress"]);
                                        tmp.Name = reader["ClientTitle"] != DBNull.Value ? Convert.ToString(reader["ClientTitle"]) : "";
                                        tmp.CategoryName = reader["ClientCategoryName"] != DBNull.Value ? Convert.ToString(reader["ClientCategoryName"]) : "";
                                        tmp.Username = "admin";
                                        tmp.Password = "";
                                        tmp.IsDisplay = true;
                                        targetInfoList.Add(tmp);
                                    }
                                } // SELECT T_Client
                            }
                            else if (this.mode == "DCM")
                            {
                                // Second mode: every client row is read, but only rows with a
                                // GroupID are kept.
                                comm.CommandText = "SELECT * FROM T_Client ORDER BY ClientName";
                                using (SqlDataReader reader = comm.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        TargetInfo tmp = new TargetInfo();

                                        tmp.ClientID = Convert.ToString(reader["ClientID"]);
                                        tmp.IpAddress = reader["IPAddress"] != DBNull.Value ? Convert.ToString(reader["IPAddress"]) : "";
                                        tmp.Name = Convert.ToString(reader["ClientName"]);
                                        tmp.Product =  Convert.ToString(reader["TargetTypeID"]);

                                        // グループ未割当 と 追加前のゴミデータを除外する
                                        object group = reader["GroupID"];
                                        if (group != DBNull.Value)
                                        {
                                            tmp.GroupID = Convert.ToInt32(group);
                                            tmp.HostName = reader["HostName"] != DBNull.Value ? Convert.ToString(reader["HostName"]) : "";
                                            tmp.HostDescription = reader["Description"] != DBNull.Value ? Convert.ToString(reader["Description"]) : "";
                                            tmp.CUID = Convert.ToString(reader["UID"]);

                                            // Convert.ToInt32 throws on a NULL ClientFlag, which
                                            // sends the whole method to the catch and makes it
                                            // return null.
                                            var clientFlag = Convert.ToInt32(reader["ClientFlag"]);

                                            // Bit 0 of ClientFlag picks WAN or LAN, and the other
                                            // bits are ignored. Example: 5 (binary 101) gives WAN,
                                            // and 4 (binary 100) gives LAN.
                                            tmp.WanFlag = ((clientFlag & 0x01) == 0x01) ? true : false;  // true:wan, false:lan

                                            tmp.Username = "admin";
                                            tmp.Password = "";
                                            tmp.IsDisplay = true;
                                            targetInfoList.Add(tmp);
                                        }
                                    }
                                }
                            }

                            return targetInfoList;
                        }
                    
                    }
                }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch DB exception : {0}", ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns the name, address, base path, account and password of the server row with
        /// ServerTypeID 5, as a dictionary with fixed keys. No matching row gives an empty
        /// dictionary, and any exception gives null.
        /// </summary>
        public Dictionary<string, string> GetDcmServerInfo()
        {
            try
            {
                using(var conn = new SqlConnection(connctionString))
                {
                    conn.Open();
                    using (SqlCommand comm = conn.CreateCommand() as SqlCommand)
                    {
                        using (SqlTransaction tran = conn.BeginTransaction(IsolationLevel.Serializable))
                        {
                            comm.Transaction = tran;

                            Dictionary<string, string> dic = new Dictionary<string, string>();

                            // The LEFT JOIN keeps the server even when it has no base path row of
                            // type 3. BasePath then reads as DBNull, which Convert.ToString turns
                            // into an empty string.
                            comm.CommandText = "SELECT * FROM T_Server AS Server LEFT JOIN T_BasePath AS Basepath ON Server.ServerID = Basepath.ServerID AND Basepath.BasePathTypeID = 3 WHERE Server.ServerTypeID = 5";

                            using (SqlDataReader reader = comm.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Add throws on a repeated key, so a second matching row makes
                                    // the method return null; the dictionary is filled only when
                                    // the query yields at most one row.
                                    dic.Add("ServerName", Convert.ToString(reader["ServerName"]));
                                    dic.Add("IPAddress", Convert.ToString(reader["IPAddress"]));
                                    dic.Add("BasePath", Convert.ToString(reader["BasePath"]));
                                    dic.Add("Account", Convert.ToString(reader["Account"]));
                                    dic.Add("Password", Convert.ToString(reader["Password"]));
                                }
                            }

                            return dic;
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch DB exception : {0}", ex.Message);
                return null;
            }
        }
        #endregion
    }
}
