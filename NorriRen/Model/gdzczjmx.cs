/*
 * Carries one posted depreciation amount: asset zcbm of unit dwbm was charged je in month yf.
 */
using System;

namespace NorriRen.Model
{
    /// <summary>
    /// 实体类gdzczjmx 折旧计提明细
    /// </summary>
    [Serializable]
    public class gdzczjmx
    {
        public gdzczjmx()
        { }

        #region Model
        private string _dwbm;
        private string _zcbm;
        /// <summary>
        /// The month as six characters, year then month, matching the NChar(6) parameter and the
        /// text tests in GetList_cx.
        /// </summary>
        private string _yf;
        private decimal _je;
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
        public string yf
        {
            set { _yf = value; }
            get { return _yf; }
        }
        public decimal je
        {
            set { _je = value; }
            get { return _je; }
        }
        #endregion
    }
}
