/*
 * Forwards depreciation rows to DAL.gdzczjmx without checks of its own. Add and Delete write the
 * per-asset monthly amounts, GetList reads the posted rows, GetList_zj computes one month's
 * amounts from the asset table, and GetList_cx builds the yearly summary. Results and exceptions
 * come back unchanged.
 */
using System;
using System.Data;

namespace NorriRen.BLL
{
    /// <summary>
    /// gdzczjmx 折旧计提明细
    /// </summary>
    public class gdzczjmx
    {
        private readonly NorriRen.DAL.gdzczjmx dal = new NorriRen.DAL.gdzczjmx();

        public gdzczjmx()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NorriRen.Model.gdzczjmx model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 删除数据，资产编码为空时删除当月全部明细
        /// </summary>
        public void Delete(string dwbm, string zcbm, string yf)
        {
            dal.Delete(dwbm, zcbm, yf);
        }

        /// <summary>
        /// 获得已记帐的明细
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 计算某月的折旧
        /// </summary>
        public DataSet GetList_zj(string yf, string dwbm)
        {
            // Nothing is stored here; the computed amounts reach gdzczjmx only through Add.
            return dal.GetList_zj(yf, dwbm);
        }

        /// <summary>
        /// 年度查询
        /// </summary>
        public DataSet GetList_cx(string dwbm, string nd)
        {
            return dal.GetList_cx(dwbm, nd);
        }
    }
}
