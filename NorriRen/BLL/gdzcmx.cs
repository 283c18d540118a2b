/*
 * Passes asset-detail rows between callers and the data layer: each method forwards its argument
 * to one DAL.gdzcmx instance and returns its result unchanged, with no checks of its own. The
 * rules of insert, update by unit and asset code, delete and filtered listing are therefore those
 * of that class.
 */
using System;
using System.Data;

namespace NorriRen.BLL
{
    /// <summary>
    /// gdzcmx 固定资产明细
    /// </summary>
    public class gdzcmx
    {
        private readonly NorriRen.DAL.gdzcmx dal = new NorriRen.DAL.gdzcmx();

        public gdzcmx()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NorriRen.Model.gdzcmx model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update_ed(NorriRen.Model.gdzcmx model)
        {
            dal.Update_ed(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(NorriRen.Model.gdzcmx model)
        {
            dal.Delete(model);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
    }
}
