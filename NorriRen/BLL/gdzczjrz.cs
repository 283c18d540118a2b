/*
 * Forwards month-posting records, one per unit and month, to DAL.gdzczjrz. Exists, Add and Delete
 * key on unit code and month, and GetList returns the records with operator names. No check is
 * added here, so Add does not consult Exists.
 */
using System;
using System.Data;

namespace NorriRen.BLL
{
    /// <summary>
    /// gdzczjrz 折旧计提记录
    /// </summary>
    public class gdzczjrz
    {
        private readonly NorriRen.DAL.gdzczjrz dal = new NorriRen.DAL.gdzczjrz();

        public gdzczjrz()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string dwbm, string yf)
        {
            return dal.Exists(dwbm, yf);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NorriRen.Model.gdzczjrz model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string dwbm, string yf)
        {
            dal.Delete(dwbm, yf);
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
