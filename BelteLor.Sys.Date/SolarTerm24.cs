/*
 * Holds one SolarTerm24Types value, fixed when the object is built and read back through ID; the
 * class is marked serializable.
 */
using System;

namespace BelteLor.Sys.Date
{
    [Serializable]
    public class SolarTerm24
    {
        #region "私有成员"
        private readonly SolarTerm24Types id;
        #endregion

        #region "构造函数"

        public SolarTerm24(SolarTerm24Types aid)
        {
            id = aid;
        }

        #endregion

        #region "属性"
        /// <summary>
        /// 枚举值
        /// </summary>
        public SolarTerm24Types ID
        {
            get { return id; }
        }
        #endregion
    }
}
