/*
 * Runs SQL text against a SQLite database through one connection held in conn. Each method first
 * calls connopen, which builds the connection on first use or reopens it if it is closed, and then
 * closes it with connclose. selectdata instead leaves the closing to the reader it returns.
 * Dispose releases both fields, and the next call then builds a new connection.
 */
using Torvivan;
using BrilaTor;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SqlConnection = System.Data.SQLite.SQLiteConnection;
using SqlCommand = System.Data.SQLite.SQLiteCommand;
using SqlDataAdapter = System.Data.SQLite.SQLiteDataAdapter;
using SqlDataReader = System.Data.SQLite.SQLiteDataReader;
using System.Resources;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Xml;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Configuration;
using System.ComponentModel.Design;
namespace Torvivan
{
    //sqlの接続

    public class DataAccess : IDisposable
    {
        /// <summary>
        /// Built lazily by connopen and shared by every method; it is null until the first call and
        /// again after Dispose.
        /// </summary>
        protected SqlConnection conn;
        protected SqlCommand chk;

        #region IDisposable メンバ

        /// <summary>
        /// Each field is set to null after it is disposed, so a second Dispose does nothing and a
        /// later connopen creates a new connection.
        /// </summary>
        public void Dispose()
        {
            if (conn != null)
            {
                conn.Dispose();
                conn = null;
            }
            if (chk != null)
            {
                chk.Dispose();
                chk = null;
            }
        }

        #endregion

        /// <summary>
        /// データベースに接続する
        /// </summary>
        private void connopen()
        {
            // DataConn.xml must hold an sqlconn element named 'sql' with all three attributes,
            // otherwise connopen throws here before it touches the connection.
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();

            //XLMファイルを読み込む
            xd.Load(Application.StartupPath + @"\Resources\DataConn.xml");

            //属性値を指定してselectNodeメソッドでノードを特定する ///
            System.Xml.XmlNode xn4 = xd.SelectSingleNode("//sqlconn[@name='sql']");

            //ノードの属性値を取得する
            string sqlnames = xn4.Attributes["sqlnames"].Value;
            string conns = xn4.Attributes["conn"].Value;
            string sqlpasswords = xn4.Attributes["sqlpasswords"].Value;


            // The connection is built only once, on the program's database file (the one the data
            // model's connection string names), and kept in the field for every later call.
            if (conn == null)
            {
                conn = new SqlConnection(new System.Data.EntityClient.EntityConnectionStringBuilder(Configuration.ConnectionConfiguration.DefaultConnectionString).ProviderConnectionString);
                conn.Open();
            }
            else
            {
                // A connection that is already open, such as one still held by an unclosed reader
                // from selectdata, is reused as it is.
                if (conn.State.Equals(System.Data.ConnectionState.Closed))
                {
                    conn.Open();
                }
            }
        }

        /// <summary>
        /// データベースとの切断
        /// </summary>
        public void connclose()
        {
            // The state check lets the methods below call connclose several times in a row, but
            // conn must already exist or this throws NullReferenceException.
            if (conn.State.Equals(System.Data.ConnectionState.Open))
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 通常データベースからデータを取得する。
        /// </summary>
        /// <param name="cmd">SQLコマンド</param>
        /// <returns>DataSet</returns>
        public DataSet tcdataSet(string cmd, string table)
        {
            connopen();

            //SqlDataAdapterによってDataSetを作成する
            SqlDataAdapter adapter = new SqlDataAdapter(cmd, conn);
            using (DataSet ds = new DataSet())
            {
                adapter.Fill(ds, table);
                // The adapter fills the named table from the query result, so the DataSet keeps
                // the rows after the connection is closed.
                connclose();

                return ds;
            }
        }

        /// <summary>
        /// データベースからデータを取得してDataTableを返す。
        /// </summary>
        /// <param name="cmd">SQLコマンド</param>
        /// <returns>DataTable</returns>
        public DataTable tcdataTable(string cmd)
        {
            connopen();
            SqlDataAdapter adapter = new SqlDataAdapter(cmd, conn);
            // Works like tcdataSet but fills a single unnamed DataTable from the query result.
            using (DataTable dt = new DataTable())
            {
                adapter.Fill(dt);
                connclose();
                return dt;
            }
        }
        /// <summary>
        ///  SQLcommand　Execute  データベースからデータを取得する。カーソルから状態を索引する。
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <returns>cmd</returns>
        public SqlDataReader selectdata(string cmd)
        {
            connopen();
            // SqlCommand chk  を　生成
            chk = new SqlCommand(cmd, conn);

            // CommandBehavior.CloseConnection makes closing the returned reader also close conn,
            // so the caller must close or dispose the reader. connopen reopens the connection on
            // the next call.
            SqlDataReader selectdata = chk.ExecuteReader(System.Data.CommandBehavior.CloseConnection);

            return selectdata;
        }

        /// <summary>
        /// SQLServerのデータベースのセルを更新する。
        /// </summary>
        /// <param name="cmd">SQLコマンド</param>
        public void Update(string cmd)
        {
            connopen();
            // A failing command is caught and not rethrown, so the caller sees no error. The
            // finally block calls connclose again, and the state check makes that call do nothing.
            try
            {
                chk = new SqlCommand(cmd, conn);
                chk.ExecuteNonQuery();
                connclose();
            }
            catch (System.Exception)
            {
                connclose();
            }
            finally
            {
                connclose();
            }
        }

        /// <summary>
        /// SQLServerのデータベースのセルを挿入する。
        /// </summary>
        /// <param name="cmd">SQLコマンド</param>
        public void insertdata(string cmd)
        {
            // Follows the same steps as Update, so a failed insert also returns without any error
            // reaching the caller.
            connopen();
            try
            {
                chk = new SqlCommand(cmd, conn);
                chk.ExecuteNonQuery();
                connclose();
            }
            catch (System.Exception)
            {
                connclose();
            }
            finally
            {
                connclose();
            }
        }

        /// <summary>
        /// データベースからデータを削除する。
        /// </summary>
        /// <param name="cmd">SQLコマンド</param>
        public void deletedata(string cmd)
        {

            // Follows the same steps as Update, and the SQL text is run exactly as given, with no
            // parameters.
            connopen();
            try
            {
                chk = new SqlCommand(cmd, conn);
                chk.ExecuteNonQuery();
                connclose();
            }
            catch (System.Exception)
            {
                connclose();
            }
            finally
            {
                connclose();
            }
        }
    }
}
