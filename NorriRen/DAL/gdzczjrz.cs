/*
 * Records which months have been posted for each unit in table gdzczjrz, one row per unit code and
 * month, with the operator and time. Exists and Delete share GetParameters for that key. Add
 * writes a row without checking Exists, so a caller wanting one record per month must call Exists
 * first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;

namespace NorriRen.DAL
{
    //gdzczjrz 已计提月份的记录
    public class gdzczjrz
    {
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string dwbm, string yf)
        {
            object obj = DbHelperSQL.GetSingle("select count(1) from gdzczjrz where dwbm=@dwbm and yf=@yf", GetParameters(dwbm, yf));
            // count(1) always returns one row, so obj is a number; a count of 2 or more, from
            // repeated Add calls, still reads as true.
            return Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NorriRen.Model.gdzczjrz model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into gdzczjrz(");
            strSql.Append("dwbm,yf,czy,rq)");
            strSql.Append(" values (");
            strSql.Append("@dwbm,@yf,@czy,@rq)");
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@yf", SqlDbType.NChar,6),
					new SqlParameter("@czy", SqlDbType.NVarChar,20),
					new SqlParameter("@rq", SqlDbType.DateTime)};
            parameters[0].Value = model.dwbm;
            parameters[1].Value = model.yf;
            parameters[2].Value = model.czy;
            parameters[3].Value = model.rq;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string dwbm, string yf)
        {
            // Removes every row for the unit and month, duplicates included.
            DbHelperSQL.ExecuteSql("delete from gdzczjrz where dwbm=@dwbm and yf=@yf", GetParameters(dwbm, yf));
        }

        /// <summary>
        /// 获得数据列表（strWhere 中 gdzczjrz 的别名为 a），带操作员名称
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The left join keeps records whose operator code has no row in czy, with czymc null;
            // strWhere is appended verbatim, and rows come in no stated order.
            strSql.Append("select a.rq,a.yf,b.czymc from gdzczjrz a left join czy b on a.czy=b.czybm");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        private SqlParameter[] GetParameters(string dwbm, string yf)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@yf", SqlDbType.NChar,6)};
            parameters[0].Value = dwbm;
            parameters[1].Value = yf;
            return parameters;
        }
    }
}
