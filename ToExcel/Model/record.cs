/*
 * Serializable holder for one event log entry: the user value, the event text and the client
 * address, which DAL.record.aclRecord writes into the username, event and userip columns.
 */
using System;

namespace ToExcel.Model
{
    /// <summary>
    /// 实体类event 记录数据操作
    /// </summary>
    [Serializable]
    public class record
    {
        public record()
        { }

        #region Model
        private string _Userid;
        private string _Event;
        private string _Userip;
        public string Userid
        {
            set { _Userid = value; }
            get { return _Userid; }
        }
        public string Event
        {
            set { _Event = value; }
            get { return _Event; }
        }
        public string Userip
        {
            set { _Userip = value; }
            get { return _Userip; }
        }
        #endregion
    }
}
