/*
 * Tests EOQRConfigToken in three ways. Its points start evenly spaced around the unit square, and
 * BuildRegion refills a single kept region in order. Clones keep points and a region that later
 * edits to the original do not reach.
 */
using System;
using System.Drawing;
using EOFC;
using PaintDotNet.Effects;
using Xunit;

namespace Effects.Tests
{
    public class EOQRConfigTokenTests
    {
        static readonly PointF[] Square4 =
            { new PointF(0, 0), new PointF(1, 0), new PointF(1, 1), new PointF(0, 1) };

        /// <summary>
        /// Eight points add each side's midpoint after its starting corner, giving corner,
        /// midpoint, corner all the way round.
        /// </summary>
        static readonly PointF[] Square8 =
        {
            new PointF(0, 0), new PointF(0.5f, 0), new PointF(1, 0), new PointF(1, 0.5f),
            new PointF(1, 1), new PointF(0.5f, 1), new PointF(0, 1), new PointF(0, 0.5f)
        };

        [Fact]
        public void ControlPointsStartOnTheUnitSquare()
        {
            EOQRConfigToken token = new EOQRConfigToken(4);
            Assert.Equal(Square4, token.m_verts);
            Assert.Equal(Square4, token.tcoords);

            token.Reinit(8);
            Assert.Equal(Square8, token.m_verts);
            Assert.Equal(Square8, token.tcoords);

            Assert.Throws<ArgumentException>(() => token.Reinit(5));
            Assert.Throws<ArgumentException>(() => new EOQRConfigToken(0));
        }

        [Fact]
        public void BuildRegionRefillsTheSameRegionInOrder()
        {
            EOQRConfigToken token = new EOQRConfigToken(4);
            // Region is taken before any build, which shows that BuildRegion fills this object
            // rather than making a new one.
            PolygonalRegion2D held = token.Region;
            token.m_verts[1] = new PointF(0.8f, 0.1f);
            token.tcoords[3] = new PointF(0.2f, 0.9f);

            // After two builds the region must hold 4 entries, not 8, so each build clears before
            // refilling.
            token.BuildRegion();
            Assert.Same(held, token.BuildRegion());
            Assert.Equal(new[] { Square4[0], new PointF(0.8f, 0.1f), Square4[2], Square4[3] }, held.m_verts);
            Assert.Equal(new[] { Square4[0], Square4[1], Square4[2], new PointF(0.2f, 0.9f) }, held.tcoords);
        }

        [Fact]
        public void CloneKeepsItsOwnPointsAndRegion()
        {
            EOQRConfigToken token = new EOQRConfigToken(8);
            token.Feather = true;
            token.FeatherRadius = 3;
            // Building before cloning means the copy's Region should already hold Square8. The
            // later rebuild of the original must not change it.
            token.BuildRegion();

            EOQRConfigToken copy = (EOQRConfigToken)token.Clone();
            token.m_verts[2] = new PointF(0.7f, 0.2f);
            token.tcoords[2] = new PointF(0.6f, 0.3f);
            token.BuildRegion();

            Assert.True(copy.Feather);
            Assert.Equal(3, copy.FeatherRadius);
            Assert.Equal(Square8, copy.m_verts);
            Assert.Equal(Square8, copy.tcoords);
            Assert.Equal(Square8, copy.Region.m_verts);
            Assert.Equal(Square8, copy.Region.tcoords);
        }
    }
}
