using System;

namespace BelteLor.Sys.Date
{
    /// <summary>
    /// Pairs a SolarTerm24Types value, which is passed to the base constructor, with a DateTime
    /// that is fixed at construction and read back through Date.
    /// </summary>
    public sealed class JalmeMexSolarTermInfo : SolarTerm24
    {
        #region "私有成员"
        private readonly DateTime date;
        #endregion

        #region "构造函数"

        public JalmeMexSolarTermInfo(SolarTerm24Types jq, DateTime rq): base(jq) 
        {
            date = rq;
        }

        #endregion

        #region "属性"
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date
        {
            get { return date; }
        }
        #endregion
    }
}
