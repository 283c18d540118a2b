/*
 * Carries one asset row between the form, business and data layers; the DAL maps each property to
 * the gdzcmx column of the same name.
 */
using System;

namespace NorriRen.Model
{
    /// <summary>
    /// 实体类gdzcmx 固定资产明细
    /// </summary>
    [Serializable]
    public class gdzcmx
    {
        public gdzcmx()
        { }

        #region Model
        private string _dwbm;
        private string _zcbm;
        private string _zcmc;
        private string _zcgg;
        private string _zcdw;
        private int _zcsl;
        private DateTime _zcrq;
        /// <summary>
        /// Original value; the monthly depreciation is (zcyz - zccz - zcyzj) / zjqx, rounded to two
        /// places in GetList_zj.
        /// </summary>
        private decimal _zcyz;
        private decimal _zccz;
        /// <summary>
        /// Prior accumulated depreciation: subtracted from the base in GetList_zj and added to the
        /// opening total ljzj in GetList_cx.
        /// </summary>
        private decimal _zcyzj;
        /// <summary>
        /// Only its year and month matter: that month is month 0 of the depreciation period.
        /// </summary>
        private DateTime _ksrq;
        /// <summary>
        /// The number of months charged, months 0 through zjqx-1 counted from ksrq, and the divisor
        /// of the monthly amount.
        /// </summary>
        private int _zjqx;
        /// <summary>
        /// Null while the asset is in use; once set, GetList_zj stops charging it and GetList_cx
        /// shows it as 退出.
        /// </summary>
        private DateTime? _tcrq;
        private string _tcyy;
        public string dwbm
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string zcbm
        {
            set { _zcbm = value; }
            get { return _zcbm; }
        }
        public string zcmc
        {
            set { _zcmc = value; }
            get { return _zcmc; }
        }
        public string zcgg
        {
            set { _zcgg = value; }
            get { return _zcgg; }
        }
        public string zcdw
        {
            set { _zcdw = value; }
            get { return _zcdw; }
        }
        public int zcsl
        {
            set { _zcsl = value; }
            get { return _zcsl; }
        }
        public DateTime zcrq
        {
            set { _zcrq = value; }
            get { return _zcrq; }
        }
        public decimal zcyz
        {
            set { _zcyz = value; }
            get { return _zcyz; }
        }
        public decimal zccz
        {
            set { _zccz = value; }
            get { return _zccz; }
        }
        public decimal zcyzj
        {
            set { _zcyzj = value; }
            get { return _zcyzj; }
        }
        public DateTime ksrq
        {
            set { _ksrq = value; }
            get { return _ksrq; }
        }
        public int zjqx
        {
            set { _zjqx = value; }
            get { return _zjqx; }
        }
        public DateTime? tcrq
        {
            set { _tcrq = value; }
            get { return _tcrq; }
        }
        public string tcyy
        {
            set { _tcyy = value; }
            get { return _tcyy; }
        }
        #endregion
    }
}
