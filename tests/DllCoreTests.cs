/*
 * Checks the Engine.DllCore indicator routines on small series: lowest and highest over fixed or
 * per-bar periods, a moving average, four SMA forms and chip cost.
 */
using System;
using System.Runtime.InteropServices;
using Engine;
using Xunit;

namespace Jcrx.Tests
{
    public class DllCoreTests
    {
        // 与 C# 调用方一样：固定数组，把地址交给 DllCore
        static void Call(Action<IntPtr[]> f, params float[][] arrays)
        {
            // Pinned handles keep each array from moving while DllCore uses its address, and
            // finally frees them even when the call throws.
            var handles = Array.ConvertAll(arrays, a => GCHandle.Alloc(a, GCHandleType.Pinned));
            try { f(Array.ConvertAll(handles, h => h.AddrOfPinnedObject())); }
            finally { foreach (var h in handles) h.Free(); }
        }

        [Fact]
        public void LlvAndHhvTakeTheExtremeOfThePeriod()
        {
            float[] real = { 5, 3, 4, 6, 2 }, time = { 1, 1, 3, 1, 5 };
            float[] l2 = new float[5], hAll = new float[5], l = new float[5], h = new float[5];
            // Period 2 takes the last two bars, so bar 2 gives min(3,4)=3. Period 0 gives the high
            // since the first bar. The per-bar periods in time make bar 2 look back three bars and
            // bar 4 over all five.
            Call(p => DllCore.llv_s(p[0], p[1], 2, 5), real, l2);
            Call(p => DllCore.hhv_s(p[0], p[1], 0, 5), real, hAll);
            Call(p => DllCore.llv(p[0], p[1], p[2], 5), real, l, time);
            Call(p => DllCore.hhv(p[0], p[1], p[2], 5), real, h, time);
            Assert.Equal(new float[] { 5, 3, 3, 4, 2 }, l2);
            Assert.Equal(new float[] { 5, 5, 5, 6, 6 }, hAll);
            Assert.Equal(new float[] { 5, 3, 3, 6, 2 }, l);
            Assert.Equal(new float[] { 5, 3, 5, 6, 6 }, h);
        }

        [Fact]
        public void MaIsTheMeanOfTheLastBars()
        {
            float[] real = { 2, 4, 6, 8, 10 }, value = new float[5];
            // Early bars average whatever bars exist: bar 1 is (2+4)/2=3, and bar 4 is
            // (6+8+10)/3=8.
            Call(p => DllCore.ma_s(p[0], 3, p[1], 5), real, value);
            Assert.Equal(new float[] { 2, 3, 4, 6, 8 }, value);
        }

        [Fact]
        public unsafe void SmaWeighsTheBarAgainstThePriorValue()
        {
            float[] real = { 3, 6, 9 }, n = { 2, 2, 4 }, m = { 1, 1, 2 };
            float[] isWs = new float[3], waIs = new float[3], waIa = new float[3], iaWs = new float[3];
            fixed (float* r = real, pn = n, pm = m, a = isWs, b = waIs, c = waIa, d = iaWs)
            {
                // Every expected value fits y=(m·x+(n−m)·prev)/n, with bar 0 copied; for example,
                // n=2 and m=1 give (6+3)/2=4.5, then (9+4.5)/2=6.75.
                DllCore.sma_is_ws(r, a, 2, 1, 3);
                DllCore.sma_wa_is(r, b, pm, 2, 3);
                DllCore.sma_wa_ia(r, c, pm, pn, 3);
                DllCore.sma_ia_ws(r, d, pn, 2, 3);
            }
            Assert.Equal(new float[] { 3, 4.5f, 6.75f }, isWs);
            Assert.Equal(new float[] { 3, 4.5f, 9 }, waIs);
            Assert.Equal(new float[] { 3, 4.5f, 6.75f }, waIa);
            Assert.Equal(new float[] { 3, 6, 7.5f }, iaWs);
        }

        [Fact]
        public void ChipCostIsThePriceBelowWhichThePercentOfVolumeLies()
        {
            float[] high = { 12, 13 }, low = { 10, 13 }, vol = { 100, 100 }, cost = new float[2];
            // Bar 0 spreads 100 lots evenly over 10 to 12, so 75% of them lie below 11.5; the
            // second bar trades only at 13 and gives 13.
            Call(p => DllCore.ComputChouMa(p[0], p[1], p[2], p[3], 75, 2), high, low, vol, cost);
            Assert.Equal(new float[] { 11.5f, 13 }, cost);
        }
    }
}
