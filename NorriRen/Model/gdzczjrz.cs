/*
 * Carries one month-posting record for a unit: the month yf, the operator code czy and the time
 * rq.
 */
using System;

namespace NorriRen.Model
{
    /// <summary>
    /// 实体类gdzczjrz 折旧计提记录
    /// </summary>
    [Serializable]
    public class gdzczjrz
    {
        public gdzczjrz()
        { }

        #region Model
        private string _dwbm;
        private string _yf;
        /// <summary>
        /// Operator code; GetList resolves it to a name through table czy's czybm column.
        /// </summary>
        private string _czy;
        private DateTime _rq;
        public string dwbm
        {
            set { _dwbm = value; }
            get { return _dwbm; }
        }
        public string yf
        {
            set { _yf = value; }
            get { return _yf; }
        }
        public string czy
        {
            set { _czy = value; }
            get { return _czy; }
        }
        public DateTime rq
        {
            set { _rq = value; }
            get { return _rq; }
        }
        #endregion
    }
}
