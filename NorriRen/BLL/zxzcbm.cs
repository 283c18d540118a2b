/*
 * Hands out new asset codes by forwarding to DAL.zxzcbm; each call advances that unit's stored
 * counter, even if the code then goes unused.
 */
using System;

namespace NorriRen.BLL
{
    /// <summary>
    /// zxzcbm 资产编码
    /// </summary>
    public class zxzcbm
    {
        private readonly NorriRen.DAL.zxzcbm dal = new NorriRen.DAL.zxzcbm();

        public zxzcbm()
        { }

        /// <summary>
        /// 取新的资产编码
        /// </summary>
        public string Getbm(string dwbm)
        {
            return dal.Getbm(dwbm);
        }
    }
}
