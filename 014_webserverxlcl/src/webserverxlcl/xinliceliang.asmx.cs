/*
 * Exposes read-only lookups over three SQLite tables as web methods that script can also call:
 * Patient by number or name, UserInfo by full name or id, and pdf_lists by user id, user name,
 * ys_id or ys_names. Each method creates its own DataAccess and passes a fixed query with one
 * named parameter to the parameterized tcdataSet overload. It returns the filled DataSet. On any
 * exception a method writes a fixed text message into the HTTP response and returns null,
 * discarding the exception itself.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;
using sollalix;
using System.Data;
using SqlParameter = System.Data.SQLite.SQLiteParameter;

namespace webserverxlcl
{
    /// <summary>
    /// ScriptService allows calls from client script in addition to SOAP requests to the WebMethod
    /// members below.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class xinliceliang : System.Web.Services.WebService
    {
        /// <summary>
        /// Returns a DataSet with one table named Patient; a number that matches no row yields that
        /// table with zero rows, not null, so null signals only a failure.
        /// </summary>
        [WebMethod]
        public DataSet GetUserInfoById(String PatientNumber)
        {
            DataAccess hc = new DataAccess();
            String ssql = "select * from [Patient] where PatientNumber = @PatientNumber";
            try
            {
                // A null argument becomes an empty string, so the query compares PatientNumber
                // with '' instead of binding a null, which SQL equality never matches.
                DataSet ds = hc.tcdataSet(ssql, "Patient", new SqlParameter[] { new SqlParameter("@PatientNumber", PatientNumber ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                // Only this fixed message and the null result reach the caller; the exception
                // details are dropped.
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }


        /// <summary>
        /// Matches on exact PatientName equality, so several patients sharing a name all come back
        /// as rows of the one Patient table.
        /// </summary>
        [WebMethod]
        public DataSet GetUserInfoByNames(String PatientName)
        {
            DataAccess hc = new DataAccess();
            String ssql = "select * from [Patient] where PatientName = @PatientName";
            try
            {
                DataSet ds = hc.tcdataSet(ssql, "Patient", new SqlParameter[] { new SqlParameter("@PatientName", PatientName ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }

        //通过姓名获知医生信息
        [WebMethod]
        public DataSet GetYiShengInfoByNames(String FullName)
        {
            // Queries UserInfo rather than Patient, and the table inside the returned DataSet is
            // named UserInfo.
            DataAccess hc = new DataAccess();
            String ssql = "select * from [UserInfo] where FullName = @FullName";
            try
            {
                DataSet ds = hc.tcdataSet(ssql, "UserInfo", new SqlParameter[] { new SqlParameter("@FullName", FullName ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }

        //通过ID号获知医生信息
        [WebMethod]
        public DataSet GetYiShengInfoById(String UserId)
        {
            DataAccess hc = new DataAccess();
            String ssql = "select * from [UserInfo] where UserId = @UserId";
            try
            {
                // UserId is bound as a string; if the column has numeric affinity, SQLite converts
                // text such as "12" before comparing, so numeric ids still match.
                DataSet ds = hc.tcdataSet(ssql, "UserInfo", new SqlParameter[] { new SqlParameter("@UserId", UserId ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }

        //依据用户 ID 返回其所有 PDF 文件记录，测试人员获取其自己的检测结果
        [WebMethod]
        public DataSet GetPdfListByUserId(String user_id)
        {
            // Each call gets a fresh DataAccess, so connection state is never shared between calls
            // to this service.
            DataAccess hc = new DataAccess();
            String ssql = "select * from [pdf_lists] where user_id = @user_id";
            try
            {
                DataSet ds = hc.tcdataSet(ssql, "pdf_lists", new SqlParameter[] { new SqlParameter("@user_id", user_id ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }

        //依据用户姓名返回其所有 PDF 文件记录，测试人员获取其自己的检测结果
        [WebMethod]
        public DataSet GetPdfListByUserNames(String user_names)
        {
            DataAccess hc = new DataAccess();
            String ssql = "select * from [pdf_lists] where user_names = @user_names";
            try
            {
                // Matches user_names exactly, so every PDF record stored under that name is
                // returned, whichever user id it carries.
                DataSet ds = hc.tcdataSet(ssql, "pdf_lists", new SqlParameter[] { new SqlParameter("@user_names", user_names ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }

        //依据医生 ID 返回所有 PDF 文件记录，医生查看检测过的PDF文件
        [WebMethod]
        public DataSet GetPdfListByYiShengId(String ys_id)
        {
            DataAccess hc = new DataAccess();
            String ssql = "select * from [pdf_lists] where ys_id = @ys_id";
            try
            {
                // Returns every pdf_lists row with this ys_id, across all users, in one table
                // named pdf_lists.
                DataSet ds = hc.tcdataSet(ssql, "pdf_lists", new SqlParameter[] { new SqlParameter("@ys_id", ys_id ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }


        //依据医生姓名返回所有 PDF 文件记录，医生查看检测过的PDF文件
        [WebMethod]
        public DataSet GetPdfListByYiShengNames(String ys_names)
        {
            DataAccess hc = new DataAccess();
            String ssql = "select * from [pdf_lists] where ys_names = @ys_names";
            try
            {
                // Same lookup as GetPdfListByYiShengId, keyed on the exact ys_names value instead
                // of the id.
                DataSet ds = hc.tcdataSet(ssql, "pdf_lists", new SqlParameter[] { new SqlParameter("@ys_names", ys_names ?? string.Empty) });
                return ds;
            }
            catch (Exception ex)
            {
                HttpContext.Current.Response.Write("返回一个 false ,无此用户。");
                return null;
            }
        }
    }
}
