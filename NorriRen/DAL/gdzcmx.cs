/*
 * Stores asset detail rows in table gdzcmx, keyed by unit code dwbm and asset code zcbm. Add and
 * Update_ed share GetParameters, which maps all fourteen model properties to named parameters, so
 * a column added to the model must be added there and to both statements. Delete builds only the
 * two key parameters, and GetList returns the fourteen columns with an optional caller-written
 * filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;

namespace NorriRen.DAL
{
    //gdzcmx
    public class gdzcmx
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NorriRen.Model.gdzcmx model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into gdzcmx(");
            strSql.Append("dwbm,zcbm,zcmc,zcgg,zcdw,zcsl,zcrq,zcyz,zccz,zcyzj,ksrq,zjqx,tcrq,tcyy)");
            strSql.Append(" values (");
            strSql.Append("@dwbm,@zcbm,@zcmc,@zcgg,@zcdw,@zcsl,@zcrq,@zcyz,@zccz,@zcyzj,@ksrq,@zjqx,@tcrq,@tcyy)");
            DbHelperSQL.ExecuteSql(strSql.ToString(), GetParameters(model));
        }

        /// <summary>
        /// 更新一条数据（按单位编码和资产编码）
        /// </summary>
        public void Update_ed(NorriRen.Model.gdzcmx model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every non-key column is overwritten from the model, so a caller changing one field
            // must first load the rest. When no row matches the key, nothing changes and no error
            // is raised.
            strSql.Append("update gdzcmx set ");
            strSql.Append("zcmc=@zcmc,zcgg=@zcgg,zcdw=@zcdw,zcsl=@zcsl,zcrq=@zcrq,zcyz=@zcyz,zccz=@zccz,");
            strSql.Append("zcyzj=@zcyzj,ksrq=@ksrq,zjqx=@zjqx,tcrq=@tcrq,tcyy=@tcyy");
            strSql.Append(" where dwbm=@dwbm and zcbm=@zcbm");
            DbHelperSQL.ExecuteSql(strSql.ToString(), GetParameters(model));
        }

        /// <summary>
        /// 删除一条数据（按单位编码和资产编码）
        /// </summary>
        public void Delete(NorriRen.Model.gdzcmx model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@zcbm", SqlDbType.NVarChar,30)};
            parameters[0].Value = model.dwbm;
            parameters[1].Value = model.zcbm;
            // Only this row is removed. Rows in gdzczjmx posted for the asset are left in place,
            // and GetList there shows them with empty name fields through its left join.
            DbHelperSQL.ExecuteSql("delete from gdzcmx where dwbm=@dwbm and zcbm=@zcbm", parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select dwbm,zcbm,zcmc,zcgg,zcdw,zcsl,zcrq,zcyz,zccz,zcyzj,ksrq,zjqx,tcrq,tcyy from gdzcmx");
            // strWhere is appended verbatim as SQL over gdzcmx's columns; a blank or whitespace
            // filter returns every row, in no stated order.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// The declared types and sizes do not reach the database, because DbHelperSQL copies only
        /// each parameter's name and value; the names are what must match the statements.
        /// </summary>
        private SqlParameter[] GetParameters(NorriRen.Model.gdzcmx model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@zcbm", SqlDbType.NVarChar,30),
					new SqlParameter("@zcmc", SqlDbType.NVarChar,50),
					new SqlParameter("@zcgg", SqlDbType.NVarChar,50),
					new SqlParameter("@zcdw", SqlDbType.NVarChar,10),
					new SqlParameter("@zcsl", SqlDbType.Int),
					new SqlParameter("@zcrq", SqlDbType.DateTime),
					new SqlParameter("@zcyz", SqlDbType.Decimal),
					new SqlParameter("@zccz", SqlDbType.Decimal),
					new SqlParameter("@zcyzj", SqlDbType.Decimal),
					new SqlParameter("@ksrq", SqlDbType.DateTime),
					new SqlParameter("@zjqx", SqlDbType.Int),
					new SqlParameter("@tcrq", SqlDbType.DateTime),
					new SqlParameter("@tcyy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.dwbm;
            parameters[1].Value = model.zcbm;
            parameters[2].Value = model.zcmc;
            parameters[3].Value = model.zcgg;
            parameters[4].Value = model.zcdw;
            parameters[5].Value = model.zcsl;
            parameters[6].Value = model.zcrq;
            parameters[7].Value = model.zcyz;
            parameters[8].Value = model.zccz;
            parameters[9].Value = model.zcyzj;
            parameters[10].Value = model.ksrq;
            parameters[11].Value = model.zjqx;
            // tcrq is nullable: null means the asset is still in use, which GetList_zj and
            // GetList_cx test with tcrq is null.
            parameters[12].Value = model.tcrq;
            parameters[13].Value = model.tcyy;
            return parameters;
        }
    }
}
