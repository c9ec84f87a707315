/*
 * Gives a WinForms client one shared OleDb connection to its database, plus helper calls that run
 * queries on it. The connection string comes from the children of the "项目配置设置" element in
 * Config.Xml in the program folder. It is either taken directly from the file, or fetched from a
 * remoting server whose tcp or udp URL is built from the same file. The constructor builds the
 * shared connection and adapter. The query helpers open that connection through OpenConnection,
 * which resolves the string again on each reopen, and most of them close it when they finish.
 * CheckConnection and checkConn test reachability on a worker thread with a 10-second limit.
 * getupdatejc and getSP bypass all of this and call stored procedures through SqlClient.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Xml;
using RemotableObjects;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using V5;
using System.Data;
using System.Threading;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
#endregion
namespace V5.API
{
    /// <summary>
    /// Each instance owns its connection, adapter and check state. getDR and getID overwrite the
    /// sqlComm, dr and id fields on every call.
    /// </summary>
    class DataBaseConn
    {
        #region 本地变量

        /// <summary>
        /// Result of the most recent checkSQL run. CheckConnection and checkConn read it after
        /// sleepSynchro is signalled.
        /// </summary>
        private Boolean Return = true;
        /// <summary>
        /// Auto-reset event that checkSQL sets in its finally block. A successful WaitOne consumes
        /// the signal, so each check waits for a fresh Set.
        /// </summary>
        private AutoResetEvent sleepSynchro = new AutoResetEvent(false);
        Exception err = null;
        /// <summary>
        /// Holds the connection string returned by the remoting server, or an error text when the
        /// remote call fails.
        /// </summary>
        string str_ConnStr = "";
        MyRemotableObject so = null;
        System.Data.OleDb.OleDbCommand sqlComm = null;
        System.Data.OleDb.OleDbDataReader dr = null;
        int id = 0;
        string ipstr = "";
        protected System.Data.OleDb.OleDbConnection objConn;
        protected System.Data.OleDb.OleDbDataAdapter objDA;
        protected System.Data.SqlClient.SqlConnection sqlconn;

        /// <summary>
        /// Connection string built from child node 14, either used as written or rebuilt from its
        /// encrypted form.
        /// </summary>
        private string consql = "";

        //oleDbConnection连接字符串
        protected string ConnectionString;
        //自定义的内存表变量
        protected DataTable objDatatable;

        #endregion

        #region 构造函数

        /// <summary>
        /// Resolves the connection string at construction, so creating an instance reads Config.Xml
        /// and may make a remote call. Exceptions from GetConnectionString propagate out of the
        /// constructor.
        /// </summary>
        public DataBaseConn()
        {
            ConnectionString = GetConnectionString();

            objConn = new OleDbConnection(ConnectionString);
            // The adapter starts with an empty select text. getDT and getDS set CommandText before
            // each Fill.
            objDA = new OleDbDataAdapter("", objConn);
        }

        #endregion

        #region 公开方法

        #region 返回数据库连接字符串

        /// <summary>
        /// 远程访问数据库：判断配置文件数据库连接方式
        /// </summary>
        public string GetConnectionString()
        {
            // Unregisters every remoting channel, so the channels set up by
            // RemotingConfiguration.Configure further down start from an empty set on each call.
            foreach (IChannel chan in ChannelServices.RegisteredChannels)
            {
                ChannelServices.UnregisterChannel(chan);
            }
            str_ConnStr = "";
            string strconn = "";
            XmlDocument oxml = new XmlDocument();

            string filePathExe = Application.StartupPath;
            // A missing Config.Xml, or a missing "项目配置设置" root (SelectSingleNode returns null),
            // makes this method throw before any connection work.
            oxml.Load(filePathExe + @"\Config.Xml");

            XmlNodeList xnl;
            xnl = oxml.SelectSingleNode("项目配置设置").ChildNodes;
            XmlNode xn = null;
            // Child indexes are zero-based. Node 5 holds the server address, which both the tcp
            // and udp URLs are built from.
            xn = xnl.Item(5);

            string pcip = xn.InnerText.Substring(xn.InnerText.LastIndexOf("/") + 1);
            string tcpserver = "";
            if (pcip != xn.InnerText)
            {
                tcpserver = "tcp://" + xn.InnerText + "/RemoteSystem.rem";//服务器IP
            }
            else
            {
                tcpserver = "tcp://" + xn.InnerText + ":8080/RemoteSystem.rem";//服务器IP
            }

            // The udp URL always appends port 10001 and ignores the '/' check used for tcp.
            string udpserver = "udp://" + xn.InnerText + ":10001/RemoteSystem.rem";//服务器IP

            // Node 8 picks the transport: "1" selects the udp URL and any other value selects tcp.
            // Node 13 names the back end, and node 14 holds the direct connection string.
            xn = xnl.Item(8);
            string http = xn.InnerText;
            xn = xnl.Item(13);
            string remoteend = xn.InnerText;
            xn = xnl.Item(14);
            // A node 14 value longer than 10 characters that starts with "//" counts as encrypted.
            // The two slashes are removed, the rest goes through DESDecrypt.Decrypt, and the
            // result becomes the password of a connection string with a fixed User ID. Any other
            // value is used as the whole connection string.
            if (xn.InnerText.Length > 10 && xn.InnerText.Substring(0, 2) == "//")
            {
                consql = "Password=" + DESDecrypt.Decrypt(xn.InnerText.Remove(0, 2), "<DES_KEY>") + ";Persist Security Info=True;User ID=dbuser";
            }
            else
            {
                consql = xn.InnerText;
            }

            // Only the exact, case-sensitive text "SQL" uses consql directly. Every other value
            // asks the remoting server for the string.
            if (remoteend == "SQL")
            {
                strconn = consql;
            }
            else
            {
                try
                {
                    // Applies the remoting settings in RemotableObjects.dll.config from the
                    // program folder, with ensureSecurity set to false.
                    System.Runtime.Remoting.RemotingConfiguration.Configure(System.Windows.Forms.Application.StartupPath + "\\RemotableObjects.dll.config", false);

                    if (http == "1")
                    {
                        // Activator.GetObject only builds a proxy. The network call happens in
                        // so.GetConnectionString, and a failure there or in Configure lands in the
                        // catch below.
                        so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), udpserver);
                        str_ConnStr = so.GetConnectionString();
                    }
                    else
                    {
                        so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), tcpserver);
                        str_ConnStr = so.GetConnectionString();
                    }
                }
                catch
                {
                    // On failure, this error text is returned in place of a connection string, so
                    // the problem surfaces only when a connection is opened with it.
                    str_ConnStr = "服务器(主机)无法连接-[Err:GetConnectionString]";
                }

                try
                {
                    strconn = str_ConnStr;
                    // Only an empty string from the server reaches this throw. The catch just
                    // below then rewraps it with its source and message.
                    if (strconn == "")
                    {
                        throw new Exception("服务器(主机)无法连接-[Err:GetConnectionString]");
                    }

                    return strconn;
                }
                catch (Exception ex)
                {

                    // Builds a new Exception from the source and message text. The original
                    // exception is not attached as the inner exception.
                    throw new Exception("Error at Source " + ex.Source.ToString() + " Message:" + ex.Message.ToString());
                }
            }
            // Reached only on the "SQL" path; the remote path returns or throws inside its own
            // try.
            return strconn;
        }

        /// <summary>
        /// Follows the same steps as GetConnectionString, statement for statement, and returns the
        /// same string for the same Config.Xml and server.
        /// </summary>
        public string GetConnectionStringRPT()
        {
            foreach (IChannel chan in ChannelServices.RegisteredChannels)
            {
                ChannelServices.UnregisterChannel(chan);
            }
            str_ConnStr = "";
            string strconn = "";
            XmlDocument oxml = new XmlDocument();

            string filePathExe = Application.StartupPath;
            oxml.Load(filePathExe + @"\Config.Xml");

            XmlNodeList xnl;
            xnl = oxml.SelectSingleNode("项目配置设置").ChildNodes;
            XmlNode xn = null;
            xn = xnl.Item(5);

            string pcip = xn.InnerText.Substring(xn.InnerText.LastIndexOf("/") + 1);
            string tcpserver = "";
            if (pcip != xn.InnerText)
            {
                tcpserver = "tcp://" + xn.InnerText + "/RemoteSystem.rem";//服务器IP
            }
            else {
                tcpserver = "tcp://" + xn.InnerText + ":8080/RemoteSystem.rem";//服务器IP
            }

            string udpserver = "udp://" + xn.InnerText + ":10001/RemoteSystem.rem";//服务器IP

            xn = xnl.Item(8);
            string http = xn.InnerText;
            xn = xnl.Item(13);
            string remoteend = xn.InnerText;
            xn = xnl.Item(14);
            if (xn.InnerText.Length > 10 && xn.InnerText.Substring(0, 2) == "//")
            {
                consql = "Password=" + DESDecrypt.Decrypt(xn.InnerText.Remove(0, 2), "<DES_KEY>") + ";Persist Security Info=True;User ID=dbuser";
            }
            else
            {
                consql = xn.InnerText;
            }

            if (remoteend == "SQL")
            {
                strconn = consql;
            }
            else
            {
                try
                {
                    System.Runtime.Remoting.RemotingConfiguration.Configure(System.Windows.Forms.Application.StartupPath + "\\RemotableObjects.dll.config", false);

                    if (http == "1")
                    {
                        so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), udpserver);
                        str_ConnStr = so.GetConnectionString();
                    }
                    else
                    {
                        so = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), tcpserver);
                        str_ConnStr = so.GetConnectionString();
                    }
                }
                catch
                {
                    str_ConnStr = "服务器(主机)无法连接-[Err:GetConnectionString]";
                }

                try
                {
                    strconn = str_ConnStr;
                    if (strconn == "")
                    {
                        throw new Exception("服务器(主机)无法连接-[Err:GetConnectionString]");
                    }

                    return strconn;
                }
                catch (Exception ex)
                {

                    throw new Exception("Error at Source " + ex.Source.ToString() + " Message:" + ex.Message.ToString());
                }
            }
            return strconn;
        }
        #endregion

        #region 服务器地址与窗体检查

        /// <summary>
        /// Get remoting URL of the server
        /// </summary>
        public string GetIP()
        {
            // Clears the registered remoting channels before reapplying the config file, the same
            // way GetConnectionString does.
            foreach (IChannel chan in ChannelServices.RegisteredChannels)
            {
                ChannelServices.UnregisterChannel(chan);
            }
            ipstr = "";
            XmlDocument oxml = new XmlDocument();

            string filePathExe = Application.StartupPath;
            oxml.Load(filePathExe + @"\Config.Xml");

            XmlNodeList xnl;
            xnl = oxml.SelectSingleNode("项目配置设置").ChildNodes;
            XmlNode xn = null;
            xn = xnl.Item(5);

            // Unlike GetConnectionString, this always appends :8080, even when node 5 already
            // contains a '/'.
            string tcpserver = "tcp://" + xn.InnerText + ":8080/RemoteSystem.rem";//服务器IP
            string udpserver = "udp://" + xn.InnerText + ":10001/RemoteSystem.rem";//服务器IP

            xn = xnl.Item(8);
            string http = xn.InnerText;
            
            try
            {
                // A failure here falls back to the tcp URL.
                System.Runtime.Remoting.RemotingConfiguration.Configure(Application.StartupPath + "\\RemotableObjects.dll.config", false);

                // Returns the udp URL when node 8 is "1", otherwise the tcp URL. The config file
                // is applied here only for its effect on channels.
                if (http == "1")
                {
                    ipstr = udpserver;
                }
                else
                {
                    ipstr = tcpserver;
                }
            }
            catch
            {
                ipstr = tcpserver;
            }
            // The chosen URL is also kept in the ipstr field.
            return ipstr;
        }


        /// <summary>
        /// 检查窗体(ByName)是否被打开
        /// </summary>
        /// <param name="asFormName">窗体名称</param>
        /// <returns>True:窗体已经被打开;False:窗体没被打开</returns>
        public bool CheckFormIsOpen(string asFormName)
        {
            // Compares each open form's Name property, not its window title, with asFormName using
            // case-sensitive equality. The loop stops at the first match.
            bool result = false;

            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == asFormName)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        #endregion

        #region 验证数据库是否连接

        #region SQL连接测试

        /// <summary>
        /// Runs on a worker thread started by CheckConnection or checkConn. It opens a fresh OleDb
        /// connection separate from objConn, stores the outcome in Return, and sets sleepSynchro in
        /// finally so the waiting thread always wakes, even on failure.
        /// </summary>
        private void checkSQL()
        {
            System.Data.OleDb.OleDbConnection con = null;
            try
            {
                // A failed look-up or an unusable connection string counts as a failed check.
                string str = GetConnectionString();
                con = new System.Data.OleDb.OleDbConnection(str);
                con.Open();
                // Return is written before the finally block sets the event, so the waiter reads
                // this run's outcome.
                Return = true;
            }
            catch (Exception)
            {
                Return = false;
            }
            finally
            {
                // con is still null when GetConnectionString or the OleDbConnection constructor
                // threw, so there is nothing to close.
                if (con != null)
                    con.Close();
                sleepSynchro.Set();
            }
        }

        /// <summary>
        /// Returns false without testing when objConn is null. Otherwise it starts checkSQL on a
        /// new thread and waits up to 10000 ms (10 s). A timeout returns false while that thread
        /// keeps running.
        /// </summary>
        public Boolean CheckConnection()
        {
            if (objConn == null)
                return false;
            else
            {
                Thread myThread;
                myThread = new Thread(new ThreadStart(checkSQL));
                myThread.Start();

                if (!sleepSynchro.WaitOne(10000, false))
                {
                    return false;
                }
                else
                {
                    // Once signalled, the result is exactly the Return value that checkSQL wrote.
                    if (Return)
                    {
                        return true;
                    }
                    else
                        return false;
                }

            }

        }

        /// <summary>
        /// 关闭现有数据库连接
        /// </summary>
        public void CloseSQL()
        {
            // Closes the shared connection. OleDbConnection.Close on an already closed connection
            // does nothing.
            objConn.Close();
        }

        #endregion

        #region 连接测试

        /// <summary>
        /// 数据库连接测试
        /// </summary>
        /// <returns>True: 连接；False:未连接</returns>
        public Boolean checkConn()
        {
            // Same test as CheckConnection, but without the null check on objConn.
            Thread myThread;
            myThread = new Thread(new ThreadStart(checkSQL));
            myThread.Start();
            if (!sleepSynchro.WaitOne(10000, false))
            {
                return false;
            }
            else
            {
                if (Return)
                {
                    return true;
                }
                else
                    return false;
            }
        }
        #endregion
        #endregion


        #region 数据操作

        /// <summary>
        /// 返回数据表(DataTable)
        /// </summary>
        public DataTable getDT(string Query)
        {
            try
            {
                // Each call replaces objDatatable with a new, empty table, so earlier results held
                // in the field are not reused.
                objDatatable = new DataTable();

                // Both branches set the same text and Fill. They differ only in calling
                // OpenConnection first. The finally block closes objConn either way, so the
                // connection is closed after every call.
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();

                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(objDatatable);
                }
                else
                {

                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(objDatatable);
                }
                return objDatatable;
            }
            catch (Exception err)
            {
                throw new Exception("Error at Source " + err.Source.ToString() + " Message:" + err.Message.ToString());
            }
            finally
            {
                objConn.Close();
            }
        }

        /// <summary>
        /// 返回数据集(DataSet)
        /// </summary>
        public DataSet getDS(string Query)
        {
            // Works like getDT, but fills a new DataSet. DbDataAdapter.Fill(DataSet) puts the rows
            // in a table named "Table".
            try
            {
                DataSet objDataset;
                objDataset = new DataSet();
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();

                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(objDataset);
                }
                else
                {

                    objDA.SelectCommand.CommandText = Query;
                    objDA.Fill(objDataset);
                }
                return objDataset;
            }
            catch (Exception err)
            {
                throw new Exception("Error at Source " + err.Source.ToString() + " Message:" + err.Message.ToString());
            }
            finally
            {
                objConn.Close();
            }
        }
        /// <summary>
        /// 返回数据集(DataSet)
        /// </summary>
        public DataSet getDS2(string Query, string name)
        {
            // Uses a new adapter for each call instead of objDA, so the shared adapter's command
            // text is left unchanged. The rows land in a table named by the name argument.
            try
            {
                DataSet objDataset;
                objDataset = new DataSet();
                OleDbDataAdapter myda;
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                    myda = new OleDbDataAdapter(Query, objConn);

                    myda.Fill(objDataset, name);
                }
                else
                {

                    myda = new OleDbDataAdapter(Query, objConn);
                    myda.Fill(objDataset, name);
                }
                return objDataset;
            }
            catch (Exception err)
            {
                throw new Exception("Error at Source " + err.Source.ToString() + " Message:" + err.Message.ToString());
            }
            finally
            {
                objConn.Close();
            }
        }

        /// <summary>
        /// 库存数据更新
        /// </summary>
        public DataTable getupdatejc(string proid, string prostock, string time)
        {

            // Talks to SQL Server directly through SqlClient, on the "SQL" connection string of
            // App.config, independent of the configured OleDb connection string.
            string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["SQL"].ConnectionString;
            // This connection is separate from objConn, and it is closed only when every step
            // below succeeds.
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            myConnection.Open();
            SqlCommand myCommand = new SqlCommand();
            myCommand.Connection = myConnection;
            // Calls the stored procedure "库存更新20" with three parameters declared as VarChar of
            // size 30.
            myCommand.CommandText = "库存更新20";
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            myCommand.UpdatedRowSource = UpdateRowSource.None;
            myCommand.Parameters.Add(new SqlParameter("@proid", SqlDbType.VarChar, 30));
            myCommand.Parameters.Add(new SqlParameter("@prostock", SqlDbType.VarChar, 30));
            myCommand.Parameters.Add(new SqlParameter("@time", SqlDbType.VarChar, 30));
            myCommand.Parameters["@proid"].Value = proid;
            myCommand.Parameters["@prostock"].Value = prostock;
            myCommand.Parameters["@time"].Value = time;
            // Fill runs the procedure once and reads the row it returns.
            SqlDataAdapter myda = new SqlDataAdapter(myCommand);

            DataTable datatable = new DataTable();
            DataSet objDataset = new DataSet();
            myda.Fill(objDataset, "ccjc1");
            // If the procedure returns no result set, Fill adds no table and this lookup yields
            // null.
            datatable = objDataset.Tables["ccjc1"];
            // Clears the parameters before closing; the command is not used again.
            myCommand.Parameters.Clear();
            myConnection.Close();
            return datatable;
        }
        /// <summary>
        /// CALL SQL STORED PROCEDURE
        /// </summary>
        public DataTable getSP(string spname, string Query, string Query2)
        {

            // Same pattern as getupdatejc, but the procedure name comes from the caller and takes
            // two VarChar(30) parameters, @查询1 and @查询2.
            string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["SQL"].ConnectionString;
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            myConnection.Open();
            SqlCommand myCommand = new SqlCommand();
            myCommand.Connection = myConnection;
            myCommand.CommandText = spname;
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            myCommand.UpdatedRowSource = UpdateRowSource.None;
            myCommand.Parameters.Add(new SqlParameter("@查询1", SqlDbType.VarChar, 30));
            myCommand.Parameters.Add(new SqlParameter("@查询2", SqlDbType.VarChar, 30));
            myCommand.Parameters["@查询1"].Value = Query;
            myCommand.Parameters["@查询2"].Value = Query2;
            // As in getupdatejc, Fill runs the procedure once. The result table is named "footer".
            SqlDataAdapter myda = new SqlDataAdapter(myCommand);

            DataTable datatable = new DataTable();
            DataSet objDataset = new DataSet();
            myda.Fill(objDataset, "footer");
            datatable = objDataset.Tables["footer"];
            myCommand.Parameters.Clear();
            myConnection.Close();
            return datatable;
        }

        #region 执行SQL
        public void getExec(string Query)
        {
            try
            {
                // OpenConnection reopens objConn only when it is closed or broken, and it resolves
                // the connection string again before opening.
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();

                try
                {
                    comm.Connection = objConn;
                    // The query runs inside a transaction on the shared connection. Any error
                    // rolls it back and is rethrown to the caller.
                    comm.Transaction = objConn.BeginTransaction();
                    comm.CommandText = Query;
                    comm.ExecuteNonQuery();

                    comm.Transaction.Commit();
                }
                catch (Exception)
                {
                    comm.Transaction.Rollback();
                    throw;
                }
                finally
                {
                    // The shared connection is closed after both commit and rollback.
                    objConn.Close();
                }
            }
            catch (Exception x)
            {
                // The outer catch also covers OpenConnection failures and rewraps every error with
                // its source and message text.
                throw new Exception("Error at Source " + x.Source.ToString() + " Message:" + x.Message.ToString());
            }
        }
        #endregion

        #region 执行SQL（多条并行语句）
        public void getExecS(string Query1, string Query2, string Query3, string Query4, string Query5)
        {
            try
            {
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();

                try
                {
                    comm.Connection = objConn;
                    comm.Transaction = objConn.BeginTransaction();
                    // Up to five statements share one transaction. A value is skipped when it has
                    // a trimmed length of 1 or less. A failing statement or a null entry (it
                    // throws at ToString) rolls everything back, and the error is rethrown.
                    string[] S = new string[] { Query1, Query2, Query3, Query4, Query5 };
                    for (int i = 0; i < S.Length; i++)
                    {
                        string ss = S[i].ToString();
                        if (ss.Trim().Length > 1)
                        {
                            comm.CommandText = ss;
                            comm.ExecuteNonQuery();

                        }
                    }
                    // Commits only after all five entries have been processed, so either every
                    // executed statement is kept or none is.
                    comm.Transaction.Commit();
                }
                catch (Exception)
                {
                    comm.Transaction.Rollback();
                    throw;
                }
                finally
                {
                    objConn.Close();
                }
            }
            catch (Exception x)
            {
                throw new Exception("Error at Source " + x.Source.ToString() + " Message:" + x.Message.ToString());
            }
        }
        #endregion

        #region 连接数据库
        /// <summary>
        /// 连接数据库
        /// </summary>
        public Boolean OpenConnection()
        {
            try
            {
                // The non-short-circuit | evaluates both comparisons. The connection is reopened
                // only when Closed or Broken; in Open and any other state, the method returns true
                // without acting.
                if (objConn.State == ConnectionState.Broken | objConn.State == ConnectionState.Closed)
                {
                    // Resolves the connection string again on every reopen, so Config.Xml is
                    // reread and the remoting server may be asked again each time.
                    objConn.ConnectionString = GetConnectionString();
                    objConn.Open();
                }
                // Returns true whenever it does not throw. Failures arrive as exceptions, never as
                // false.
                return true;
            }
            catch (Exception err)
            {
                throw new Exception("Error at Source " + err.Source.ToString() + " Message:" + err.Message.ToString());
            }
        }
        #endregion

        #region 执行SQL
        /// <summary>
        /// Runs the statement without a transaction. It opens objConn directly, with the connection
        /// string it already holds, and only when the state is Closed. It leaves the connection
        /// open afterwards.
        /// </summary>
        public void ExecuteTransaction(string Query)
        {
            try
            {
                if (objConn.State == ConnectionState.Closed)
                {
                    objConn.Open();
                }
                System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();
                comm.Connection = objConn;
                comm.CommandText = Query;
                comm.ExecuteNonQuery();

            }
            catch (Exception x)
            {
                throw new Exception("Error at Source " + x.Source.ToString() + " Message:" + x.Message.ToString());
            }
        }
        #endregion

        #region 获得游标
        public System.Data.OleDb.OleDbDataReader getDR(string strsql)
        {
            try
            {
                // The reader comes back with the shared connection open; closing the reader
                // closes the connection.
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                sqlComm = new System.Data.OleDb.OleDbCommand(strsql, objConn);
                // The reader is also stored in the dr field. The caller must close it to release
                // the connection.
                dr = sqlComm.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch (Exception)
            {
                // On any error the connection is closed and null is returned, so callers have to
                // check for null before reading.
                objConn.Close();
                return null;
            }
        }
        #endregion

        #region 返回ID
        public int getID(string strsql)
        {
            try
            {
                if (objConn.State != ConnectionState.Open)
                {
                    OpenConnection();
                }
                sqlComm = new System.Data.OleDb.OleDbCommand(strsql, objConn);
                // Null or DBNull scalars convert to 0. Errors also return 0.
                id = Convert.ToInt32(sqlComm.ExecuteScalar());
                return id;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                // The finally block closes the shared connection after the scalar is read, and
                // also on errors.
                objConn.Close();
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
