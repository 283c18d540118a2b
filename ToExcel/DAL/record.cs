/*
 * Records user actions in the event table. GetClientIP reads the caller's address from the current
 * HTTP request. aclRecord inserts one row holding a client address, a user value and an event
 * text, stamped with the server's current time, through DbHelperSQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ToExcel.Model;
using DBUtility;
using System.Web;

namespace ToExcel.DAL
{
    //event
    public class record
    {
        /// <summary>
        /// 获取客户端IP
        /// </summary>
        public string GetClientIP()
        {
            // Checks the X-Forwarded-For header first, then REMOTE_ADDR, then UserHostAddress; a
            // null or empty value moves on to the next source. HttpContext.Current must be set, so
            // this only works while a request is being handled.
            string result = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (null == result || result == String.Empty)
            {
                result = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            }

            if (null == result || result == String.Empty)
            {
                result = HttpContext.Current.Request.UserHostAddress;
            }

            return result;
        }

        /// <summary>
        /// 写入日志记录
        /// </summary>
        public void aclRecord(ToExcel.Model.record model)
        {
            DateTime myDate = System.DateTime.Now;
            // The time is formatted with the invariant culture, so the text keeps the yyyy-MM-dd
            // HH:mm:ss layout whatever the server culture is.
            string timestr = myDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into event(");
            strSql.Append("userip,username,logintime,event)");
            strSql.Append(" values (");
            strSql.Append("@userip,@username,@logintime,@event)");
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@userip", SqlDbType.NChar,15),
					new SqlParameter("@username", SqlDbType.NVarChar,12),
					new SqlParameter("@logintime", SqlDbType.DateTime),
					new SqlParameter("@event", SqlDbType.NVarChar,20)};
            // Userid is written to the username column; the values follow the order of the
            // parameter array built above.
            parameters[0].Value = model.Userip;
            parameters[1].Value = model.Userid;
            parameters[2].Value = timestr;
            parameters[3].Value = model.Event;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
