/*
 * Tests CondHSConfigToken in two ways: which settings make HaveAction report true, and whether
 * Clone returns a separate token carrying all nine settings.
 */
using PaintDotNet.Effects;
using Xunit;

namespace Effects.Tests
{
    public class CondHSConfigTokenTests
    {
        [Fact]
        public void HaveActionCountsActionsAndSaturationOnly()
        {
            CondHSConfigToken token = new CondHSConfigToken(0.1, 0.2, 30);
            Assert.True(token.HaveAction());

            // With HueAction at 0, nonzero HueParam and LParam are expected not to count as an
            // action.
            token.HueAction = 0;
            token.HueParam = 45;
            token.LParam = 0.5;
            Assert.False(token.HaveAction());

            // SatParam alone flips the result back to true, even with HueAction still 0.
            token.SatParam = 50;
            Assert.True(token.HaveAction());
        }

        [Fact]
        public void CloneCopiesEveryFieldIndependently()
        {
            CondHSConfigToken token = new CondHSConfigToken(0.1, 0.2, 30);
            token.LSatRange = 0.3;
            token.USatRange = 0.9;
            token.HueAction = 2;
            token.SatParam = 80;
            token.LAction = 1;
            token.LParam = 0.4;

            CondHSConfigToken copy = Assert.IsType<CondHSConfigToken>(token.Clone());
            // The constructor arguments land in LHueRange, UHueRange and HueParam, and 30 comes
            // back as the double 30.0. The other six values come from the setters above.
            Assert.Equal(
                new object[] { 0.3, 0.9, 0.1, 0.2, 2, 30.0, 80, 1, 0.4 },
                new object[] { copy.LSatRange, copy.USatRange, copy.LHueRange, copy.UHueRange,
                    copy.HueAction, copy.HueParam, copy.SatParam, copy.LAction, copy.LParam });

            // The original must keep 2 and 0.2 after the copy is changed.
            copy.HueAction = 0;
            copy.UHueRange = 0.7;
            Assert.Equal(2, token.HueAction);
            Assert.Equal(0.2, token.UHueRange);
        }
    }
}
