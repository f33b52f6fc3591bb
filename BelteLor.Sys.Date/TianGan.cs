/*
 * Wraps one TianGanTypes value in an immutable object whose stepping methods return new instances
 * instead of changing the current one. Inc, Next and Prior step through the ten values cyclically,
 * wrapping past 10 back to 1 and below 1 up to 10. The Int32 constructor folds any integer into
 * the same 1–10 range. Name looks the value up in a fixed table.
 */
using System;

namespace BelteLor.Sys.Date
{
    [Serializable]
    public sealed class TianGan 
    {
        #region "私有成员"
        private readonly TianGanTypes id;

        #endregion

        #region "静态方法"
     
        #region "获取天干的名字"

        /// <summary>
        /// 获取天干名字
        /// </summary>
        private static String GetName(TianGanTypes atg)
        {
            String[] names = new String[] { "甲", "乙", "丙", "丁", "戊",
				"己", "庚", "辛", "壬", "癸" };
            // The table is zero-based while the enum starts at 1, so Jia (1) reads entry 0.
            return names[((int)atg) - 1];
        }

        #endregion
        #endregion

        #region "私有方法"
        private TianGanTypes inc(TianGanTypes atg, int i)
        {
            // C# % keeps the sign of i, so x stays within -9..9 and one correction brings a back
            // into 1..10. For example, Gui (10) stepped by 13 gives x=3 and a=13, which wraps to 3
            // (Bing). Jia stepped by -1 gives a=0, which wraps to 10 (Gui).
            int x = i % 10;
            if (x == 0)
            {
                //相等则不变
                return atg;
            }
            int a = (int)(atg) + x;
            if (a > 10) a -= 10;
            else if (a < 1) a += 10;
            return (TianGanTypes)a;
        }
        #endregion

        #region"公共方法"

        public TianGan Inc(int i)
        {
            TianGanTypes gid = inc(id, i);
            return new TianGan(gid);
        }

        public TianGan Next()
        {
            return Inc(1);
        }

        public TianGan Prior()
        {
            return Inc(-1);
        }
        #endregion

        #region "属性"
        /// <summary>
        /// 枚举值
        /// </summary>
        public TianGanTypes ID
        {
            get { return id; }
        }

        /// <summary>
        /// ID的整数值
        /// </summary>
        public Int32 IntValue
        {
            get { return (int)id; }
        }
        #endregion

        #region "构造函数"
      
        public TianGan(TianGanTypes aid) 
        {
            id = aid;
        }

        public TianGan()
        {
            id = TianGanTypes.Jia;
        }

        public TianGan(Int32 aid)
        {
            // Remainders of 1..9 are used directly, and negative remainders are shifted up by 10,
            // so -3 gives 7 (Geng). A remainder of 0, as from 10, 20 or 0, maps to Gui (10).
            int x = aid % 10;
            if (x > 0)
            {
                id = (TianGanTypes)x;
            }
            else if (x < 0)
            {
                id = (TianGanTypes)(10 + x);
            }
            else
            {
                id = TianGanTypes.Gui;
            }
        }

        /// <summary>
		/// 获取天干名称
		/// </summary>
		public String Name
        {
            get { return GetName(id); }
        }
     

        #endregion
    }
}
