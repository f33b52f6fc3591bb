/*
 * Checks that TianGan maps any integer onto the ten-stem cycle, that stepping wraps both ways, and
 * that its names are right. Also checks that the solar-term info keeps its term and date.
 */
using System;
using BelteLor.Sys.Date;
using Xunit;

namespace Jcrx.Tests
{
    public class DateTests
    {
        [Fact]
        public void TianGanFromAnyIntegerAndOffsetsWrap()
        {
            // Counting Jia as 1, 13 wraps to 3 (Bing), -3 wraps to 7 (Geng), and both 0 and -10
            // wrap to Gui, the tenth.
            Assert.Equal(TianGanTypes.Bing, new TianGan(13).ID);
            Assert.Equal(TianGanTypes.Geng, new TianGan(-3).ID);
            Assert.Equal(TianGanTypes.Gui, new TianGan(0).ID);
            Assert.Equal(TianGanTypes.Gui, new TianGan(-10).ID);

            Assert.Equal(TianGanTypes.Yi, new TianGan(TianGanTypes.Ren).Inc(3).ID);
            // The default stem is Jia; going back 3 or 13 both reach Xin, since steps wrap by ten.
            Assert.Equal(TianGanTypes.Xin, new TianGan().Inc(-3).ID);
            Assert.Equal(TianGanTypes.Xin, new TianGan().Inc(-13).ID);
            Assert.Equal(TianGanTypes.Wu, new TianGan(TianGanTypes.Wu).Inc(20).ID);
            Assert.Equal(TianGanTypes.Jia, new TianGan(TianGanTypes.Gui).Next().ID);
            Assert.Equal(TianGanTypes.Gui, new TianGan().Prior().ID);
        }

        [Fact]
        public void TianGanNames()
        {
            Assert.Equal("甲", new TianGan().Name);
            Assert.Equal("癸", new TianGan(TianGanTypes.Gui).Name);
        }

        [Fact]
        public void SolarTermInfoHoldsTheTermAndItsDate()
        {
            var info = new JalmeMexSolarTermInfo(SolarTerm24Types.QingMing, new DateTime(2026, 4, 5));
            Assert.Equal(SolarTerm24Types.QingMing, info.ID);
            Assert.Equal(new DateTime(2026, 4, 5), info.Date);
        }
    }
}
