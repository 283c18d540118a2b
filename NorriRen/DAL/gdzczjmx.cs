/*
 * Keeps the posted monthly depreciation per asset in table gdzczjmx and derives figures from it
 * together with gdzcmx. GetList_zj only computes a month's amounts from gdzcmx and writes nothing.
 * Its columns match GetList's, so a computed month and a posted month have the same shape.
 * GetList_cx sums the posted rows per asset by year and by month.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;

namespace NorriRen.DAL
{
    //gdzczjmx 已记帐的折旧明细
    public class gdzczjmx
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NorriRen.Model.gdzczjmx model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into gdzczjmx(");
            strSql.Append("dwbm,zcbm,yf,je)");
            strSql.Append(" values (");
            strSql.Append("@dwbm,@zcbm,@yf,@je)");
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@zcbm", SqlDbType.NVarChar,30),
					new SqlParameter("@yf", SqlDbType.NChar,6),
					new SqlParameter("@je", SqlDbType.Decimal)};
            parameters[0].Value = model.dwbm;
            parameters[1].Value = model.zcbm;
            parameters[2].Value = model.yf;
            parameters[3].Value = model.je;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除数据，资产编码为空时删除该单位当月的全部明细
        /// </summary>
        public void Delete(string dwbm, string zcbm, string yf)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@zcbm", SqlDbType.NVarChar,30),
					new SqlParameter("@yf", SqlDbType.NChar,6)};
            parameters[0].Value = dwbm;
            parameters[1].Value = zcbm;
            parameters[2].Value = yf;
            DbHelperSQL.ExecuteSql("delete from gdzczjmx where dwbm=@dwbm and yf=@yf and (@zcbm='' or zcbm=@zcbm)", parameters);
        }

        /// <summary>
        /// 获得已记帐的明细（strWhere 中 gdzczjmx 的别名为 a）
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.dwbm,a.zcbm,b.zcmc,b.zcgg,b.zcdw,b.zcsl,a.yf as zjyf,a.je as zje");
            // The left join keeps posted rows whose asset row no longer exists, with null name and
            // size fields; zjyf and zje are named to match GetList_zj's columns.
            strSql.Append(" from gdzczjmx a left join gdzcmx b on a.dwbm=b.dwbm and a.zcbm=b.zcbm");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by a.zcbm");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 计算某月（yyyyMM）的折旧：未退出且折旧期在该月的资产，从开始折旧日期所在月起共 zjqx 个月，
        /// 每月 (原值-残值-已折旧)/折旧期限，保留2位小数
        /// </summary>
        public DataSet GetList_zj(string yf, string dwbm)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.dwbm,a.zcbm,a.zcmc,a.zcgg,a.zcdw,a.zcsl,@yf as zjyf,");
            // The same amount is charged every month. The base is original value minus residual
            // minus prior depreciation zcyzj, not minus amounts posted here. For example, 10000,
            // 400 and 0 over 36 months gives 9600/36 = 266.67 after rounding.
            strSql.Append("round((a.zcyz-a.zccz-a.zcyzj)/a.zjqx,2) as zje from gdzcmx a");
            strSql.Append(" where a.dwbm=@dwbm and a.tcrq is null");
            // Months are counted as year*12+month, so crossing a year end still steps by one. The
            // month of ksrq counts as 0, so with zjqx 36 the asset is charged when the difference
            // is 0 to 35; assets with tcrq set are skipped.
            strSql.Append(" and @ys-(year(a.ksrq)*12+month(a.ksrq)) between 0 and a.zjqx-1 order by a.zcbm");
            SqlParameter[] parameters = {
					new SqlParameter("@yf", SqlDbType.NChar,6),
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@ys", SqlDbType.Int)};
            parameters[0].Value = yf;
            parameters[1].Value = dwbm;
            // yf must start with six digits, year then month. A shorter string throws
            // ArgumentOutOfRangeException, and non-digits throw FormatException.
            parameters[2].Value = Convert.ToInt32(yf.Substring(0, 4)) * 12 + Convert.ToInt32(yf.Substring(4, 2));
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 年度查询：该单位在 nd 年及以前购建的资产，年初累计折旧、本年折旧及各月折旧、净值和状态
        /// </summary>
        public DataSet GetList_cx(string dwbm, string nd)
        {
            StringBuilder strSql = new StringBuilder();
            // zcjz is the net value after the year: original value less earlier depreciation ljzj
            // and this year's ljzj1.
            strSql.Append("select t.*,t.zcyz-t.ljzj-t.ljzj1 as zcjz from (");
            strSql.Append("select a.zcbm,a.zcmc,a.zcgg,a.zcrq,a.zcdw,a.zcsl,a.zcyz,a.zccz,a.zjqx,");
            // ljzj adds zcyzj to rows posted in years before nd, compared as text, which orders
            // four-digit years correctly. An asset with no posted rows gets zeros, because the
            // join's null yf falls to the else branch.
            strSql.Append("a.zcyzj+sum(case when left(m.yf,4)<@nd then m.je else 0 end) as ljzj,");
            strSql.Append("sum(case when left(m.yf,4)=@nd then m.je else 0 end) as ljzj1,");
            for (int i = 1; i <= 12; i++)
            {
                // Twelve columns, ljzj101 to ljzj112, one per month of nd; each ends with a comma
                // that the zt column below closes.
                strSql.Append("sum(case when m.yf=concat(@nd,'" + i.ToString("00") + "') then m.je else 0 end) as ljzj1" + i.ToString("00") + ",");
            }
            strSql.Append("case when a.tcrq is null then '在用' else '退出' end as zt");
            strSql.Append(" from gdzcmx a left join gdzczjmx m on a.dwbm=m.dwbm and a.zcbm=m.zcbm");
            strSql.Append(" where a.dwbm=@dwbm and year(a.zcrq)<=@nd");
            strSql.Append(" group by a.zcbm,a.zcmc,a.zcgg,a.zcrq,a.zcdw,a.zcsl,a.zcyz,a.zccz,a.zjqx,a.zcyzj,a.tcrq) t order by t.zcbm");
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20),
					new SqlParameter("@nd", SqlDbType.NChar,4)};
            parameters[0].Value = dwbm;
            parameters[1].Value = nd;
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
    }
}
