using System.Collections.Generic;
using System.Drawing;

namespace EOFC
{
    /// <summary>
    /// A polygon whose vertex i is paired with texture point i, both kept in the order added.
    /// </summary>
    public class PolygonalRegion2D
    {
        public List<PointF> m_verts;
        public List<PointF> tcoords;

        public PolygonalRegion2D()
        {
            m_verts = new List<PointF>();
            tcoords = new List<PointF>();
        }

        public PolygonalRegion2D(PolygonalRegion2D copyMe)
        {
            m_verts = new List<PointF>(copyMe.m_verts);
            tcoords = new List<PointF>(copyMe.tcoords);
        }

        public void Clear()
        {
            m_verts.Clear();
            tcoords.Clear();
        }

        public void AddVertex(float x, float y, float u, float v)
        {
            m_verts.Add(new PointF(x, y));
            tcoords.Add(new PointF(u, v));
        }
    }
}
