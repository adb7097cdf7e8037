/*
 * Wraps one SQLite connection, opened lazily from the SollalixConnectionString configuration
 * entry, and runs raw SQL text through it. Adapter reads fill a DataSet or DataTable and then
 * close the connection. Non-query calls close it on success and on failure. selectdata leaves it
 * open for a reader that closes it when the reader closes. The conn and chk fields are shared by
 * every instance method, so one instance serves one call at a time; static helpers write script to
 * the current HTTP response, screen text for SQL keywords, hash with MD5 and build a six-character
 * code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SqlConnection = System.Data.SQLite.SQLiteConnection;
using SqlCommand = System.Data.SQLite.SQLiteCommand;
using SqlDataAdapter = System.Data.SQLite.SQLiteDataAdapter;
using SqlDataReader = System.Data.SQLite.SQLiteDataReader;
using SqlParameter = System.Data.SQLite.SQLiteParameter;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace sollalix
{
    public class DataAccess : IDisposable
    {
        //各页中都放创建数据库连接

        protected  SqlConnection conn; //通过sqlconnection类创建一个数据库连接

        /// <summary>
        /// Holds the command built by the latest selectdata, Update, insertdata or deletedata call;
        /// each call replaces it, and Dispose disposes only the one held at that moment.
        /// </summary>
        protected SqlCommand chk;

        /// <summary>
        /// Nulling both fields after disposal makes a second Dispose do nothing, and a later
        /// connopen creates a fresh connection.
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

        private void connopen()
        {

            //打开数据库
            if (conn == null)
            {
                // First use creates and opens the connection; a missing configuration entry makes
                // the indexer return null, and reading ConnectionString then throws.
                conn = new SqlConnection(ConfigurationManager.ConnectionStrings["SollalixConnectionString"].ConnectionString);

                conn.Open();//打开数据库
            }
            else
            {
                // Only the Closed state triggers a reopen, and an open connection is reused as is,
                // so every data method can call connopen first unconditionally.
                if (conn.State.Equals(ConnectionState.Closed))
                {
                    conn.Open();
                }
            }
        }
        //关闭连接数据库
        public void connclose()
        {
            // Requires conn to exist, so it must follow connopen; closing keeps the object, and
            // the next connopen reopens it rather than creating a new one.
            if (conn.State.Equals(ConnectionState.Open))
                conn.Close();   
        }

        //用tableName构造DataSet实例
        public DataSet tcdataSet(string a, string b)
        {
            // Fills a table named by the second argument with the rows of the SQL text in the
            // first, then closes the connection; exceptions from Fill propagate to the caller.
            connopen();
   
            SqlDataAdapter com = new SqlDataAdapter(a, conn);
            using (DataSet thedataSet = new DataSet())
            {
                com.Fill(thedataSet, b);
                connclose();
                return thedataSet;
            }
        }

        //用tableName和参数构造DataSet实例
        public DataSet tcdataSet(string a, string b, SqlParameter[] parameters)
        {
            connopen();

            SqlDataAdapter com = new SqlDataAdapter(a, conn);
            // A null array means no parameters, so this overload then behaves like the
            // two-argument one; names in the array must match the placeholders in the SQL text, as
            // @PatientNumber does in the web service.
            if (parameters != null)
            {
                com.SelectCommand.Parameters.AddRange(parameters);
            }
            using (DataSet thedataSet = new DataSet())
            {
                com.Fill(thedataSet, b);
                connclose();
                return thedataSet;
            }
        }

        //创建DataTable
        public DataTable tcdataTable(string a)
        {
            // Same open, fill and close sequence as tcdataSet, but into a single DataTable with no
            // table name given.
            connopen();

            SqlDataAdapter sqlda = new SqlDataAdapter(a, conn);

            using (DataTable dt = new DataTable())
            { 
                sqlda.Fill(dt);
                connclose();
                return dt;
            }
        }

        public SqlDataReader selectdata(string selectdata)
        {
            connopen();
            // CloseConnection ties conn to the reader: it stays open until the caller closes or
            // disposes the returned reader, which then closes conn too.
            chk = new SqlCommand(selectdata, conn);
            SqlDataReader sqlda = chk.ExecuteReader(CommandBehavior.CloseConnection);
            return sqlda;
        }

        public void Update(string Updatedata)
        {
            // connclose can run two or three times on one path, but each later call finds the
            // state no longer Open and does nothing; the catch closes and rethrows the original
            // exception unchanged.
            this.connopen();
            try
            {
                this.chk = new SqlCommand(Updatedata, this.conn);
                this.chk.ExecuteNonQuery();
                this.connclose();
            }
            catch (Exception err)
            {
                this.connclose();
                throw;
            }
            finally
            {
                this.connclose();
            }

        }
        public void insertdata(string Insertdata)
        {
            // Same open, execute, close sequence as Update.
            this.connopen();
            try
            {
                this.chk = new SqlCommand(Insertdata, this.conn);
                this.chk.ExecuteNonQuery();
                this.connclose();
            }
            catch (Exception err)
            {
                this.connclose();
                throw;

            }
            finally
            {
                this.connclose();
            }

        }

        public void deletedata(string deletedata)
        {
            // Same open, execute, close sequence as Update.
            this.connopen();
            try
            {
                this.chk = new SqlCommand(deletedata, this.conn);
                this.chk.ExecuteNonQuery();
                this.connclose();
            }
            catch (Exception err)
            {
                this.connclose();
                throw;

            }
            finally
            {
                this.connclose();
            }
        
        }
        /// <summary>
        /// These helpers emit an inline script block into the current response and need an active
        /// HttpContext.
        /// </summary>
        public static void messbox(string xx)
        {
            System.Web.HttpContext.Current.Response.Write(string.Format("<script>alert('{0}');</script>", xx));
        }

        public static void messboxurl(string xx, string yy)
        {
            // After the alert is dismissed, location.href sends the browser to the second
            // argument.
            System.Web.HttpContext.Current.Response.Write(string.Format("<script>alert('{0}');location.href='{1}';</script>", xx, yy));
        }

        public static void messboxurltarget(string xx, string yy, string zz)
        {
            // Alerts, then opens the URL in the window whose name is the third argument.
            System.Web.HttpContext.Current.Response.Write(string.Format("<script>alert('{0}');window.open('{1}','{2}')</script>", xx, yy, zz));
        }
        public static void urltarget(string xx, string zz)
        {
            System.Web.HttpContext.Current.Response.Write(string.Format("<script>window.open('{0}','{1}')</script>",xx , zz));
        }


        public static void webbacktow()
        {
            // history.go(-2) moves the browser back two history entries.
            System.Web.HttpContext.Current.Response.Write("<script>history.go(-2);</script>");
        }

        public static string onchicks()
        {
 
            // The confirm result is returned, so choosing cancel makes the handler return false.
            return "JavaScript:return confirm('确定要删除吗？')";
        }

        private static int SecureNext(int minValue, int maxValue)
        {
            // Reads four random bytes as an unsigned 32-bit value and reduces it modulo the range
            // width, so the result runs from minValue up to but not including maxValue; e.g.
            // 4000000005 with (0, 9) gives 4000000005 % 9 = 0, result 0. maxValue must differ from
            // minValue, since equal bounds make the divisor zero and throw DivideByZeroException.
            byte[] buffer = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(buffer);
            }
            uint value = BitConverter.ToUInt32(buffer, 0);
            return minValue + (int)(value % (uint)(maxValue - minValue));
        }

        //验证码
        public string yanzhengma()
        {
            string yanzhengmameag = string.Empty;

            // Odd positions take a digit and even positions a letter, so the code always
            // alternates digit and letter over six characters, shaped like 3K7B1Q.
            for (int i = 1; i <= 6; i++)
            {
                switch (i)
                {
                    case 1:
                    case 3:
                    case 5:
                        {
                            yanzhengmameag += SecureNext(0, 9).ToString();
                        }
                        break;
                    default:
                        {
                            yanzhengmameag += new object[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" }[int.Parse(SecureNext(0, 25).ToString())];

                        }
                        break;
 
                }
            }

            return yanzhengmameag;
        }

        #region SQL 关键字语句   return true 表达没有SQL注入漏洞  false 表达可能有注入
        /// <summary>
        /// Returns false if the text contains a listed keyword as a whole word (case-insensitive)
        /// or an apostrophe, or if any step throws; otherwise true. Null input skips the regex,
        /// then Contains throws and the catch yields false; empty input passes both checks. The
        /// request URL check needs a current HttpContext, and without one the exception also yields
        /// false. Example: "drop table" matches \bdrop\b and gives false, while "dropped" has no
        /// word boundary after "drop" and passes.
        /// </summary>
        public static bool Sqltext(string inputString)
        {
            string strstagesqlstr = "and|or|exec|execute|insert|select|delete|update|alter|create|drop|count|\\*|chr|char|asc|mid|substring|master|truncate|declare|xp_cmdshell|restore|backup|net +user|net +localgroup +administrators";
            try
            {
                if (inputString != null && inputString != string.Empty)
                {
                    string str_Regex = string.Format(@"\b({0})\b", strstagesqlstr);
                    System.Text.RegularExpressions.Regex Regex = new System.Text.RegularExpressions.Regex(str_Regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (Regex.IsMatch(inputString))
                    {
                        return false;
                    }
                }
                if (inputString.Contains("'"))
                {
                    return false;
                }
                if (System.Web.HttpContext.Current.Request.Url.ToString().Contains(strstagesqlstr))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        #endregion

        public static string MD5(string texts)
        {
            // Returns the MD5 digest of the text as an uppercase hexadecimal string.
            return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(texts, "MD5");          
        }

    }
}
