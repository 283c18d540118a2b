/*
 * Issues asset codes from a per-unit counter in table zxzcbm. It increments the stored counter, or
 * creates it at 1 on a unit's first call, then reads it back and appends it to the unit code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace NorriRen.DAL
{
    //zxzcbm 每个单位最后给出的资产流水号
    public class zxzcbm
    {
        /// <summary>
        /// 取新的资产编码：单位编码 + 5位流水号（比该单位最后给出的大1，删除的资产编码不再给出）
        /// </summary>
        public string Getbm(string dwbm)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@dwbm", SqlDbType.NVarChar,20)};
            parameters[0].Value = dwbm;
            if (DbHelperSQL.ExecuteSql("update zxzcbm set zxbm=zxbm+1 where dwbm=@dwbm", parameters) == 0)
            {
                DbHelperSQL.ExecuteSql("insert into zxzcbm(dwbm,zxbm) values (@dwbm,1)", parameters);
            }
            object obj = DbHelperSQL.GetSingle("select zxbm from zxzcbm where dwbm=@dwbm", parameters);
            // Five digits with leading zeros: unit 0101 at counter 8 gives 010100008. Past 99999
            // the number grows to six digits.
            return dwbm + Convert.ToInt32(obj).ToString("00000");
        }
    }
}
